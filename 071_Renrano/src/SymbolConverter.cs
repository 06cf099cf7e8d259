/*
 * Converts a placed Symbol to and from its version-1 MessagePack record. References to its
 * library, symbol group and gate are stored as instance IDs. Attributes go through
 * SymbolHasAttributeConverter, inner objects through DataDictionaryConverter2 and the workspace
 * through Ccm2WorkspaceConverter3; everything else is copied directly.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using System;
using System.Linq;

internal sealed class SymbolConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataSymbol, Symbol>, ISchemaConverter
{
    /// <summary>
    /// Returns the one static instance; the class keeps no state of its own.
    /// </summary>
    internal static SymbolConverter GetInstance() { return SymbolConverter.instance; }
    public MessagePackSerializeSchemaDataSymbol Convert(Symbol item)
    {
        if (item == null) return null;
        // On save Attributes is null-propagated and turned into an array, so a null attribute list
        // is written as null and an empty list as an empty array.
        return new MessagePackSerializeSchemaDataSymbol()
        {
            Version = 1,

            LibraryInstanceID = item.LibraryInstanceID,
            SymbolGroupInstanceID = item.SymbolGroupInstanceID,
            GateInstanceID = item.GateInstanceID,

            Visible = item.Visible,

            PointX = item.PointX,
            PointY = item.PointY,
            InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),
            Attributes = item.Attributes?.Select(SymbolHasAttributeConverter.Instance().Convert).ToArray(),

            AlternateAxisSymbolPath = item.AlternateAxisSymbolPath,

            CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(item.CcmWorkspace),

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    public Symbol Convert(MessagePackSerializeSchemaDataSymbol item)
    {
        if (item == null) return null;
        // On load Attributes is always a new RaiseEventList, empty when the record holds null, so
        // a round trip turns a null list into an empty one. CcmWorkspace is handed to its
        // converter as is, with no null check here.
        return new Symbol()
        {
            LibraryInstanceID = item.LibraryInstanceID,
            SymbolGroupInstanceID = item.SymbolGroupInstanceID,
            GateInstanceID = item.GateInstanceID,

            Visible = item.Visible,

            PointX = item.PointX,
            PointY = item.PointY,
            InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),
            Attributes = new RaiseEventList<SymbolHasAttribute>(item.Attributes?.Select(SymbolHasAttributeConverter.Instance().Convert) ?? Enumerable.Empty<SymbolHasAttribute>()),

            AlternateAxisSymbolPath = item.AlternateAxisSymbolPath,

            CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(item.CcmWorkspace),

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    private static readonly SymbolConverter instance = new SymbolConverter();
}
