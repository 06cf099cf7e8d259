/*
 * Settings for IDF export: unit type and output digit count, two attribute strings, board and
 * library extension types, board height, and flags for arc objects and post-mirroring.
 */
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface IGetableIDFExportParameter
    {
        UnitType UnitType { get; }
        int OutputDigit { get; }
        string Attribute01 { get; }
        string Attribute02 { get; }
        IDFExtensionType BoardExtension { get; }
        IDFExtensionType LibExtension { get; }

        long BoardHeight { get; }
        bool UseArcObjects { get; }
        bool PostMirror { get; }
    }
}
