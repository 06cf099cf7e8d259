/*
 * Point for selected objects as long X and Y, plus an overload that takes an index.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPointCommand
    {
        CommandResponse Exucecute(long pointX, long pointY);

        string GetCommandString(long pointX, long pointY);

        //サブ点を移動させる際に使用
        CommandResponse Exucecute(int index, long pointX, long pointY);
        
        /// <summary>
        /// Text form of the indexed overload, with the index as the first argument.
        /// </summary>
        string GetCommandString(int index, long pointX, long pointY);

    }
}
