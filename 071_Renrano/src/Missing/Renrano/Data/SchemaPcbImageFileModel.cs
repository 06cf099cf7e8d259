using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// One board that a PCB image refers to, as kept with the project (PcbImageRefPcbModel): File
    /// is the stored board or panel file. A snapshot document is opened from it (AddSnapPCB for a
    /// board file, AddSnapPanel for a panel file), and saving that document writes the edited
    /// objects back into File (UpdateModel), so the next project save stores them.
    /// </summary>
    public class SchemaPcbImageFileModel : IModel
    {
        public SchemaPcbImageFileModel(SchemaPanelPcbFileModel file)
        {
            File = file;
        }

        public SchemaPanelPcbFileModel File { get; }

        public bool IsPcbSnapFile => File is SchemaPcbFileModel;

        public bool IsPanelSnapFile => File is SchemaPanelFileModel;

        /// <summary>
        /// Replaces the stored objects and environment with those of the given document, written
        /// the way a board (or panel) file writes its core, and stamps the update time.
        /// </summary>
        public void UpdateModel(IPCBDataCoreInfo core)
        {
            var entity = new PCB.ClonableEntity();
            if (core is IPanelDataCoreInfo panel)
                PanelFileIdentifier.WriteFromEntity(entity, panel);
            else
                PCBFileIdentifier.WriteFromEntity(entity, core);
            File.SerializedEntity = entity;
            File.UpdatedAt = DateTime.Now;
        }
    }

    public partial class PcbImageRefPcbModel
    {
        private readonly Dictionary<SchemaPcbFileModel, SchemaPcbImageFileModel> _image_file_models = new Dictionary<SchemaPcbFileModel, SchemaPcbImageFileModel>();

        /// <summary>
        /// The stored board the image refers to (its header ID is the image's RefPcbID), or null
        /// when none is stored. The same object is returned for the same board each time, so an
        /// open snapshot document can be found by it.
        /// </summary>
        public SchemaPcbImageFileModel Get(IPcbImageKey key)
        {
            var file = key == null ? null : PcbFileModels.FirstOrDefault(a => a.Header?.ID == key.RefPcbID);
            if (file == null)
                return null;
            if (!_image_file_models.TryGetValue(file, out var model))
                _image_file_models[file] = model = new SchemaPcbImageFileModel(file);
            return model;
        }
    }
}
