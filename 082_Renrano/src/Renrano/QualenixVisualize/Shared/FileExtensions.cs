/*
 * Lower-case extension constants, each including its leading dot. STEP and IGES each appear under
 * two spellings as separate constants, so matching against only one of them misses the other
 * spelling.
 */
namespace Renrano.QualenixVisualize.Shared
{
    public static class FileExtensions
    {
        public const string DWG_EXTENSION = ".dwg";
        public const string DGN_EXTENSION = ".dgn";
        public const string OBJ_EXTENSION = ".obj";
        public const string STL_EXTENSION = ".stl";
        public const string VSF_EXTENSION = ".vsf";
        public const string VSFX_EXTENSION = ".vsfx";
        public const string PRC_EXTENSION = ".prc";
        public const string STEP_EXTENSION = ".step";
        public const string STP_EXTENSION = ".stp";
        public const string IFC_EXTENSION = ".ifc";
        public const string IGES_EXTENSION = ".iges";
        public const string IGS_EXTENSION = ".igs";
    }
}
