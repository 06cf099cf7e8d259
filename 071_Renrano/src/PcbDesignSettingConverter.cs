/*
 * Converts the PCB design setting to and from its Version 1 schema type: a set of display
 * visibility and hide properties plus a nested no-mount mark setting. The scalar properties are
 * copied one for one. The nested setting goes through NoMountMarkSettingConverter, which in turn
 * uses the cross-mark and text-mark converters, so one call here builds a three-level schema tree.
 * Null input gives null, and nested nulls stay null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class PcbDesignSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbDesignSetting, PCBDesignSetting>
{
	public MessagePackSerializeSchemaPcbDesignSetting Convert(PCBDesignSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaPcbDesignSetting()
		{
			Version = 1,
			VisibleNetColorPcb = item.VisibleNetColorPCB,
			IsHidePinNumber = item.IsHidePinNumber,
			IsHideReference = item.IsHideReference,
			IsHideDynamicCopperOutline = item.IsHideDynamicCopperOutline,
			IsHidePadNetName = item.IsHidePadNetName,
			IsHideAssemblyHeight = item.IsHideAssemblyHeight,
			IsAllObjectsOutline = item.IsAllObjectsOutline,
			IsHideViaNetName = item.IsHideViaNetName,
			IsHideHeightLimit = item.IsHideHeightLimit,
			IsCopperOutlineType = item.IsCopperOutlineType,
			IsHideRouteNetName = item.IsHideRouteNetName,
			VisibleFootprintLockMark = item.VisibleFootprintLockMark,
			VisibleReference = item.VisibleReference,
			IsHidePinLayer = item.IsHidePinLayer,
			VisibleBalloonOnDirectedComponent = item.VisibleBalloonOnDirectedComponent,
			VisibleNoMountMark = item.VisibleNoMountMark,
			NoMountMarkSetting = NoMountMarkSettingConverter.GetInstance().Convert(item.NoMountMarkSetting),
		};
	}

	/// <summary>
	/// Both methods copy the same sixteen scalar properties plus the nested setting. A property
	/// added to only one of them is dropped on save or on load.
	/// </summary>
	public PCBDesignSetting Convert(MessagePackSerializeSchemaPcbDesignSetting item)
	{
		if (item is null)
		{
			return null;
		}

		return new PCBDesignSetting()
		{
			VisibleNetColorPCB = item.VisibleNetColorPcb,
			IsHidePinNumber = item.IsHidePinNumber,
			IsHideReference = item.IsHideReference,
			IsHideDynamicCopperOutline = item.IsHideDynamicCopperOutline,
			IsHidePadNetName = item.IsHidePadNetName,
			IsHideAssemblyHeight = item.IsHideAssemblyHeight,
			IsAllObjectsOutline = item.IsAllObjectsOutline,
			IsHideViaNetName = item.IsHideViaNetName,
			IsHideHeightLimit = item.IsHideHeightLimit,
			IsCopperOutlineType = item.IsCopperOutlineType,
			IsHideRouteNetName = item.IsHideRouteNetName,
			VisibleFootprintLockMark = item.VisibleFootprintLockMark,
			VisibleReference = item.VisibleReference,
			IsHidePinLayer = item.IsHidePinLayer,
			VisibleBalloonOnDirectedComponent = item.VisibleBalloonOnDirectedComponent,
			VisibleNoMountMark = item.VisibleNoMountMark,
			NoMountMarkSetting = NoMountMarkSettingConverter.GetInstance().Convert(item.NoMountMarkSetting),
		};
	}

	internal static PcbDesignSettingConverter GetInstance() => _msgpackSerializeSchemaPcbDesignSettingConverter;

	private static readonly PcbDesignSettingConverter _msgpackSerializeSchemaPcbDesignSettingConverter = new PcbDesignSettingConverter();
}
