// Members FootPrint and its parts call and no piece of them holds.
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class FootPrint
    {
        /// <summary>
        /// The QIDs of the symbols assigned to this footprint: the non-empty QIDs its attributes
        /// carry (the footprint's own attributes have an empty QID), each once.
        /// </summary>
        public IEnumerable<string> GetFootPrintAssignedSymbols()
            => GetAttributes().Select(a => a.QID).Where(q => !string.IsNullOrEmpty(q)).Distinct();
    }

    public partial class PadStack
    {
        /// <summary>
        /// True when the stack holds at least one pad.
        /// </summary>
        public bool AnyPads => AllPads().Any();

        /// <summary>
        /// A stack with net and pad number at the point, not turned or mirrored.
        /// </summary>
        public PadStack(string netName, string padNumber, long pointX, long pointY)
            : this(netName, padNumber, pointX, pointY, 0, false, false, string.Empty, string.Empty)
        {
        }
    }

    public static class FootPrintHasAttribute_
    {
        /// <summary>
        /// The attribute as the design server's rules read it: its name and value.
        /// </summary>
        public static Renrano.Soap.CCM.ArgumentAttribute ToCCM(this FootPrintHasAttribute attribute) => new Renrano.Soap.CCM.ArgumentAttribute { Name = attribute.Name, Value = attribute.Value };

        /// <summary>
        /// True when the attribute has a definition (DefinitionedAttribute); the others are user
        /// attributes.
        /// </summary>
        public static bool IsPropAttribute(this FootPrintHasAttribute attribute)
        {
            var name = attribute?.Name;
            if (string.IsNullOrEmpty(name)) return false;
            var definitions = DefinitionedAttribute.DictionaryIncludingNotUsedAttributes ?? DefinitionedAttribute.Dictionary;
            return definitions != null && definitions.ContainsKey(name);
        }
    }
}
