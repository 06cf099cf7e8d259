using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // The link of a schematic PCB image to its board, made by the place command (064 PlacePcbImageCommand) when the model
    // holds no board for the image yet.
    public partial class PcbImageRefPcbModel
    {
        /// <summary>
        /// Stores the project's board file that the image refers to (a copy of its current state), unless the model holds
        /// a board with that header ID already. Only board files are kept here (PcbFileModels).
        /// </summary>
        public void Add(IPcbImageKey key, FileIdentifier supporter)
        {
            if (key == null || !(supporter is PCBFileIdentifier pcb))
                return;
            if (PcbFileModels.Any(a => a.Header?.ID == key.RefPcbID))
                return;
            PcbFileModels.Add(SchemaPcbFileModel.Create(pcb));
        }

        /// <summary>True when the model holds the board the image refers to, so the image stays linked to it.</summary>
        public bool Fix(IPcbImageKey key) => Get(key) != null;
    }
}
