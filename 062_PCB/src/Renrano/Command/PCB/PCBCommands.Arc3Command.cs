/*
 * Builds the command text for a three-point arc from a line type and a thickness, placed between
 * two string-table entries.
 */
using System;
using System.Text;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;
using Renrano.Utility.Calc;
using Renrano.Utility.Interface;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// Arc3Command
        /// </summary>
        public partial class Arc3Command : IPCBArc3Command
        {
            public string GetCommandString(LineType lineType, long thickness)
            {
                // Both arguments go through CommandAnalyzer.Escape as one array, lineType first
                // and thickness second, so the text lists them in that order.
                return StringTable.GetString(9139) + CommandAnalyzer.Escape(new Object[] { lineType, thickness }) + StringTable.GetString(9149);
            }
        }
    }
}
