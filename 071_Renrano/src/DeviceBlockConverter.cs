/*
 * Copies a DeviceBlock to and from its V1 schema record field by field, passing the nested
 * InnerObjects collection through DataDictionaryConverter2 in both directions.
 */
using System;
using System.Text;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class DeviceBlockConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataDeviceBlock, DeviceBlock>, ISchemaConverter
{
	private static readonly DeviceBlockConverter instance = new();

	internal static DeviceBlockConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaDataDeviceBlock Convert(DeviceBlock item)
	{
		// Null maps to null here without calling Setting.Break, unlike the dispatching converters.
		if(item is not null)
		{
			// Fields are copied one to one; a field added to DeviceBlock must be added here and in
			// the reverse method, or it is dropped on save or load.
			return new()
			{
				Version = 1,
				InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),
				StartX = item.StartX,
				StartY = item.StartY,
				EndX = item.EndX,
				EndY = item.EndY,
				DeviceID = item.DeviceID,
				Path = item.Path,
				Name = item.Name,
				Breath = item.Breath,
				MirrorAngleType = item.MirrorAngleType,
				InstanceID = item.InstanceID
			};
		}
		else
		{
			return null!;
		}
	}

	public DeviceBlock Convert(MessagePackSerializeSchemaDataDeviceBlock item)
	{
		if(item is not null)
		{
			// The record's Version is not consulted when loading; every field except Version is
			// copied back.
			return new()
			{
				InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),
				StartX = item.StartX,
				StartY = item.StartY,
				EndX = item.EndX,
				EndY = item.EndY,
				DeviceID = item.DeviceID,
				Path = item.Path,
				Name = item.Name,
				Breath = item.Breath,
				MirrorAngleType = item.MirrorAngleType,
				InstanceID = item.InstanceID
			};
		}
		else
		{
			return null!;
		}
	}
}
