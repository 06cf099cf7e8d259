/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in an
 * offset-with-count form.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicRelativeMoveCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes long X and Y offsets followed by an int copy count.
        /// </summary>
        CommandResponse Exucecute(long relativeX, long relativeY, int copyCount);
        string GetCommandString(long relativeX, long relativeY, int copyCount);
    }
}
