/*
 * Reads a status object's name and two nullable colour values; the name falls back to an empty
 * string, and CreateOrNull returns null for an empty token.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM {
	public class ObjectStatus {
		public string Name;
		public int? Color;
		public int? TextColor;

		public static ObjectStatus CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new ObjectStatus(token);
		public ObjectStatus(Utf8JsonToken token) {
			Name = token.In("name").OrDefault<string>("");
			Color = token.In("color").OrDefault<int?>();
			TextColor = token.In("text_color").OrDefault<int?>();
		}
	}
}
