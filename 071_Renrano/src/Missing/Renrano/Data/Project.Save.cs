using System.Linq;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    // The project's header is its ProjectBone, not a ProjectNode as for the identifiers it holds: refreshing it and
    // saving it are the project's own (AbstractDataIdentifier.Save refreshes the parent project first; the project
    // manager saves the project after its settings are marked updated; BackupTask refreshes it before it drops a meta).
    public partial class Project
    {
        /// <summary>
        /// Makes the ProjectBone list the nodes of the identifiers and settings the project holds now (the links
        /// SetIsDirtyLinkNode marks as changed), each refreshed from its identifier (name, type, path, as the identifier's
        /// own refresh does) and bound to the bone's ID and version.
        /// </summary>
        internal override void __n5af0acca57065538ce20fc86()
        {
            if (!(Header is ProjectBone bone)) return;

            var identifiers = GetIdentifiers().Select(pair => pair.Type2).Concat(SettingIdentifiers.Tap()).ToList();
            foreach (var identifier in identifiers.Where(i => i.Header is ProjectNode))
                identifier.__n5af0acca57065538ce20fc86();
            var nodes = identifiers
                .Select(identifier => identifier.Header)
                .OfType<ProjectNode>()
                .ToList();
            foreach (var node in nodes)
            {
                node.ProjectID = bone.ID;
                node.ProjectVersion = bone.Version;
            }
            if (!bone.Nodes.SequenceEqual(nodes))
            {
                bone.Nodes.Clear();
                foreach (var node in nodes)
                    bone.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Writes the identifiers whose node holds content not yet saved (an updated setting, a cloned body), then the
        /// ProjectBone that links them.
        /// </summary>
        public override void Save(IPartsIO io, TransactionChain tran = null)
        {
            __n5af0acca57065538ce20fc86();
            if (!(Header is ProjectBone bone)) return;

            foreach (var identifier in GetIdentifiers().Select(pair => pair.Type2).Concat(SettingIdentifiers.Tap()).ToList())
            {
                if ((identifier.Header as ProjectNode)?.SaveableBinaryStore_body != null)
                    identifier.Save(io, tran);
            }
            io.Save(bone, null, null);

            if (tran != null)
                tran.Add(CreateLazyCommit(), TransactionChain.Priorities.Low);
            else
                OnCommited();
        }
    }
}
