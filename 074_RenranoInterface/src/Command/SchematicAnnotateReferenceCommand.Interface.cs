/*
 * Three Exucecute/GetCommandString pairs of growing length: one with no arguments, one with an
 * isSelectedLibrary flag, and one with the flag plus full annotation settings.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAnnotateReferenceCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(bool isSelectedLibrary);
        string GetCommandString(bool isSelectedLibrary);
        /// <summary>
        /// The full form takes a path, a start index, an increment, an AnnotateReferenceDirection,
        /// an assigned reference and X,Y range longs.
        /// </summary>
        CommandResponse Exucecute(bool isSelectedLibrary, string path, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY);
        string GetCommandString(bool isSelectedLibrary, string path, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY);
    }
}
