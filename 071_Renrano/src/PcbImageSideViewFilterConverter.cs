/*
 * Converts the side-view filter of a PCB image to and from the V1 schema by delegating its two
 * parts, HeightFilter and ReferenceFilter, to their own converters.
 */
using System;
using System.Text;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class PcbImageSideViewFilterConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbImageSideViewFilter, PcbImageSideViewFilter>, ISchemaConverter
{
	private static readonly PcbImageSideViewFilterConverter instance = new();

	internal static PcbImageSideViewFilterConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaPcbImageSideViewFilter Convert(PcbImageSideViewFilter item)
	{
		if(item is not null)
		{
			// Only the wrapper is built here; how each sub-filter treats null or its own fields is
			// left to HeightFilterConverter and ReferenceFilterConverter.
			return new()
			{
				Version = 1,
				HeightFilter = HeightFilterConverter.Instance().Convert(item.HeightFilter),
				ReferenceFilter = ReferenceFilterConverter.Instance().Convert(item.ReferenceFilter)
			};
		}
		else
		{
			return null!;
		}
	}

	public PcbImageSideViewFilter Convert(MessagePackSerializeSchemaPcbImageSideViewFilter item)
	{
		// A null record loads as a null filter, which PcbImageConverter then stores as the
		// PCBImage's SideViewFilter.
		if(item is not null)
		{
			return new()
			{
				HeightFilter = HeightFilterConverter.Instance().Convert(item.HeightFilter),
				ReferenceFilter = ReferenceFilterConverter.Instance().Convert(item.ReferenceFilter)
			};
		}
		else
		{
			return null!;
		}
	}
}
