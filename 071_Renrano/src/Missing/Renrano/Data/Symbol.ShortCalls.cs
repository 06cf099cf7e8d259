using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data
{
    /// <summary>
    /// The shorter call forms that the older pieces of Symbol (Symbol.cs, Symbol.ConstructionAndConversion.cs, Symbol.SharedMembersAndAttributeLookup.cs)
    /// use: without a QID they mean the symbol's own attributes (empty QID), and the name readers
    /// read the stored name as outside an export.
    /// </summary>
    public partial class Symbol
    {
        public SymbolHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, string value) => SetSymbolHasAttribute(attr, value, null);

        public SymbolHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, bool visible) => SetSymbolHasAttribute(attr, visible, null);

        public SymbolHasAttribute SetSymbolHasAttribute(string path_or_name, string value) => SetSymbolHasAttribute(path_or_name, value, null);

        public SymbolHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, string value, bool visible) => SetSymbolHasAttribute(attr, value, visible, null);

        public SymbolHasAttribute SetSymbolHasAttribute(string path_or_name, string value, bool visible) => SetSymbolHasAttribute(path_or_name, value, visible, null);

        public SymbolHasAttribute GetSymbolHasAttribute(string path_or_name) => GetSymbolHasAttribute(path_or_name, null);

        public SymbolHasAttribute GetSymbolHasAttributeByViewName(string view_name) => GetSymbolHasAttributeByViewName(view_name, null);

        /// <summary>
        /// The attributes of the given QID (null = empty QID); the same as GetAttributes(qid).
        /// </summary>
        public IEnumerable<ILibraryAttribute> GetAttributesFromQID(string qid) => GetAttributes(qid);

        /// <summary>
        /// The symbol's name as ViewName(unit) gives it (the unit is not used).
        /// </summary>
        public string ViewName() => ViewName(null, false);

        public string GetSymbolFileName() => GetSymbolFileName(false);
    }
}
