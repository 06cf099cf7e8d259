/*
 * Builds a list of Footprint entries from the elements of a JSON token, lets the entries of
 * another Footprints be appended with Merge, and exposes them through enumeration. The list is
 * created only when the first entry arrives, so an instance may hold a null list, and the
 * enumerator treats that as an empty sequence.
 */
using System.Collections.Generic;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class Footprints : IEnumerable<Footprint>
    {
        public List<Footprint>? FootprintCollection;//JSON
        public static Footprints? CreateOrNull(Utf8JsonToken? token)
        {
            if (token.Empty()) return null;
            else return new Footprints(token);
        }

        public Footprints(Utf8JsonToken token)
        {
            if (token == null) return;
            foreach (var item in token.ObjectTap())
            {
                // Created lazily here, so a token with no elements leaves FootprintCollection
                // null.
                this.FootprintCollection ??= new List<Footprint>();
                FootprintCollection.Add(Footprint.CreateOrNull(item));
            }
        }

        public void Merge(Footprints other_footprints)
        {
            if (other_footprints == null) return;
            // Enumerating other_footprints yields nothing when its list is null, so merging such
            // an instance leaves this one unchanged.
            foreach (var item in other_footprints)
            {
                this.FootprintCollection ??= new List<Footprint>();
                FootprintCollection.Add(item);
            }
        }

        public IEnumerator<Footprint> GetEnumerator()
        {
            if (FootprintCollection == null)
                yield break;

            foreach (var item in FootprintCollection)
                yield return item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
