namespace Renrano.Data
{
    using System.Collections.Generic;
    using Renrano.Type;
    using Renrano.Utility.Extension;

    public partial class Symbol
    {
        /// <summary>
        /// The attribute view names of this symbol, each once, with the symbol prefix (the attribute view of 087's
        /// application lists them). A symbol of a part library answers its library's names. The body of the other
        /// version's IAbstractCollection.Names (Symbol.LibrarySymbolVersion.cs, left out of the build).
        /// </summary>
        public IEnumerable<string> GetSymbolAttributeViewNames()
        {
            if (ParentLibrary == null)
            {
                string path = GetAlternateAxisSymbolPath();
                if (path.IsEmpty())
                {
                    path = Path;
                }
                QID.QID qid = System.Exception_.PathToQID(path);
                HashSet<string> set = new HashSet<string>();
                string prefix = ((object)DefinitionedAttributePrefixs.Symbol).ToString();
                foreach (var prop in GetAttributesFromQID((string)qid))
                {
                    string name = DefinitionedAttribute.ToViewName(prop.Attribute);
                    if (set.Add(name) == false) continue;
                    yield return prefix + name;
                }
            }
            else
            {
                foreach (string name in ParentLibrary.GetSymbolAttributeViewNames())
                {
                    yield return name;
                }
            }
        }
    }
}
