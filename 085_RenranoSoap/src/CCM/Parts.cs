/*
 * Holds Part records built from the children of a JSON token, lets callers enumerate them, and
 * appends other collections through Merge. The list is created lazily, so it stays null until a
 * part is added, and enumeration treats that null as empty.
 */
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    public class Parts : IEnumerable<Part>
    {
        public List<Part> PartCollection;

        public static Parts CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty()) return null;
            return new Parts(token);
        }

        public Parts(Utf8JsonToken token)
        {
            if (token != null)
                foreach (var child in token.ObjectTap())
                {
                    // The list is created only when the first child arrives, so a token with no
                    // children leaves PartCollection null.
                    if (PartCollection == null)
                        PartCollection = new List<Part>();
                    // An empty child yields a null entry here, so enumeration can return nulls.
                    PartCollection.Add(
                        Part.CreateOrNull(
                            child
                        )
                    );
                }
        }

        public void Merge(Parts other_parts)
        {
            if (other_parts == null) return;
            foreach (var part in other_parts)
            {
                if (PartCollection == null)
                    PartCollection = new List<Part>();
                // Adds the same Part references, so both collections share those objects.
                PartCollection.Add(part);
            }
        }

        public IEnumerator<Part> GetEnumerator()
        {
            if (PartCollection != null)
                foreach (var part in PartCollection)
                {
                    yield return part;
                }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
