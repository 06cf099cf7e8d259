/*
 * Collects symbol wrappers from each entry that ObjectTap yields on a JSON token, skipping entries
 * whose wrapper comes back null.
 */
using System.Collections.Generic;
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class CcmQfilesResponseSymbols {
		public List<CcmQfilesResponseSymbol> Symbols = new List<CcmQfilesResponseSymbol>();
		public CcmQfilesResponseSymbols(Utf8JsonToken token) {
			// With a null token the Symbols list stays empty, not null.
			if(token == null) {
				return;
			}
			foreach(var it in token.ObjectTap()) {
				var symbol = CcmQfilesResponseSymbol.CreateOrNull(it);
				if(symbol == null) {
					continue;
				}
				Symbols.Add(symbol);
			}
		}
		public static CcmQfilesResponseSymbols CreateOrNull(Utf8JsonToken token) {
			if(token.Empty()) {
				return null;
			}
			return new CcmQfilesResponseSymbols(token);
		}
	}
}
