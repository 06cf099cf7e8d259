using System;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // What the PCB image update dialog (089 PcbImageUpdateViewModel) asks of the stored boards: whether a board was edited or
    // differs from the one an image was drawn from, and dropping an image's board before its key is replaced.
    public partial class PcbImageRefPcbModel
    {
        private SchemaPcbFileModel _stored(string pcb_id) => pcb_id == null ? null : PcbFileModels.FirstOrDefault(a => a.Header?.ID == pcb_id);

        /// <summary>True when a board with the identifier's header ID is stored and the board was modified after it was stored.</summary>
        public bool IsEditPcb(FileIdentifier target)
        {
            var stored = _stored(target?.Header?.ID);
            return stored != null && ((target.Header as Web.ProjectNode)?.ModifiedAt ?? DateTime.MinValue) != stored.UpdatedAt;
        }

        /// <summary>
        /// True when the board the image was drawn from is not stored, is another board than the target, or its content
        /// (MD5 of the serialized board) differs from the target's current content.
        /// </summary>
        public bool IsDiffPcb(IPcbImageKey key, FileIdentifier target)
        {
            var stored = _stored(key?.RefPcbID);
            if (stored == null || !(target is PCBFileIdentifier pcb) || stored.Header.ID != pcb.Header?.ID)
                return true;
            return SchemaPcbFileModel.Create(pcb).GetMD5() != stored.GetMD5();
        }

        /// <summary>Drops the stored board the image refers to (its RefPcbID).</summary>
        public void Remove(IPcbImageKey key)
        {
            var stored = _stored(key?.RefPcbID);
            if (stored == null)
                return;
            PcbFileModels.Remove(stored);
            _image_file_models.Remove(stored);
        }
    }
}
