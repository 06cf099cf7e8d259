/*
 * Converts library clearance rules, six clearance values for SMD and DIP pairings on the top and
 * bottom sides, to and from the version 1 schema by copying each field one to one. Null input
 * gives null output in both directions.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

/// <summary>
/// {Renrano.Data.PCB.LibraryClearanceRule} と {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLibraryClearanceRule} の変換の実装
/// </summary>
sealed class LibraryClearanceRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryClearanceRule, LibraryClearanceRule>, ISchemaConverter
{
	#region Instance

	internal static LibraryClearanceRuleConverter GetInstance()
	{
		return instance;
	}

	private static readonly LibraryClearanceRuleConverter instance = new LibraryClearanceRuleConverter();

	#endregion // Instance

	#region Entity

	public MessagePackSerializeSchemaLibraryClearanceRule Convert(LibraryClearanceRule item)
	{
		if (item != null)
		{
			// The six values are matched by name; a new clearance property must be added to both
			// initializers, or it is lost on save or on load.
			return new MessagePackSerializeSchemaLibraryClearanceRule
			{
				Version = 1,
				TopSMDtoSMD = item.TopSMDtoSMD,
				TopDIPtoDIP = item.TopDIPtoDIP,
				TopSMDtoDIP = item.TopSMDtoDIP,
				BottomSMDtoSMD = item.BottomSMDtoSMD,
				BottomDIPtoDIP = item.BottomDIPtoDIP,
				BottomSMDtoDIP = item.BottomSMDtoDIP,
			};
		}
		return null;
	}

	public LibraryClearanceRule Convert(MessagePackSerializeSchemaLibraryClearanceRule item)
	{
		if (item != null)
		{
			// No range check or unit conversion is done on load, so whatever the schema holds
			// reaches the model unchanged.
			return new LibraryClearanceRule
			{
				TopSMDtoSMD = item.TopSMDtoSMD,
				TopDIPtoDIP = item.TopDIPtoDIP,
				TopSMDtoDIP = item.TopSMDtoDIP,
				BottomSMDtoSMD = item.BottomSMDtoSMD,
				BottomDIPtoDIP = item.BottomDIPtoDIP,
				BottomSMDtoDIP = item.BottomSMDtoDIP,
			};
		}
		return null;
	}

	#endregion // Entity
}
