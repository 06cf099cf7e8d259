/*
 * Takes a path, a name, a position, several export, annotation, lock, silk and mirror flags, an
 * angle, a FootPrintType, a library path and instance ID, and an output_bom flag. It returns a
 * CommandResponse or a string and has no targetID overload.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddFootPrintCommand
    {
        /// <summary>
        /// Five bools run from isExportNetlist to isVisibleSilk, so any change in argument order
        /// compiles silently.
        /// </summary>
        CommandResponse Exucecute(string path, string name, long pointX, long pointY, bool isExportNetlist, bool isExportBomlist, bool isUnAnnotateReference, bool isLocked, bool isVisibleSilk, long angle, bool isMirror, FootPrintType footprinttype, string libraryPath, string libraryInstanceID, bool output_bom);
        string GetCommandString(string path, string name, long pointX, long pointY, bool isExportNetlist, bool isExportBomlist, bool isUnAnnotateReference, bool isLocked, bool isVisibleSilk, long angle, bool isMirror, FootPrintType footprinttype, string libraryPath, string libraryInstanceID, bool output_bom);
    }
}
