using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // Clean-up of the PCB image settings when a project is read for the design server (087 ProjectManager) or its images
    // are updated (089 PcbImageUpdateViewModel): entries that no PCB image placed on the project's sheets refers to go.
    internal static class PlacedPcbImageKeys
    {
        /// <summary>The image keys of the PCB images placed on the project's sheets.</summary>
        internal static List<IPcbImageKey> Of(IProjectManagerData project)
            => project.Sheets()
                .SelectMany(sheet => sheet.DataManager.Objects.PCBImageIDs.Select(id => sheet.DataManager.Objects[id]))
                .OfType<PCBImage>()
                .Select(image => (IPcbImageKey)image.ImageKey)
                .Where(key => key != null)
                .ToList();
    }

    public partial class PcbImageRefPcbModel
    {
        /// <summary>Drops the stored boards that no placed PCB image refers to.</summary>
        public void Clean(IProjectManagerData project)
        {
            var used = new HashSet<string>(PlacedPcbImageKeys.Of(project).Select(key => key.RefPcbID));
            PcbFileModels.RemoveAll(model => !used.Contains(model.Header?.ID));
        }
    }

    public partial class PcbImageSnapModel
    {
        /// <summary>Drops the snap images whose key (image and board) no placed PCB image has.</summary>
        public void CleanSnapModel(IProjectManagerData project)
        {
            var used = PlacedPcbImageKeys.Of(project);
            RemoveAll(snap => snap.Key == null || !used.Any(key => key.PcbImageId == snap.Key.PcbImageId && key.RefPcbID == snap.Key.RefPcbID));
        }
    }
}
