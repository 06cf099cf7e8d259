using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    // The save steps the project manager calls (a save of the sheets, of every file, of one board or panel),
    // each writing through the caller's transaction as AbstractDataIdentifier.Save does for one identifier.
    public partial class Project
    {
        /// <summary>Marks (or clears) the project's own node, the one that links its files and settings, as changed.</summary>
        public void SetIsDirtyLinkNode(bool isDirty)
        {
            IsUpdated = isDirty;
        }

        /// <summary>Writes every schematic sheet of the project, then the project's node.</summary>
        public void SaveOfSchs(IPartsIO io, TransactionChain tran)
        {
            foreach (var identifier in GetIdentifiersAtType<SchematicFileIdentifier>().ToList())
                identifier.Save(io, tran);
            Save(io, tran);
        }

        /// <summary>Writes every file and setting identifier of the project, then the project's node.</summary>
        public void SaveOfFiles(IPartsIO io, TransactionChain tran)
        {
            foreach (var identifier in GetIdentifiers().Select(pair => pair.Type2).Concat(SettingIdentifiers.Tap()).ToList())
                identifier.Save(io, tran);
            Save(io, tran);
        }

        /// <summary>Writes the given board or panel identifier, then the project's node.</summary>
        public void SaveOfPCB(IPartsIO io, TransactionChain tran, AbstractDataIdentifier identifier)
        {
            identifier?.Save(io, tran);
            Save(io, tran);
        }
    }
}
