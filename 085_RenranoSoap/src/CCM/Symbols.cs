/*
 * Collects a Symbol from each child of a Utf8Json token into a list that is created only when
 * needed, and enumerates them. Merge appends another collection's entries, and enumeration yields
 * nothing while the list is still null.
 */
namespace Renrano.Soap.CCM
{
    using System.Collections;
    using System.Collections.Generic;
    using Renrano.Utility;
    using Renrano.Utility.Utf8jsonExtension;
    using Utf8Json;

	public class Symbols : IEnumerable<Symbol>
	{
		public List<Symbol> SymbolCollection;

		public static Symbols CreateOrNull(Utf8JsonToken token)
			=> token.Empty() ? null : new Symbols(token);

		public Symbols(Utf8JsonToken token)
		{
			if (token == null) return;

			foreach (var t in token.ObjectTap())
			{
				// The list is created on the first child, so a token with no children leaves
				// SymbolCollection null.
				SymbolCollection = SymbolCollection ?? new List<Symbol>();
				// An empty child token adds a null entry here.
				SymbolCollection.Add(Symbol.CreateOrNull(t));
			}
		}

		public void Merge(Symbols other_symbols)
		{
			if (other_symbols == null) return;

            // Entries are appended in order with no duplicate check.
            foreach (var s in other_symbols)
            {
                SymbolCollection = SymbolCollection ?? new List<Symbol>();
                SymbolCollection.Add(s);
            }
        }

		public IEnumerator<Symbol> GetEnumerator()
		{
			if (SymbolCollection == null) yield break;

			foreach (var s in SymbolCollection)
			{
				yield return s;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
			=> GetEnumerator();
	}
}
