using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Checker
{
    // The checks a symbol runs before it is saved (064 SaveSymbolCommand): its pin numbers and its attribute names.
    public static partial class StringChecker
    {
        /// <summary>
        /// True, with the message to show, when a pin of the symbol has no number, a number with a dot, or a number that
        /// another pin (or another number of the same multi-pin, "1,2") of the symbol holds too.
        /// </summary>
        public static bool IsWrongPinNosFromSaveSymbol(IEnumerable<string> pinNos, out string message)
        {
            message = null;
            var seen = new HashSet<string>();
            foreach (var pinNo in pinNos)
            {
                var numbers = (pinNo ?? string.Empty).Split(',').Select(n => n.Trim()).ToList();
                if (numbers.Any(n => n.Length == 0))
                {
                    message = Renrano_.Message(LM.Message.Mes_ExistPinWithPinNoEmpty);
                    return true;
                }
                if (numbers.Any(n => n.Contains('.')))
                {
                    message = Renrano_.Message(LM.Message.Mes_ExistPinWithPinNoContainingDot);
                    return true;
                }
                foreach (var number in numbers)
                {
                    if (!seen.Add(number))
                    {
                        message = Renrano_.Message(LM.Message.Mes_ExistPinWithPinNoDuplicative);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True, with the message to show, when an attribute name starts with the prefix that the attribute input
        /// refuses (NotStartingWithDotValidator); the message stays as it was otherwise.
        /// </summary>
        public static bool IsWrongAttributes(IEnumerable<string> attributeNames, ref string message)
        {
            var validator = new NotStartingWithDotValidator();
            foreach (var name in attributeNames)
            {
                if (!validator.IsValid(name))
                {
                    message = validator.ErrorInfo;
                    return true;
                }
            }
            return false;
        }
    }
}
