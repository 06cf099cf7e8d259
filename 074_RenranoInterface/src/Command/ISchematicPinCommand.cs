/*
 * Declares three paired Exucecute and GetCommandString overloads: a parameterless one, an
 * eight-argument one that describes a pin, and a twelve-argument one that extends it.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicPinCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes path, library name, pin name and its visibility flag, then pin number and its
        /// visibility flag, the electric type, and a connection-check flag; none of these has a
        /// default value.
        /// </summary>
        CommandResponse Exucecute(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, Type.ElectricType electricType, bool isNoneCheckConnection);
        string GetCommandString(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, Type.ElectricType electricType, bool isNoneCheckConnection);
        /// <summary>
        /// Repeats the same eight leading arguments, then adds an int index, long dx and dy, and an
        /// int increment, so callers of the longer form must supply all twelve.
        /// </summary>
        CommandResponse Exucecute(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, Type.ElectricType electricType, bool isNoneCheckConnection,
            int index, long dx, long dy, int increment);
        string GetCommandString(string path, string libraryName, string pinName, bool pinNameVisible, string PinNo, bool PinNoVisible, Type.ElectricType electricType, bool isNoneCheckConnection,
            int index, long dx, long dy, int increment);
    }
}
