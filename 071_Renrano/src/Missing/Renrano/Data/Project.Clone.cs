using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Data.Web;

namespace Renrano.Data
{
    public partial class Project
    {
        /// <summary>
        /// A copy of the project to be saved elsewhere (the project manager's archive export, the auto backup): its
        /// ProjectBone and every node are deep copies under the same IDs and paths, so names and metas set on the copy
        /// leave this project unchanged; each node holds its identifier's content, written from memory where the
        /// document is open, else linked from what <paramref name="io"/> stores, so Save writes it whole. The
        /// identifiers stand in the same order as this project's. <paramref name="identifierMap"/> gives each
        /// identifier of the copy with the IDs of the nodes it stands for. Null when the project has no ProjectBone.
        /// </summary>
        public Project CloneToTemporary(out Dictionary<AbstractDataIdentifier, HashSet<string>> identifierMap, IPartsIO io)
        {
            identifierMap = new Dictionary<AbstractDataIdentifier, HashSet<string>>();
            if (!(Header is ProjectBone bone)) return null;

            __n5af0acca57065538ce20fc86();
            var bone_copy = (ProjectBone)bone.Clone();
            bone_copy.Path = bone.Path;

            var clone = new Project { IO = io };
            clone.SetHeader(bone_copy, Name);
            clone.InnerDb_Path = InnerDb_Path;
            clone.InnerDb_UpdatedAt = InnerDb_UpdatedAt;

            foreach (var identifier in InnerIdentifiers)
                clone.InnerIdentifiers.Add(CloneIdentifier(identifier, clone, bone_copy, io, identifierMap));
            foreach (var setting in SettingIdentifiers)
                clone.SettingIdentifiers.Add((ProjectSettingIdentifier)CloneIdentifier(setting, clone, bone_copy, io, identifierMap));
            return clone;
        }

        private static AbstractDataIdentifier CloneIdentifier(AbstractDataIdentifier source, Project clone, ProjectBone bone_copy,
            IPartsIO io, Dictionary<AbstractDataIdentifier, HashSet<string>> identifierMap)
        {
            var node = (ProjectNode)source.Header;
            var node_copy = bone_copy.GetNodeAtID(node.ID) ?? (ProjectNode)node.Clone();
            node_copy.Path = node.Path;
            node_copy.ProjectID = bone_copy.ID;
            node_copy.ProjectVersion = bone_copy.Version;

            AbstractDataIdentifier copy;
            var ids = new HashSet<string> { node.ID };
            if (source is FolderIdentifier folder)
            {
                var folder_copy = new FolderIdentifier { ParentProject = clone };
                folder_copy.SetHeader(node_copy, source.Name);
                foreach (var inner in folder.InnerIdentifiers)
                {
                    var inner_copy = CloneIdentifier(inner, clone, bone_copy, io, identifierMap);
                    folder_copy.InnerIdentifiers.Add(inner_copy);
                    ids.UnionWith(identifierMap[inner_copy]);
                }
                copy = folder_copy;
            }
            else
            {
                copy = Create(node_copy);
                copy.ParentProject = clone;
                copy.Name = source.Name;
                if (!source.WriteToNode(node_copy, true))
                    source.FileLinkToNode(node_copy, io);
            }
            identifierMap[copy] = ids;
            return copy;
        }
    }
}
