/*
 * Converts a PCB image placement between PCBImage and the V1 schema record. Plain fields are
 * copied directly. Each composite field (image key, export layers, scale, board size, side-view
 * filter, target sheet, forced reference collection) is handed to its own converter. The forward
 * and reverse methods list the same fields in the same order, so a change to one should be
 * mirrored in the other.
 */
using System;
using System.Text;
using MessagePack.Formatters;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class PcbImageConverter : ISchemaInnerConverter<MessagePackSerializeSchemaBoadPcbImage, PCBImage>, ISchemaConverter
{
	private static readonly PcbImageConverter instance = new();

	internal static PcbImageConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaBoadPcbImage Convert(PCBImage item)
	{
		if(item is not null)
		{
			// The image record is Version 1, but its ImageKey and ExportLayers parts come from V2
			// converters and carry Version 2 in their own records.
			return new()
			{
				Version = 1,
				PcbImageName = item.PcbImageName,
				PcbViewDirection = item.PcbViewDirection,
				ImageKey = PcbImageKeyConverter.GetInstance().Convert(item.ImageKey),
				ExportLayers = PcbExportLayerSettingConverter.GetInstance().Convert(item.ExportLayers),
				PointX = item.PointX,
				PointY = item.PointY,
				Scale = ScaleConverter.Instance().Convert(item.Scale),
				BoardSize = BoardSizeConverter.GetInstance().Convert(item.BoardSize),
				SideViewFilter = PcbImageSideViewFilterConverter.GetInstance().Convert(item.SideViewFilter),
				TargetPcbSheet = PcbSheetIDConverter.Instance().Convert(item.TargetPcbSheet),
				SideViewDrawingMinHeightTop = item.SideViewDrawingMinHeightTop,
				SideViewDrawingMinHeightBottom = item.SideViewDrawingMinHeightBottom,
				SideViewDrawingForceDrawingReference = ReferenceCollectionConverter.Instance().Convert(item.SideViewDrawingForceDrawingReference),
				InstanceID = item.InstanceID
			};
		}
		else
		{
			return null!;
		}
	}

	public PCBImage Convert(MessagePackSerializeSchemaBoadPcbImage item)
	{
		if(item is not null)
		{
			// Loading builds each nested part through the same converters as saving, in their
			// reverse direction; Version is not read.
			return new()
			{
				PcbImageName = item.PcbImageName,
				PcbViewDirection = item.PcbViewDirection,
				ImageKey = PcbImageKeyConverter.GetInstance().Convert(item.ImageKey),
				ExportLayers = PcbExportLayerSettingConverter.GetInstance().Convert(item.ExportLayers),
				PointX = item.PointX,
				PointY = item.PointY,
				Scale = ScaleConverter.Instance().Convert(item.Scale),
				BoardSize = BoardSizeConverter.GetInstance().Convert(item.BoardSize),
				SideViewFilter = PcbImageSideViewFilterConverter.GetInstance().Convert(item.SideViewFilter),
				TargetPcbSheet = PcbSheetIDConverter.Instance().Convert(item.TargetPcbSheet),
				SideViewDrawingMinHeightTop = item.SideViewDrawingMinHeightTop,
				SideViewDrawingMinHeightBottom = item.SideViewDrawingMinHeightBottom,
				SideViewDrawingForceDrawingReference = ReferenceCollectionConverter.Instance().Convert(item.SideViewDrawingForceDrawingReference),
				InstanceID = item.InstanceID
			};
		}
		else
		{
			return null!;
		}
	}
}
