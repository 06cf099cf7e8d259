/*
 * Wraps one JSON token as a Footprint; CreateOrNull returns null for an empty token instead of
 * building a wrapper.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class CcmQfilesResponseFootprint {
		public Footprint Footprint;
		public CcmQfilesResponseFootprint(Utf8JsonToken token) {
			Footprint = Footprint.CreateOrNull(token);
		}
		public static CcmQfilesResponseFootprint CreateOrNull(Utf8JsonToken token) {
			if(token.Empty()) {
				return null;
			}
			return new CcmQfilesResponseFootprint(token);
		}
	}
}
