/*
 * Named attribute value for the object with the given int id, in three overload forms.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSymbolHasAttributeCommand
    {
        CommandResponse Exucecute(int id, string name, string value);

        string GetCommandString(int id, string name, string value);

        /// <summary>
        /// Adds a visibility flag and a qid string to the base form.
        /// </summary>
        CommandResponse Exucecute(int id, string name, string value, bool visible, string qid);

        string GetCommandString(int id, string name, string value, bool visible, string qid);

        /// <summary>
        /// Takes a qid but no visibility flag.
        /// </summary>
        CommandResponse Exucecute(int id, string name, string value, string qid);

        string GetCommandString(int id, string name, string value, string qid);
    }
}
