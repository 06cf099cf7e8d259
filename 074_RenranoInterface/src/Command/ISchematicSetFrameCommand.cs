/*
 * Declares four overload pairs. They take nothing, a path, a path with a libraryName, or a full
 * positional set of size, zoning and styling values using ZoningSymbolType from Renrano.Type.
 * Every Exucecute returns a CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetFrameCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(string path);
        string GetCommandString(string path);
        /// <summary>
        /// Takes eleven positional arguments. Width and height are both long, and so are margin,
        /// thickness and size, while row and column are both int, so swapping any of these still
        /// compiles and the order must match exactly.
        /// </summary>
        CommandResponse Exucecute(long width, long height, int row, int column, ZoningSymbolType rowZoningSymbolType, ZoningSymbolType columnZoningSymbolType, long margin, uint color, long thickness, string fontName, long size);
        string GetCommandString(long width, long height, int row, int column, ZoningSymbolType rowZoningSymbolType, ZoningSymbolType columnZoningSymbolType, long margin, uint color, long thickness, string fontName, long size);
        /// <summary>
        /// Both arguments are strings, so path must come before libraryName.
        /// </summary>
        CommandResponse Exucecute(string path, string libraryName);
        string GetCommandString(string path, string libraryName);
    }
}
