/*
 * Declares three paired Exucecute and GetCommandString overloads: a parameterless one, a
 * twelve-argument port description, and one taking an int port id.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicPortPinCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes path, library name, pin name and its visibility, the IO type, an auto-fit flag
        /// with a long length, an auto-fit-align flag with an align type, then the name position as
        /// two longs and its alignment.
        /// </summary>
        CommandResponse Exucecute(string path, string libraryName, string pinName, bool pinNameVisible, Type.PortIOType portIOType,
            bool isAutoFit, long portLength, bool isAutoFitAlign, Type.PortAlignType portAlign,
            long portNamePosX, long portNamePosY, Type.Align portNameAlign);
        string GetCommandString(string path, string libraryName, string pinName, bool pinNameVisible, Type.PortIOType portIOType,
            bool isAutoFit, long portLength, bool isAutoFitAlign, Type.PortAlignType portAlign,
            long portNamePosX, long portNamePosY, Type.Align portNameAlign);
        /// <summary>
        /// A single int argument selects this overload, which is the only one taking an int.
        /// </summary>
        CommandResponse Exucecute(int previousPortID);
        string GetCommandString(int previousPortID);
    }
}
