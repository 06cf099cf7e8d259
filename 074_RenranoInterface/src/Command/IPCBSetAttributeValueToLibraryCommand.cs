/*
 * Declares two Exucecute and GetCommandString pairs taking an id, an attribute and a value. The
 * second pair also takes a qid.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetAttributeValueToLibraryCommand
    {
        CommandResponse Exucecute(int id, string attribute, string value);

        string GetCommandString(int id, string attribute, string value);

        /// <summary>
        /// Adds qid as a fourth string. attribute, value and qid share a type, so the compiler
        /// cannot catch them being passed in the wrong order.
        /// </summary>
        CommandResponse Exucecute(int id, string attribute, string value, string qid);

        string GetCommandString(int id, string attribute, string value, string qid);
    }
}
