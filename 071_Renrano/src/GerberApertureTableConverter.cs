/*
 * Converts a Gerber aperture table entry (aperture type, diameter, angle, D-code and height) to
 * and from its schema type. That schema type comes from the V2 schema namespace and is stamped
 * Version 2 rather than 1. Null input yields null both ways.
 */
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class GerberApertureTableConverter : ISchemaInnerConverter<MessagePackSerializeSchemaGerberSettingApertureTable, GerberSettingApertureTable>
{
	public MessagePackSerializeSchemaGerberSettingApertureTable Convert(GerberSettingApertureTable item)
	{
		if (item is null)
		{
			return null;
		}

		// The decoding method below does not read Version back, so a record with any stamp decodes
		// the same way.
		return new MessagePackSerializeSchemaGerberSettingApertureTable()
		{
			Version = 2,
			ApertureType = item.ApertureType,
			Diameter = item.Diameter,
			Angle = item.Angle,
			DCode = item.DCode,
			Height = item.Height,
		};
	}

	public GerberSettingApertureTable Convert(MessagePackSerializeSchemaGerberSettingApertureTable item)
	{
		if (item is null)
		{
			return null;
		}

		return new GerberSettingApertureTable()
		{
			ApertureType = item.ApertureType,
			Diameter = item.Diameter,
			Angle = item.Angle,
			DCode = item.DCode,
			Height = item.Height,
		};
	}

	internal static GerberApertureTableConverter GetInstance() => _msgpackSerializeSchemaGerberSettingApertureTableConverter;

	private static readonly GerberApertureTableConverter _msgpackSerializeSchemaGerberSettingApertureTableConverter = new GerberApertureTableConverter();
}
