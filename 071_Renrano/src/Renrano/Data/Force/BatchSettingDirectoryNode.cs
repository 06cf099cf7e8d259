/*
 * A directory tree node for batch export output folders whose properties are set only by its
 * constructor, with child nodes and a view path that converts to a relative backslash path.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;

namespace Renrano.Data.Force
{
    public class BatchSettingDirectoryNode : IDirectoryNode
    {
        public string ID { get; private set; }
        public string Name { get; private set; }
        public string ViewName { get; private set; }
        public bool IsExpanded { get; private set; }
        public IEnumerable<IDirectoryNode> Nodes { get; private set; }

        public BatchSettingDirectoryNode(string name, string view_name, string id, bool is_expanded,
            IEnumerable<IDirectoryNode> nodes)
        {
            this.ID = id;
            this.Name = name;
            this.ViewName = view_name;
            this.IsExpanded = is_expanded;
            this.Nodes = nodes;
        }

        /// <summary>
        /// Strips one leading slash and turns the remaining slashes into backslashes, so
        /// "/out/gerber" becomes out\gerber.
        /// </summary>
        public string ToDirectoryPath()
        {
            string path = this.ViewName;
            if (path.StartsWith("/"))
            {
                path = path.Substring(1);
            }
            path = path.Replace("/", "\\");
            return path;
        }
    }
}
