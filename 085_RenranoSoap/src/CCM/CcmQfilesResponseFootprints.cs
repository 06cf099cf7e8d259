/*
 * Builds a list of footprint wrappers from a JSON token by walking it with ObjectTap and keeping
 * each entry whose wrapper is not null.
 */
using System.Collections.Generic;
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class CcmQfilesResponseFootprints {
		public List<CcmQfilesResponseFootprint> Footprints = new List<CcmQfilesResponseFootprint>();
		public CcmQfilesResponseFootprints(Utf8JsonToken token) {
			// With a null token the Footprints list stays empty, not null.
			if(token == null) {
				return;
			}
			foreach(var it in token.ObjectTap()) {
				var footprint = CcmQfilesResponseFootprint.CreateOrNull(it);
				if(footprint == null) {
					continue;
				}
				Footprints.Add(footprint);
			}
		}
		public static CcmQfilesResponseFootprints CreateOrNull(Utf8JsonToken token) {
			if(token.Empty()) {
				return null;
			}
			return new CcmQfilesResponseFootprints(token);
		}
	}
}
