using System;
using Renrano.Data.Interface;
using Renrano.Type;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Stores the sheet type bits and the tag of a schematic sheet.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingSchematicSheetProperty)]
	public class SchematicSheetPropertyDto : IDto
	{
		private SchematicSheetType.BitType _sheetType;
		public SchematicSheetType.BitType SheetType
		{
			get => _sheetType;
			set => _sheetType = value;
		}

		private SchematicSheetTag.SheetTag _tag;
		public SchematicSheetTag.SheetTag Tag
		{
			get => _tag;
			set => _tag = value;
		}

		/// <summary>
		/// A new instance starts with no type bits set and no tag.
		/// </summary>
		internal SchematicSheetPropertyDto() : base()
		{
			SheetType = SchematicSheetType.BitType.Schematic;
			Tag = SchematicSheetTag.SheetTag.None;
		}

		public SchematicSheetPropertyDto(SchematicSheetPropertyModel model)
		{
			SheetType = model.SheetType;
			Tag = model.Tag;
		}

		public SchemaType SchemaType => MPackSettingSchematicSheetProperty;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(SchematicSheetPropertyModel);
	}
}
