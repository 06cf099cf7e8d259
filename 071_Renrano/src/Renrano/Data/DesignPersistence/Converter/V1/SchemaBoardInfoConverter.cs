/*
 * Maps V1 MessagePack board-info schema objects into a BoardInfoDto. Attributes are split by their
 * Type string: non-"Custom" entries become PCB-linked attributes and "Custom" entries become user
 * attributes, each set built through ConvertToAttribute.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1 {
	[QMessagePackConverterMetadata(SchemaType.MPackSettingBoardInfo, 1)]
	public class SchemaBoardInfoConverter : ISchemaConverter<MessagePackSerializeSchemaBoardInfo, BoardInfoDto> {
		public MessagePackSerializeSchemaBoardInfo Convert(BoardInfoDto item) {
			return null;
		}

		public BoardInfoDto Convert(MessagePackSerializeSchemaBoardInfo item) {
			return new BoardInfoDto {
				PcbLinkedAttributes = item.Attributes.Where(a => a.Type != "Custom").Select(a => ConvertToAttribute(a) as PcbLinkedBoardAttributeBase).ToHashSet(),
				UserAttributes = item.Attributes.Where(a => a.Type == "Custom").Select(a => ConvertToAttribute(a) as CustomBoardAttribute).ToHashSet(),
				IsUpdateCompareOperation = true,
			};
		}

		private AbstractBoardAttribute ConvertToAttribute(MessagePackSerializeSchemaAbstractBoardAttribute a) {
			// The attribute kind is chosen by the runtime schema class, not by the Type string
			// used in Convert, and any other class throws.
			switch (a) {
				case MessagePackSerializeSchemaBoardNameAttribute _:
					return new BoardNameAttribute(a.AttributeName, a.Value);
				case MessagePackSerializeSchemaBoardWeightAttribute b:
					// TryParse without a format provider uses the current culture, so which
					// decimal separator is accepted depends on it.
					if (!double.TryParse(a.Value, out var weight)) {
						throw new InvalidOperationException("BoardWeight Cant Parse");
					}

					return new BoardWeightAttribute(a.AttributeName, weight);
				case MessagePackSerializeSchemaCustomBoardAttribute _:
					return new CustomBoardAttribute(a.AttributeName, a.Value);
				default:
					throw new InvalidOperationException("Unknown AbstractBoardAttribute type");
			}
		}
	}
}
