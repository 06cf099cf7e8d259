/*
 * Identifies a library target by ID, reference and library reference, and reads an attribute value
 * with the help of a link cache dictionary.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface.TargeteLibraryScopeOption
{
    public interface ITargetLibraryInfo
    {
        int ID { get; }
        string Reference { get; }

        string LibReference { get; }

        string GetAttributeValue(string attribute_name, IDictionary<string, string> link_cache);
    }
}
