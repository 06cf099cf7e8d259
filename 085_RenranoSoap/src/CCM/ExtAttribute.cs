using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM {
	/// <summary>
	/// One extra attribute, built from a key/value pair of the parent object.
	/// </summary>
	public class ExtAttribute {
		public int? Id;
		public string Value;
		/// <summary>
		/// The kind of the attribute, under the capitalised "Type" key beside "Value".
		/// </summary>
		public string AttrType;
		/// <summary>
		/// The attribute id (-1 when the property name was not a number).
		/// </summary>
		public int AttrId => Id ?? -1;

		public static ExtAttribute CreateOrNull(KeyValuePair<string, object> key_value) => new ExtAttribute(key_value);
		public ExtAttribute(KeyValuePair<string, object> key_value) {
			// The id is parsed from the property name. A key that is not a number leaves Id null.
			Id = key_value.Key.OrDefault<int?>();
			// The value sits under a capitalised "Value" key, unlike the snake_case keys
			// elsewhere.
			Value = new Utf8JsonToken(key_value.Value).In("Value").OrDefault<string>("");
			AttrType = new Utf8JsonToken(key_value.Value).In("Type").OrDefault<string>("");
		}
	}
}
