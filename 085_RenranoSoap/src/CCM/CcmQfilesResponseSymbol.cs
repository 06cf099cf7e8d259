/*
 * Wraps one JSON token as a Symbol; CreateOrNull returns null for an empty token instead of a
 * wrapper.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class CcmQfilesResponseSymbol {
		public Symbol Symbol;
		public CcmQfilesResponseSymbol(Utf8JsonToken token) {
			Symbol = Symbol.CreateOrNull(token);
		}
		public static CcmQfilesResponseSymbol CreateOrNull(Utf8JsonToken token) {
			if(token.Empty()) {
				return null;
			}
			return new CcmQfilesResponseSymbol(token);
		}
	}
}
