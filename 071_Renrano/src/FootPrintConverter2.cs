/*
 * Converts a footprint and everything nested in it between the PCB model and its MessagePack
 * schema record. Scalar fields are copied directly, while each child collection and nested object
 * is handed to the converter for its own type, so one call walks the whole footprint tree. Writing
 * turns lists into arrays and keeps absent lists null. Reading always builds a RaiseEventList, so
 * a null array comes back as an empty list.
 */
using System.Linq;
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class FootPrintConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbFootPrint, FootPrint>
{
	private static readonly FootPrintConverter2 instance = new FootPrintConverter2();
	internal static FootPrintConverter2 GetInstance() => instance;

	public MessagePackSerializeSchemaPcbFootPrint Convert(FootPrint item)
	{
		if (item is null) return null;
		return new MessagePackSerializeSchemaPcbFootPrint()
		{
			Version = 1,
			LibraryInstanceID = item.LibraryInstanceID,
			LibraryPath = item.LibraryPath,
			Path = item.Path,
			Name = item.Name,
			PointX = item.PointX,
			PointY = item.PointY,
			InnerObjects = item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray(),
			Angle = item.Angle,
			IsMirror = item.IsMirror,
			FootPrintType = item.FootPrintType,
			VisibleSilk = item.VisibleSilk,
			Layer = item.Layer,
			Attributes = item.Attributes?.Select(FootPrintHasAttributeSchemaConverter.GetInstance().Convert).ToArray(),
			FootPrints = item.FootPrints?.Select(FootPrintHasFootPrintSchemaConverter.GetInstance().Convert).ToArray(),
			IPCFootPrints = item.IPCFootPrints?.Select(FootPrintHasIpcFootPrintSchemaConverter.GetInstance().Convert).ToArray(),
			TopAssignedFootprints = FootprintsSchemaConverter.GetInstance().Convert(item.TopAssignedFootprints),
			BottomAssignedFootprints = FootprintsSchemaConverter.GetInstance().Convert(item.BottomAssignedFootprints),
			CcmWorkspace = Ccm2WorkspaceConverter.GetInstance().Convert(item.CcmWorkspace),
			LibraryRevision = RevisionConverter.GetInstance().Convert(item.LibraryRevision),
			FootprintRevision = RevisionConverter.GetInstance().Convert(item.FootprintRevision),
			ID = item.ID,
		};
	}

	public FootPrint Convert(MessagePackSerializeSchemaPcbFootPrint item)
	{
		if (item is null) return null;
		// The stored Version is not read in this direction.
		return new FootPrint()
		{
			LibraryInstanceID = item.LibraryInstanceID,
			LibraryPath = item.LibraryPath,
			Path = item.Path,
			Name = item.Name,
			PointX = item.PointX,
			PointY = item.PointY,
			InnerObjects = new RaiseEventList<AbstractData>(item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>()),
			Angle = item.Angle,
			IsMirror = item.IsMirror,
			FootPrintType = item.FootPrintType,
			VisibleSilk = item.VisibleSilk,
			Layer = item.Layer,
			Attributes = new RaiseEventList<FootPrintHasAttribute>(item.Attributes?.Select(FootPrintHasAttributeSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<FootPrintHasAttribute>()),
			FootPrints = new RaiseEventList<FootPrintHasFootPrint>(item.FootPrints?.Select(FootPrintHasFootPrintSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<FootPrintHasFootPrint>()),
			IPCFootPrints = new RaiseEventList<FootPrintHasIPCFootPrint>(item.IPCFootPrints?.Select(FootPrintHasIpcFootPrintSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<FootPrintHasIPCFootPrint>()),
			TopAssignedFootprints = FootprintsSchemaConverter.GetInstance().Convert(item.TopAssignedFootprints),
			BottomAssignedFootprints = FootprintsSchemaConverter.GetInstance().Convert(item.BottomAssignedFootprints),
			CcmWorkspace = Ccm2WorkspaceConverter.GetInstance().Convert(item.CcmWorkspace),
			LibraryRevision = RevisionConverter.GetInstance().Convert(item.LibraryRevision),
			FootprintRevision = RevisionConverter.GetInstance().Convert(item.FootprintRevision),
			ID = item.ID,
		};
	}
}
