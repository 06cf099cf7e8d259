/*
 * Copies a layer definition's number, type and shape-check flag to a version 1 schema object and
 * back, returning null for null input.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

/// <summary>
/// {Renrano.Data.PCB.LayerDef} と {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLayerDef} の変換の実装
/// </summary>
sealed class LayerDefConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLayerDef, LayerDef>, ISchemaConverter
{
	#region Instance

	internal static LayerDefConverter GetInstance()
	{
		return instance;
	}

	private static readonly LayerDefConverter instance = new LayerDefConverter();

	#endregion // Instance

	#region Entity

	public MessagePackSerializeSchemaLayerDef Convert(LayerDef item)
	{
		if (item != null)
		{
			// Version is fixed at 1 on every write; the layer fields are copied unchanged.
			return new MessagePackSerializeSchemaLayerDef
			{
				Version = 1,
				LayerNo = item.LayerNo,
				LayerType = item.LayerType,
				IsCheckShape = item.IsCheckShape,
			};
		}
		return null;
	}

	public LayerDef Convert(MessagePackSerializeSchemaLayerDef item)
	{
		if (item != null)
		{
			// Reading ignores the stored Version and copies the three fields directly, so a schema
			// object whose Version is not 1 still loads this way.
			return new LayerDef
			{
				LayerNo = item.LayerNo,
				LayerType = item.LayerType,
				IsCheckShape = item.IsCheckShape,
			};
		}
		return null;
	}

	#endregion // Entity
}
