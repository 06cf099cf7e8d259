/*
 * Converts a test-land setting, which is a list of footprint settings, to and from the version 1
 * schema. Each footprint goes through the shared footprint converter. A null list is written as a
 * null array, but reading always builds a List.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// {Renrano.Data.PCB.TestLandSetting} と {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTestLandSetting} の変換の実装
/// </summary>
sealed class TestLandSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaTestLandSetting, TestLandSetting>, ISchemaConverter
{
	#region Instance

	internal static TestLandSettingConverter GetInstance()
	{
		return instance;
	}

	private static readonly TestLandSettingConverter instance = new TestLandSettingConverter();

	#endregion // Instance

	#region Dialog

	public MessagePackSerializeSchemaTestLandSetting Convert(TestLandSetting item)
	{
		if (item != null)
		{
			// ToArray copies the converted footprints into a fixed array, so later changes to the
			// model list do not reach the schema object.
			return new MessagePackSerializeSchemaTestLandSetting
			{
				Version = 1,
				TestLandFootPrints = item.TestLandFootPrints?.Select(ExtensionSettingFootPrintConverter.GetInstance().Convert).ToArray(),
			};
		}
		return null;
	}

	public TestLandSetting Convert(MessagePackSerializeSchemaTestLandSetting item)
	{
		if (item != null)
		{
			// The fallback to Enumerable.Empty means a missing array loads as an empty list. For
			// example, null is saved as null and then reloaded with Count 0, never as null.
			return new TestLandSetting
			{
				TestLandFootPrints = new System.Collections.Generic.List<Renrano.Data.PCB.ExtensionSettingFootPrint>(
					item.TestLandFootPrints?.Select(ExtensionSettingFootPrintConverter.GetInstance().Convert) ?? Enumerable.Empty<Renrano.Data.PCB.ExtensionSettingFootPrint>()
				),
			};
		}
		return null;
	}

	#endregion // Dialog
}
