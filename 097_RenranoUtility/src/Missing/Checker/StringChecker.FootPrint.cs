using System;
using System.Collections.Generic;

namespace Renrano.Utility.Checker
{
    // The check a footprint runs on its pad numbers before it is saved (062 SaveDocumentCommand).
    public static partial class StringChecker
    {
        /// <summary>
        /// True, with the message to show, when a pad number of the footprint holds a comma or a dot.
        /// </summary>
        public static bool IsWrongPadNosFromSaveFootPrint(IEnumerable<string> padNos, out string message)
        {
            message = null;
            foreach (var padNo in padNos)
            {
                var number = padNo ?? string.Empty;
                if (number.Contains(","))
                {
                    message = Renrano_.Message(LM.Message.Mes_ExistPinWithFootprintPinNoContainingComma);
                    return true;
                }
                if (number.Contains("."))
                {
                    message = Renrano_.Message(LM.Message.Mes_ExistPinWithFootprintPinNoContainingDot);
                    return true;
                }
            }
            return false;
        }
    }
}
