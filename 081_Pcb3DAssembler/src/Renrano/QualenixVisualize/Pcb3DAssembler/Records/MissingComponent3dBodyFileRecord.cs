/*
 * Immutable record naming a component reference, a library name and a file name, each set once in
 * the constructor and exposed through read-only properties; none of the three is checked for null.
 */
namespace Renrano.QualenixVisualize.Pcb3DAssembler.Records
{
    public class MissingComponent3dBodyFileRecord
    {
        private readonly string reference;
        private readonly string libraryName;
        private readonly string fileName;
        /// <summary>
        /// Arguments are stored in the order reference, library name, file name, matching the
        /// properties below.
        /// </summary>
        public MissingComponent3dBodyFileRecord(string reference, string library_name, string file_name)
        {
            this.reference = reference;
            libraryName = library_name;
            fileName = file_name;
        }
        public string Reference
        {
            get
            {
                return reference;
            }
        }
        public string LibraryName
        {
            get
            {
                return libraryName;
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
