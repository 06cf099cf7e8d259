/*
 * Converts a FootPrint to and from its MessagePack schema record. Scalar fields such as paths,
 * name, position, angle, mirror flag and layer are copied directly. Nested parts go to separate
 * converters: inner objects, attributes, child footprints and IPC footprints one element at a
 * time, and the assigned footprints, CCM workspace and the two revisions as whole values. Null
 * maps to null, and Version = 1 is written but not read. IOFootPrintConverter uses this converter
 * for the footprint half of its record.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class FootPrintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbFootPrint, FootPrint>, ISchemaConverter
{
    /// <summary>
    /// This single shared instance is what IOFootPrintConverter reaches through GetInstance.
    /// </summary>
    private static readonly FootPrintConverter instance = new();

    internal static FootPrintConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaPcbFootPrint Convert(FootPrint item)
    {
        if (item is not null)
        {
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
                Attributes = item.Attributes?.Select(FootPrintHasAttributeConverter.Instance().Convert).ToArray(),
                FootPrints = item.FootPrints?.Select(FootPrintHasFootPrintConverter.Instance().Convert).ToArray(),
                IPCFootPrints = item.IPCFootPrints?.Select(FootPrintHasIPCFootPrintConverter.Instance().Convert).ToArray(),
                TopAssignedFootprints = FootprintsConverter.Instance().Convert(item.TopAssignedFootprints),
                BottomAssignedFootprints = FootprintsConverter.Instance().Convert(item.BottomAssignedFootprints),
                CcmWorkspace = Ccm2WorkspaceConverter2.GetInstance().Convert(item.CcmWorkspace),
                LibraryRevision = RevisionConverter2.GetInstance().Convert(item.LibraryRevision),
                FootprintRevision = RevisionConverter2.GetInstance().Convert(item.FootprintRevision),
                ID = item.ID
            };
        }
        return null;
    }

    public FootPrint Convert(MessagePackSerializeSchemaPcbFootPrint item)
    {
        if (item is not null)
        {
            return new FootPrint()
            {
                LibraryInstanceID = item.LibraryInstanceID,
                LibraryPath = item.LibraryPath,
                Path = item.Path,
                Name = item.Name,
                PointX = item.PointX,
                PointY = item.PointY,
                InnerObjects = new(item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>()),
                Angle = item.Angle,
                IsMirror = item.IsMirror,
                FootPrintType = item.FootPrintType,
                VisibleSilk = item.VisibleSilk,
                Layer = item.Layer,
                Attributes = new(item.Attributes?.Select(FootPrintHasAttributeConverter.Instance().Convert) ?? Enumerable.Empty<FootPrintHasAttribute>()),
                FootPrints = new(item.FootPrints?.Select(FootPrintHasFootPrintConverter.Instance().Convert) ?? Enumerable.Empty<FootPrintHasFootPrint>()),
                IPCFootPrints = new(item.IPCFootPrints?.Select(FootPrintHasIPCFootPrintConverter.Instance().Convert) ?? Enumerable.Empty<FootPrintHasIPCFootPrint>()),
                TopAssignedFootprints = FootprintsConverter.Instance().Convert(item.TopAssignedFootprints),
                BottomAssignedFootprints = FootprintsConverter.Instance().Convert(item.BottomAssignedFootprints),
                CcmWorkspace = Ccm2WorkspaceConverter2.GetInstance().Convert(item.CcmWorkspace),
                LibraryRevision = RevisionConverter2.GetInstance().Convert(item.LibraryRevision),
                FootprintRevision = RevisionConverter2.GetInstance().Convert(item.FootprintRevision),
                ID = item.ID
            };
        }
        return null;
    }
}
