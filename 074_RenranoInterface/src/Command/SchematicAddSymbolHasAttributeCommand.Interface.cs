/*
 * Two Exucecute/GetCommandString pairs take an int id, a name, a value and a qid; the second pair
 * also takes a visible flag placed just before qid.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddSymbolHasAttributeCommand
    {
        CommandResponse Exucecute(int id, string name,string value, string qid);
        string GetCommandString(int id, string name, string value, string qid);
        CommandResponse Exucecute(int id, string name, string value, bool visible, string qid);
        string GetCommandString(int id, string name, string value, bool visible, string qid);
    }
}
