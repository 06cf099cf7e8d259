/*
 * Immutable record of a body name and a file name, stored as given by the constructor and read
 * through get-only properties, with no null checks.
 */
namespace Renrano.QualenixVisualize.Pcb3DAssembler.Records
{
    public class MissingPcb3dBodyFileRecord
    {
        private readonly string pcb3dBodyName;
        private readonly string fileName;
        public MissingPcb3dBodyFileRecord(string pcb_3d_body_name, string file_name)
        {
            pcb3dBodyName = pcb_3d_body_name;
            fileName = file_name;
        }
        public string Pcb3dBodyName
        {
            get
            {
                return pcb3dBodyName;
            }
        }
        public string FileName
        {
            get
            {
                return fileName;
            }
        }
    }
}
