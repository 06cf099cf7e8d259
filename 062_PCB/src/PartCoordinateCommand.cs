/*
 * Builds the columns and per-part rows for a part coordinate export. ColumnHeader.CreateColumns
 * turns each configured attribute into one typed header. ComponentRecord fills a value for each
 * header from a footprint, with fixed handling for the panel name, reference and placement columns
 * and BOM attribute reads for the rest. Placement coordinates pass through base point selection,
 * optional axis flips and offsets before unit conversion. Records sort top-side parts before
 * bottom-side parts, then by reference.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Renrano.Command.PCB;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

/// <summary>
/// Equality and hashing use both the column type and the export name, so headers can key the value
/// dictionary in ComponentRecord.
/// </summary>
internal sealed class ColumnHeader
{
    public enum ColumnType { PanelName, Reference, PlacementX, PlacementY, PlacementSide, PlacementAngle, Other }

    private readonly string Name;
    private readonly ColumnType Type;

    public string ExportName() => Name;
    public ColumnType Column() => Type;

    public static ColumnHeader PanelNameColumn() => new ColumnHeader(nameof(ColumnType.PanelName), ColumnType.PanelName);

    private ColumnHeader(string p, ColumnType x)
    {
        Name = p;
        Type = x;
    }

    /// <summary>
    /// Each attribute yields exactly one header, because EnumerateColumnType yields a single type
    /// on every path; the output keeps the input order.
    /// </summary>
    public static List<ColumnHeader> CreateColumns(List<PartCoordinateSettingAttributeHeader> p)
    {
        var x = new List<ColumnHeader>();

        foreach (var ab in p)
            foreach (var t in EnumerateColumnType(ab.AttributeName))
                x.Add(new ColumnHeader(ConvertColumnHeaderName(t, ab.AttributeName), t));

        return x;
    }

    public override bool Equals(object obj)
    {
        var col = obj as ColumnHeader;
        if (col == null) return false;
        if (Column() != col.Column()) return false;

        return ExportName() == col.ExportName();
    }

    /// <summary>
    /// Stays consistent with Equals, since both values compared there feed the hash.
    /// </summary>
    public override int GetHashCode() => Column().GetHashCode() ^ ExportName().GetHashCode();

    /// <summary>
    /// An attribute name that maps to no defined attribute, or to one not listed below, becomes
    /// Other.
    /// </summary>
    private static IEnumerable<ColumnType> EnumerateColumnType(string attributeName)
    {
        var attribute = attributeName.ToDefinitionedAttribute();
        if (attribute == null)
        {
            yield return ColumnType.Other;
            yield break;
        }

        switch (attribute.ToBitType())
        {
            case DefinitionedAttribute.BitType.Reference:
                yield return ColumnType.Reference;
                break;
            case DefinitionedAttribute.BitType.PlacementX:
                yield return ColumnType.PlacementX;
                break;
            case DefinitionedAttribute.BitType.PlacementY:
                yield return ColumnType.PlacementY;
                break;
            case DefinitionedAttribute.BitType.PlacementSide:
                yield return ColumnType.PlacementSide;
                break;
            case DefinitionedAttribute.BitType.PlacementAngle:
                yield return ColumnType.PlacementAngle;
                break;
            default:
                yield return ColumnType.Other;
                break;
        }
    }

    /// <summary>
    /// Placement columns are exported under the enum name, such as PlacementX. Reference and Other
    /// columns keep the attribute's converted export name.
    /// </summary>
    private static string ConvertColumnHeaderName(ColumnType type, string attributeName)
    {
        switch (type)
        {
            case ColumnType.PlacementX:
            case ColumnType.PlacementY:
            case ColumnType.PlacementSide:
            case ColumnType.PlacementAngle:
                return type.ToString();
            default:
                return DefinitionedAttribute.ConvertAttributeNameToExport(attributeName);
        }
    }
}

internal sealed class ComponentRecord : System.IComparable<ComponentRecord>
{
    public enum LayerSide { Top = 0, Bottom = 1 }

    private readonly Reference PartReference;
    private readonly LayerSide Side;
    private readonly MountType Type;

    private readonly Dictionary<ColumnHeader, string> Datas;

    public Reference GetReference() => PartReference;
    public LayerSide GetKind() => Side;
    public MountType GetMountType() => Type;
    public Dictionary<ColumnHeader, string> GetColumnValues() => Datas;

    public ComponentRecord(FootPrint footPrint, List<ColumnHeader> columns, PartCoordinateSetting setting, string panelName)
    {
        PartReference = new Reference(footPrint.Reference);
        Side = ToLayerSide(footPrint.Layer);

        var mountType = footPrint.GetFootPrintHasAttribute(DefinitionedAttribute.MountType.ToString());
        // A missing or empty mount type attribute yields MountType.None without a lookup.
        Type = mountType.IsEmpty() ? MountType.None : MountType.GetType(mountType);

        Datas = CreateValues(footPrint, columns, setting, panelName);
    }

    /// <summary>
    /// Top sorts before Bottom regardless of reference, and references decide within one side. For
    /// example, a bottom part R1 follows a top part R9.
    /// </summary>
    public int CompareTo(ComponentRecord other)
    {
        if (GetKind() == other.GetKind()) return GetReference().CompareTo(other.GetReference());

        return GetKind() == LayerSide.Top ? -1 : 1;
    }

    /// <summary>
    /// Layer 1 maps to Top and 255 to Bottom. Any other value breaks into an attached debugger and
    /// then falls back to Top.
    /// </summary>
    private LayerSide ToLayerSide(int layer)
    {
        switch (layer)
        {
            case 1:
                return LayerSide.Top;
            case 255:
                return LayerSide.Bottom;
            default:
                if (Debugger.IsAttached)
                    Debugger.Break();
                return LayerSide.Top;
        }
    }

    private Dictionary<ColumnHeader, string> CreateValues(FootPrint footPrint, List<ColumnHeader> columns, PartCoordinateSetting setting, string panelName)
    {
        // Shared across all columns of this footprint, so repeated BOM attribute reads can reuse
        // earlier results.
        var attributeCache = new Dictionary<string, string>();
        var values = new Dictionary<ColumnHeader, string>();

        // Computed once up front because both placement columns use it.
        var (pointX, pointY) = GetOutputPoint(footPrint, setting);
        var unit = setting.Unit.ToUnitType();

        foreach (var column in columns)
        {
            // Fixed column types are handled here and skip the attribute lookup through continue.
            // values.Add throws if two columns compare equal, so the column list must hold
            // distinct headers.
            switch (column.Column())
            {
                case ColumnHeader.ColumnType.PanelName:
                    values.Add(column, panelName);
                    continue;
                case ColumnHeader.ColumnType.Reference:
                    values.Add(column, footPrint.Reference);
                    continue;
                case ColumnHeader.ColumnType.PlacementX:
                    values.Add(column, UnitConverterD.Du2SomeUnit(unit, pointX).ToString());
                    continue;
                case ColumnHeader.ColumnType.PlacementY:
                    values.Add(column, UnitConverterD.Du2SomeUnit(unit, pointY).ToString());
                    continue;
                case ColumnHeader.ColumnType.PlacementSide:
                    values.Add(column, footPrint.SharedLayer == 1 ? StringTable.GetString(84925) : StringTable.GetString(84916));
                    continue;
                case ColumnHeader.ColumnType.PlacementAngle:
                    values.Add(column, UnitConverterD.Du2Degree(footPrint.Angle).ToString());
                    continue;
            }

            // The footprint must implement IBomAttributeReader, or this cast throws.
            var reader = (IBomAttributeReader)footPrint;
            var attribute = column.ExportName().ToDefinitionedAttribute();
            if (attribute == null)
            {
                values.Add(column, reader.GetBomAttribute(column.ExportName(), attributeCache));
                continue;
            }

            switch (attribute.ToBitType())
            {
                case DefinitionedAttribute.BitType.MaxHeight:
                    // MaxHeight and BodyHeight differ only in the flag passed to GetMaxHeight.
                    values.Add(column, UnitConverterD.Du2SomeUnit(unit, footPrint.GetMaxHeight(true)).ToString());
                    break;
                case DefinitionedAttribute.BitType.BodyHeight:
                    values.Add(column, UnitConverterD.Du2SomeUnit(unit, footPrint.GetMaxHeight(false)).ToString());
                    break;
                case DefinitionedAttribute.BitType.FootPrintType:
                    // Only the jumper type is exported; any other footprint type gives an empty
                    // cell.
                    values.Add(column, footPrint.FootPrintType == FootPrintType.Jumper.ToString() ? FootPrintType.Jumper.ToString() : string.Empty);
                    break;
                default:
                    var value = reader.GetBomAttribute(column.ExportName(), attributeCache);
                    value = DefinitionedAttribute.ConvertValueToExportString(column.ExportName(), value);
                    values.Add(column, value);
                    break;
            }
        }

        return values;
    }

    /// <summary>
    /// Flips apply before offsets, and both work in internal units before conversion. For example,
    /// base (100, -50) with X flipped and offset (10, 20) gives (-90, -30).
    /// </summary>
    private (long, long) GetOutputPoint(FootPrint footPrint, PartCoordinateSetting setting)
    {
        var (pointX, pointY) = GetBasePoint(footPrint, setting);

        if (setting.GetFlipX()) pointX = -pointX;
        if (setting.GetFlipY()) pointY = -pointY;

        pointX += setting.OffsetX;
        pointY += setting.OffsetY;

        return (pointX, pointY);
    }

    private (long, long) GetBasePoint(FootPrint footPrint, PartCoordinateSetting setting)
    {
        // With mount point output enabled, the first mount point wins; a footprint without mount
        // points falls through to the rules below.
        if (setting.IsOutputMountPoint)
        {
            foreach (AbstractData mountPoint in footPrint.SharedInnerObjects.MountPoints)
                return (mountPoint.SharedPointX, mountPoint.SharedPointY);
        }

        if (setting.PartCoordinateType == PartCoordinateType.Origin.ToString())
        {
            var center = footPrint.CenterPoint();
            return (center.X, center.Y);
        }

        // Otherwise the center of the area spanning all pad stack centers is used, with each
        // coordinate passed through Floor(3).
        var builder = new MaximalAreaBuilder();
        foreach (AbstractData padStack in footPrint.SharedInnerObjects.PadStacks)
            builder.AddPoint(padStack.CenterPoint());

        PointL areaCenter = builder.Build().GetCenterPoint();

        return (areaCenter.X.Floor(3), areaCenter.Y.Floor(3));
    }
}
