/*
 * Copies a footprint extension setting's IsAvailable, Path and Name to a version 1 schema object
 * and back, with null mapping to null in both directions. The jumper and test-land converters call
 * its shared instance for each element of their footprint lists.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

/// <summary>
/// {Renrano.Data.PCB.ExtensionSettingFootPrint} と {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaExtensionSettingFootPrint} の変換の実装
/// </summary>
sealed class ExtensionSettingFootPrintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaExtensionSettingFootPrint, ExtensionSettingFootPrint>, ISchemaConverter
{
	#region Instance

	internal static ExtensionSettingFootPrintConverter GetInstance()
	{
		return instance;
	}

	private static readonly ExtensionSettingFootPrintConverter instance = new ExtensionSettingFootPrintConverter();

	#endregion // Instance

	#region Entity

	public MessagePackSerializeSchemaExtensionSettingFootPrint Convert(ExtensionSettingFootPrint item)
	{
		if (item != null)
		{
			// Every footprint written is stamped Version 1, whatever was read earlier.
			return new MessagePackSerializeSchemaExtensionSettingFootPrint
			{
				Version = 1,
				IsAvailable = item.IsAvailable,
				Path = item.Path,
				Name = item.Name,
			};
		}
		return null;
	}

	public ExtensionSettingFootPrint Convert(MessagePackSerializeSchemaExtensionSettingFootPrint item)
	{
		if (item != null)
		{
			// Reading does not look at Version; the three stored fields are copied as they are.
			return new ExtensionSettingFootPrint
			{
				IsAvailable = item.IsAvailable,
				Path = item.Path,
				Name = item.Name,
			};
		}
		return null;
	}

	#endregion // Entity
}
