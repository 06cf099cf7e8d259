/*
 * Declares Exucecute and GetCommandString with the same parameters, an int object id followed by a
 * point given as two longs.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicMirrorVerticalObjectCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY);

        string GetCommandString(int id, long pointX, long pointY);
    }
}
