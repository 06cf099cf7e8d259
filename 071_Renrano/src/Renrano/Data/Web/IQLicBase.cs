/*
 * Holds key-value attributes, reports whether schematic and PCB are active, touches an object and
 * lists attributes by type.
 */
using System.Collections.Generic;

namespace Renrano.Data.Web
{
    public interface IQLicBase
    {
        IList<KeyValuePair<string, string>> Attributes { get; }

        bool IsSchActive();
        bool IsPcbActive();

        void Touch(object obj);
        IEnumerable<string> GetAttributes(string type);
    }
}
