/*
 * Converts a jumper setting, which is a list of footprint settings, to and from the version 1
 * schema, passing each footprint through the shared footprint converter. Writing keeps a null list
 * as null, while reading always builds a List. A setting saved with a null list therefore loads
 * with an empty one.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// {Renrano.Data.PCB.JumperSetting} と {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaJumperSetting} の変換の実装
/// </summary>
sealed class JumperSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaJumperSetting, JumperSetting>, ISchemaConverter
{
	#region Instance

	internal static JumperSettingConverter GetInstance()
	{
		return instance;
	}

	private static readonly JumperSettingConverter instance = new JumperSettingConverter();

	#endregion // Instance

	#region Dialog

	public MessagePackSerializeSchemaJumperSetting Convert(JumperSetting item)
	{
		if (item != null)
		{
			// Null elements in the list are passed to the footprint converter, which returns null
			// for them, so they keep their positions in the array.
			return new MessagePackSerializeSchemaJumperSetting
			{
				Version = 1,
				JumperFootPrints = item.JumperFootPrints?.Select(ExtensionSettingFootPrintConverter.GetInstance().Convert).ToArray(),
			};
		}
		return null;
	}

	public JumperSetting Convert(MessagePackSerializeSchemaJumperSetting item)
	{
		if (item != null)
		{
			// The fallback to Enumerable.Empty keeps JumperFootPrints non-null: a null schema
			// array becomes a List with Count 0.
			return new JumperSetting
			{
				JumperFootPrints = new System.Collections.Generic.List<Renrano.Data.PCB.ExtensionSettingFootPrint>(
					item.JumperFootPrints?.Select(ExtensionSettingFootPrintConverter.GetInstance().Convert) ?? Enumerable.Empty<Renrano.Data.PCB.ExtensionSettingFootPrint>()
				),
			};
		}
		return null;
	}

	#endregion // Dialog
}
