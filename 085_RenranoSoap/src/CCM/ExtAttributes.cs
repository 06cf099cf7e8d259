/*
 * Turns each key/value pair of a JSON token into an ExtAttribute keyed by id.
 */
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM {
	public class ExtAttributes {
		public List<ExtAttribute> ExAttributeCollection;

		public static ExtAttributes CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new ExtAttributes(token);
		public ExtAttributes(Utf8JsonToken token) {
			if (token!=null) {
				// The list is made lazily, so it stays null when no pairs come back.
				foreach (var i in token.KeyValueTap()) {
					(ExAttributeCollection ?? (ExAttributeCollection = new List<ExtAttribute>())).Add(ExtAttribute.CreateOrNull(i));
				}
			}
		}
	}
}
