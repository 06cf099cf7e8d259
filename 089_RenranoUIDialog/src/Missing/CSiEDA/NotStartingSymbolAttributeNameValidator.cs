using System;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Utility
{
    /// <summary>
    /// The attribute name check the CSiEDA converter panels add after NotStartingWithDotValidator (in no file of the
    /// first commit): a name may not start with the symbol attribute prefix (DefinitionedAttributePrefixs.Symbol,
    /// under which a library reads its symbols' attributes). Empty input passes, as with its siblings.
    /// </summary>
    public class NotStartingSymbolAttributeNameValidator : InputValidator<string>
    {
        public override bool IsValid(string input)
        {
            return string.IsNullOrEmpty(input) || !input.ToTrimOrEmpty().StartsWith(DefinitionedAttributePrefixs.Symbol.ToString());
        }

        public override string ErrorInfo
        {
            get
            {
                return Renrano_.Message(LM.Message.Mes_AttributeNameStartingWithSymbolFootprintPrefixIsBanned);
            }
        }
    }
}
