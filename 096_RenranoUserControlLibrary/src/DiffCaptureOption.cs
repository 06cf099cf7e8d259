
/*
 * Holds the settings for a diff capture in read-only properties: the parameterless constructor
 * keeps ApertureSize 3 and StructureSize 1, while the three-argument constructor sets the other
 * values and raises StructureSize to 3.
 */
namespace Renrano.UserControlLibrary
{
    public class DiffCaptureOption
    {
        public int ApertureSize { get; private set; } = 3;

        public int StructureSize { get; private set; } = 1;

        public int StructureAreaThreshHold { get; private set; }
        public long DiffMarkThickness { get; private set; }

        public DiffCaptureOption() { }

        public DiffCaptureOption(int aperture_size, int structure_area_thresh_hold, long diff_mark_thickness)
        {
            ApertureSize = aperture_size;
            StructureAreaThreshHold = structure_area_thresh_hold;
            DiffMarkThickness = diff_mark_thickness;
            StructureSize = 3;
        }
    }
}
