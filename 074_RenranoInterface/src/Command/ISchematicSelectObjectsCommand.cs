/*
 * Both members take ids as params int[], so a caller may pass any number of ints, including none,
 * which gives an empty array.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectObjectsCommand
    {
        CommandResponse Exucecute(params int[] ids);
        string GetCommandString(params int[] ids);
    }
}
