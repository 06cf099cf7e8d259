/*
 * Declares paired Exucecute and GetCommandString members, both parameterless and with a rate.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicResizeSchematicCommand
    {
        CommandResponse Exucecute();
        
        string GetCommandString();

        /// <summary>
        /// Takes the rate as a double; an int argument such as 2 converts implicitly.
        /// </summary>
        CommandResponse Exucecute(double rate);

        string GetCommandString(double rate);
    }
}
