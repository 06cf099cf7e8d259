/*
 * Holds a project node's type, path, node name and project name, all fixed when it is built, with
 * a display name derived from them.
 */
using Renrano.Data.Interface;

namespace Renrano.UI.Manager
{
    public class InstantProjectNode : IProjectNode
    {
        public InstantProjectNode(ProjectNodeType type, string path, string node_name, string project_name)
        {
            NodeType = type;
            Path = path;
            NodeName = node_name;
            ProjectName = project_name;
            // For example, node "Main" in project "Demo" gives "Main@Demo".
            ViewName = node_name + "@" + project_name;
        }

        public ProjectNodeType NodeType { get; private set; }

        public string Path { get; private set; }

        public string NodeName { get; private set; }

        public string ProjectName { get; private set; }

        public string ViewName { get; private set; }

        /// <summary>
        /// Always null, so this node reports no parent.
        /// </summary>
        public IGetableProjectNode ParentGetableProjectNode => null;
    }
}
