/*
 * Copies a DevicePort to and from its V1 schema record, including the port's IOType, position and
 * NetName, with InnerObjects converted through DataDictionaryConverter2.
 */
using System;
using System.Text;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class DevicePortConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDevicePort, DevicePort>, ISchemaConverter
{
	private static readonly DevicePortConverter instance = new();

	internal static DevicePortConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaDevicePort Convert(DevicePort item)
	{
		// A null port gives a null record, and the reverse method treats a null record the same
		// way, so a missing port stays missing across a save and load.
		if(item is not null)
		{
			return new()
			{
				Version = 1,
				IOType = item.IOType,
				PointX = item.PointX,
				PointY = item.PointY,
				NetName = item.NetName,
				InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),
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

	public DevicePort Convert(MessagePackSerializeSchemaDevicePort item)
	{
		if(item is not null)
		{
			// Same ten data fields as the forward method, leaving out Version.
			return new()
			{
				IOType = item.IOType,
				PointX = item.PointX,
				PointY = item.PointY,
				NetName = item.NetName,
				InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),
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
