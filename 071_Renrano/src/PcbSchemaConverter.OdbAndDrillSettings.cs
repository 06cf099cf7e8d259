/*
 * Converts the PCB environment's output and display settings between in-memory model objects and
 * MessagePack schema records, in both directions. These cover opacity, ODB export, part
 * coordinate, NC drill chart, NC drill, solder and non-physical layer settings. Each setting type
 * has a pair of private methods: the ToSchema side writes a Version number and copies fields one
 * by one, and the FromSchema side copies them back without reading Version. Nested lists are
 * handed to the matching element converter. For example, OdbSetting calls the
 * ExportOdbLayerSetting pair, which in turn uses the shared LayerSet converter. A null input
 * always yields null, a null list stays null on save, and a null list becomes empty on load.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.Compression;
using System.Linq;
using System.Text;
using MessagePack;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using MessagePackSerializeSchemaPcbEnvironment = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment;
using MessagePackSerializeSchemaPcbOpacitySetting = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbOpacitySetting;
using MessagePackSerializeSchemaSolderProperty = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSolderProperty;
using MessagePackSerializeSchemaNonePhysicalLayer = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNonePhysicalLayer;
using MessagePackSerializeSchemaEditableLayer = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEditableLayer;
using MessagePackSerializeSchemaOdbSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaOdbSetting;
using MessagePackSerializeSchemaExportOdbLayerSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaExportOdbLayerSetting;
using MessagePackSerializeSchemaLayerSet = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaLayerSet;
using MessagePackSerializeSchemaPartCoordinateSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPartCoordinateSetting;
using MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader;
using MessagePackSerializeSchemaNCDrillChartSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillChartSetting;
using MessagePackSerializeSchemaNCDrillChartSettingMarkTable = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillChartSettingMarkTable;
using MessagePackSerializeSchemaNCDrillSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillSetting;
using MessagePackSerializeSchemaNCDrillSettingToolTable = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaNCDrillSettingToolTable;

internal sealed partial class PcbSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironment, PCBEnvironment>, ISchemaConverter
{
    #region [PCB]

    #region [PCBEnvironment]

    #region [PCBOpacitySetting]
    /// <summary>
    /// Writes opacity as a Version 1 record, copying the two enable flags, the shadow rate and both
    /// opacity values unchanged. A null setting returns null, so a missing opacity block stays
    /// missing in the saved data instead of being filled with defaults.
    /// </summary>
    private MessagePackSerializeSchemaPcbOpacitySetting ConvertPcbOpacitySettingToSchema(PCBOpacitySetting a)
    {
        if (a != null)
        {
            // Version 1 is written here, while the ODB, part coordinate and drill records below
            // write 2. None of the FromSchema methods in this file read Version, so changing a
            // number affects only what other readers of the schema see.
            MessagePackSerializeSchemaPcbOpacitySetting ret = new MessagePackSerializeSchemaPcbOpacitySetting
            {
                Version = 1,
                ShadowIsEnable = a.ShadowIsEnable,
                TransparencyIsEnable = a.TransparencyIsEnable,
                ShadowRate = a.ShadowRate,
                PolygonOpacity = a.PolygonOpacity,
                NonPolygonOpacity = a.NonPolygonOpacity
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Rebuilds the model opacity setting from the five stored values and ignores the stored
    /// Version. A null record gives back null, which mirrors the save side.
    /// </summary>
    private PCBOpacitySetting ConvertPcbOpacitySettingFromSchema(MessagePackSerializeSchemaPcbOpacitySetting a)
    {
        if (a != null)
        {
            PCBOpacitySetting ret = new PCBOpacitySetting
            {
                ShadowIsEnable = a.ShadowIsEnable,
                TransparencyIsEnable = a.TransparencyIsEnable,
                ShadowRate = a.ShadowRate,
                PolygonOpacity = a.PolygonOpacity,
                NonPolygonOpacity = a.NonPolygonOpacity
            };
            return ret;
        }

        return null;
    }
    #endregion

    #region [OdbSetting]

    #region [ExportOdbLayerSetting]
    /// <summary>
    /// Converts one ODB export layer entry. ExportLayers is mapped element by element through the
    /// LayerSetConverter singleton and collected into a new array. A null ExportLayers list is left
    /// null in the record because of the null-conditional. The explicit type arguments on Select
    /// pick the Convert overload that maps LayerSet to the schema type, since the load side calls a
    /// Convert of the same name in the opposite direction.
    /// </summary>
    private MessagePackSerializeSchemaExportOdbLayerSetting ConvertExportOdbLayerSettingToSchema(ExportOdbLayerSetting a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaExportOdbLayerSetting ret = new MessagePackSerializeSchemaExportOdbLayerSetting
            {
                Version = 1,
                ExportLayers = a.ExportLayers?.Select<LayerSet, MessagePackSerializeSchemaLayerSet>(LayerSetConverter.GetInstance().Convert).ToArray(),
                IsEnable = a.IsEnable,
                Name = a.Name,
                LayerNo = a.LayerNo,
                OdbLayerType = a.OdbLayerType
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Rebuilds one export layer entry, wrapping the converted layer sets in a RaiseEventList. When
    /// the record's ExportLayers is null, an empty sequence is used instead, so a save and reload
    /// changes a null list into an empty one. For example, a model with ExportLayers null saves as
    /// null and reloads with Count 0. Code that separates "unset" from "empty" will therefore not
    /// see that difference after loading.
    /// </summary>
    private ExportOdbLayerSetting ConvertExportOdbLayerSettingFromSchema(MessagePackSerializeSchemaExportOdbLayerSetting a)
    {
        if (a != null)
        {
            ExportOdbLayerSetting ret = new ExportOdbLayerSetting
            {
                ExportLayers = new RaiseEventList<LayerSet>(a.ExportLayers?.Select<MessagePackSerializeSchemaLayerSet, LayerSet>(LayerSetConverter.GetInstance().Convert) ?? Enumerable.Empty<LayerSet>()),
                IsEnable = a.IsEnable,
                Name = a.Name,
                LayerNo = a.LayerNo,
                OdbLayerType = a.OdbLayerType
            };
            return ret;
        }

        return null;
    }
    #endregion


    /// <summary>
    /// Writes the ODB setting as Version 2. Each export layer entry is passed through
    /// ConvertExportOdbLayerSettingToSchema, which keeps null elements as null array slots instead
    /// of dropping them. For example, three entries with a null in the middle save as an array of
    /// length 3 with null at index 1. A null ExportLayerSettings list stays null.
    /// </summary>
    private MessagePackSerializeSchemaOdbSetting ConvertOdbSettingToSchema(OdbSetting a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaOdbSetting ret = new MessagePackSerializeSchemaOdbSetting
            {
                Version = 2,
                ExportLayerSettings = a.ExportLayerSettings?.Select(p => ConvertExportOdbLayerSettingToSchema(p)).ToArray(),
                IsCompressZip = a.IsCompressZip,
                IsExportBom = a.IsExportBom,
                IsExportNet = a.IsExportNet
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Loads the ODB setting, converting each stored export layer entry with
    /// ConvertExportOdbLayerSettingFromSchema. The results go into a new RaiseEventList, and an
    /// empty one is used when the stored array is null. Null array slots come back as null list
    /// items, because the element converter returns null for null.
    /// </summary>
    private OdbSetting ConvertOdbSettingFromSchema(MessagePackSerializeSchemaOdbSetting a)
    {
        if (a != null)
        {
            OdbSetting ret = new OdbSetting
            {
                ExportLayerSettings = new RaiseEventList<ExportOdbLayerSetting>(a.ExportLayerSettings?.Select(p => ConvertExportOdbLayerSettingFromSchema(p)) ?? Enumerable.Empty<ExportOdbLayerSetting>()),
                IsCompressZip = a.IsCompressZip,
                IsExportBom = a.IsExportBom,
                IsExportNet = a.IsExportNet
            };
            return ret;
        }

        return null;
    }
    #endregion

    #region [PartCoordinateSetting]

    /// <summary>
    /// Writes part coordinate output settings as Version 2. Scalars such as unit, offsets, flip
    /// type and format are copied as they are. Each attribute header goes through
    /// PartCoordinateSettingAttributeHeaderSchemaConverter; the explicit generic arguments select
    /// its model-to-schema Convert. A null AttributeHeader list is saved as null.
    /// </summary>
    private MessagePackSerializeSchemaPartCoordinateSetting ConvertPartCoordinateSettingToSchema(PartCoordinateSetting a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaPartCoordinateSetting ret = new MessagePackSerializeSchemaPartCoordinateSetting
            {
                Version = 2,
                Unit = a.Unit,
                PartCoordinateType = a.PartCoordinateType,
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                FlipType = a.FlipType,
                Format = a.Format,
                AttributeHeader = a.AttributeHeader?.Select<PartCoordinateSettingAttributeHeader, MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader>(PartCoordinateSettingAttributeHeaderSchemaConverter.GetInstance().Convert).ToArray(),
                IsSplitWithMountType = a.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = a.IgnorePartUnOutputedOnBom
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Loads part coordinate settings. AttributeHeader is rebuilt as a RaiseEventList from the
    /// converted headers, falling back to an empty sequence when the record holds null. As with the
    /// other lists here, an unset header list reloads as an empty one.
    /// </summary>
    private PartCoordinateSetting ConvertPartCoordinateSettingFromSchema(MessagePackSerializeSchemaPartCoordinateSetting a)
    {
        if (a != null)
        {
            PartCoordinateSetting ret = new PartCoordinateSetting
            {
                Unit = a.Unit,
                PartCoordinateType = a.PartCoordinateType,
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                FlipType = a.FlipType,
                Format = a.Format,
                AttributeHeader = new RaiseEventList<PartCoordinateSettingAttributeHeader>(a.AttributeHeader?.Select<MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader, PartCoordinateSettingAttributeHeader>(PartCoordinateSettingAttributeHeaderSchemaConverter.GetInstance().Convert) ??
                                                                                           Enumerable.Empty<PartCoordinateSettingAttributeHeader>()),
                IsSplitWithMountType = a.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = a.IgnorePartUnOutputedOnBom
            };
            return ret;
        }

        return null;
    }
    #endregion

    #region [NCDrillChartSetting]

    #region [NCDrillChartSettingMarkTable]
    /// <summary>
    /// Saves one drill chart mark row as Version 2, copying mark type, tool, drill type, size,
    /// tolerances, plating, angle and layer span field for field. The load method below restores
    /// the same eleven fields, so a field added to one side must be added to the other or it will
    /// not survive a round trip.
    /// </summary>
    private MessagePackSerializeSchemaNCDrillChartSettingMarkTable ConvertNCDrillChartSettingMarkTableToSchema(NCDrillChartSettingMarkTable a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaNCDrillChartSettingMarkTable ret = new MessagePackSerializeSchemaNCDrillChartSettingMarkTable
            {
                Version = 2,
                MarkType = a.MarkType,
                Tool = a.Tool,
                DrillType = a.DrillType,
                Diameter = a.Diameter,
                Length = a.Length,
                PlusTolerance = a.PlusTolerance,
                MinusTolerance = a.MinusTolerance,
                Plated = a.Plated,
                Angle = a.Angle,
                StartLayer = a.StartLayer,
                EndLayer = a.EndLayer,
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Restores one drill chart mark row from its record, one field at a time. A null record
    /// returns null, which the chart converter then stores as a null entry in its MarkTable.
    /// </summary>
    private NCDrillChartSettingMarkTable ConvertNCDrillChartSettingMarkTableFromSchema(MessagePackSerializeSchemaNCDrillChartSettingMarkTable a)
    {
        if (a != null)
        {
            NCDrillChartSettingMarkTable ret = new NCDrillChartSettingMarkTable
            {
                MarkType = a.MarkType,
                Tool = a.Tool,
                DrillType = a.DrillType,
                Diameter = a.Diameter,
                Length = a.Length,
                PlusTolerance = a.PlusTolerance,
                MinusTolerance = a.MinusTolerance,
                Plated = a.Plated,
                Angle = a.Angle,
                StartLayer = a.StartLayer,
                EndLayer = a.EndLayer
            };
            return ret;
        }

        return null;
    }
    #endregion


    /// <summary>
    /// Saves the drill chart layout as Version 2, covering placement, text and outline metrics,
    /// units, outline toggles, grouping, font and plating split. VisibleColumns is copied into a
    /// new array. MarkTable rows go through ConvertNCDrillChartSettingMarkTableToSchema, and a null
    /// MarkTable is kept as null. Unlike the other lists in this file, VisibleColumns is read
    /// directly rather than through a null-conditional.
    /// </summary>
    private MessagePackSerializeSchemaNCDrillChartSetting ConvertNCDrillChartSettingToSchema(NCDrillChartSetting a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaNCDrillChartSetting ret = new MessagePackSerializeSchemaNCDrillChartSetting
            {
                Version = 2,
                Position = a.Position,
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                FlipType = a.FlipType,
                DigitOfFloat = a.DigitOfFloat,
                OutLineThickness = a.OutLineThickness,
                TextLineThickness = a.TextLineThickness,
                TextWidth = a.TextWidth,
                TextHeight = a.TextHeight,
                TextPitch = a.TextPitch,
                Margin = a.Margin,
                MarkSize = a.MarkSize, 
                VisibleColumns = a.VisibleColumns.ToArray(),
                MarkTable = a.MarkTable?.Select(p => ConvertNCDrillChartSettingMarkTableToSchema(p)).ToArray(),
                Unit = a.Unit,
                ShowRoundDrillOutline = a.ShowRoundDrillOutline,
                ShowSquareDrillOutline = a.ShowSquareDrillOutline,
                ShowSlotDrillOutline = a.ShowSlotDrillOutline,
                ShowRectangleDrillOutline = a.ShowRectangleDrillOutline,
                PrintGroupType = a.PrintGroupType,
                FontName = a.FontName,
                IsDivideByPlated = a.IsDivideByPlated
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Loads the drill chart layout. VisibleColumns is placed in a new ObservableCollection, whose
    /// constructor copies the stored strings, so later edits do not touch the record's array.
    /// MarkTable rows are converted and collected into a new ObservableCollection, with an empty
    /// one used when the stored table is null.
    /// </summary>
    private NCDrillChartSetting ConvertNCDrillChartSettingFromSchema(MessagePackSerializeSchemaNCDrillChartSetting a)
    {
        if (a != null)
        {
            NCDrillChartSetting ret = new NCDrillChartSetting
            {
                Position = a.Position,
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                FlipType = a.FlipType,
                DigitOfFloat = a.DigitOfFloat,
                OutLineThickness = a.OutLineThickness,
                TextLineThickness = a.TextLineThickness,
                TextWidth = a.TextWidth,
                TextHeight = a.TextHeight,
                TextPitch = a.TextPitch,
                Margin = a.Margin,
                MarkSize = a.MarkSize,
                VisibleColumns = new ObservableCollection<string>(a.VisibleColumns),
                MarkTable = new ObservableCollection<NCDrillChartSettingMarkTable>(
                    a.MarkTable?.Select(p => ConvertNCDrillChartSettingMarkTableFromSchema(p)) ?? Enumerable.Empty<NCDrillChartSettingMarkTable>()),
                Unit = a.Unit,
                ShowRoundDrillOutline = a.ShowRoundDrillOutline,
                ShowSquareDrillOutline = a.ShowSquareDrillOutline,
                ShowSlotDrillOutline = a.ShowSlotDrillOutline,
                ShowRectangleDrillOutline = a.ShowRectangleDrillOutline,
                PrintGroupType = a.PrintGroupType,
                FontName = a.FontName,
                IsDivideByPlated = a.IsDivideByPlated
            };
            return ret;
        }

        return null;
    }
    #endregion

    #region [NCDrillSetting]

    #region [NCDrillSettingToolTable]
    /// <summary>
    /// Saves one NC drill tool row as Version 2. Its fields match the chart mark row except that
    /// there is no Tool value; the record type here has no such member to fill.
    /// </summary>
    private MessagePackSerializeSchemaNCDrillSettingToolTable ConvertNCDrillSettingToolTableToSchema(NCDrillSettingToolTable a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaNCDrillSettingToolTable ret = new MessagePackSerializeSchemaNCDrillSettingToolTable
            {
                Version = 2,
                MarkType = a.MarkType,
                DrillType = a.DrillType,
                Diameter = a.Diameter,
                Length = a.Length,
                PlusTolerance = a.PlusTolerance,
                MinusTolerance = a.MinusTolerance,
                Plated = a.Plated,
                Angle = a.Angle,
                StartLayer = a.StartLayer,
                EndLayer = a.EndLayer
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Restores one NC drill tool row field for field. A null record gives null, which the drill
    /// setting converter keeps as a null item in ToolTable.
    /// </summary>
    private NCDrillSettingToolTable ConvertNCDrillSettingToolTableFromSchema(MessagePackSerializeSchemaNCDrillSettingToolTable a)
    {
        if (a != null)
        {
            NCDrillSettingToolTable ret = new NCDrillSettingToolTable
            {
                MarkType = a.MarkType,
                DrillType = a.DrillType,
                Diameter = a.Diameter,
                Length = a.Length,
                PlusTolerance = a.PlusTolerance,
                MinusTolerance = a.MinusTolerance,
                Plated = a.Plated,
                Angle = a.Angle,
                StartLayer = a.StartLayer,
                EndLayer = a.EndLayer
            };
            return ret;
        }

        return null;
    }
    #endregion


    /// <summary>
    /// Saves NC drill output settings as Version 2. These include Gerber type, integer and fraction
    /// digit counts, unit, zero suppression, report options, offsets, flip, slot output and pitch,
    /// grouping, prefix and plating split. ToolTable rows are converted with
    /// ConvertNCDrillSettingToolTableToSchema, and a null table stays null.
    /// </summary>
    private MessagePackSerializeSchemaNCDrillSetting ConvertNCDrillSettingToSchema(NCDrillSetting a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaNCDrillSetting ret = new MessagePackSerializeSchemaNCDrillSetting
            {
                Version = 2,
                GerberType = a.GerberType,
                DigitOfInt = a.DigitOfInt,
                DigitOfFloat = a.DigitOfFloat,
                Unit = a.Unit,
                ZeroSuppressionType = a.ZeroSuppressionType,
                IsExportReport = a.IsExportReport,
                ReportExtension = a.ReportExtension,
                ToolTable = a.ToolTable?.Select(p => ConvertNCDrillSettingToolTableToSchema(p)).ToArray(),
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                FlipType = a.FlipType,
                SlotOutputType = a.SlotOutputType,
                SlotSequentialPitch = a.SlotSequentialPitch,
                OutputGroup = a.OutputGroup,
                Prefix = a.Prefix,
                IsDivideByPlated = a.IsDivideByPlated
            };
            return ret;
        }

        return null;
    }
    /// <summary>
    /// Loads NC drill output settings. ToolTable is rebuilt as a RaiseEventList of converted rows,
    /// or as an empty list when the record's table is null. Scalar values are copied back without
    /// range checks, so any digit counts or pitches stored in the record reach the model as they
    /// are.
    /// </summary>
    private NCDrillSetting ConvertNCDrillSettingFromSchema(MessagePackSerializeSchemaNCDrillSetting a)
    {
        if (a != null)
        {
            NCDrillSetting ret = new NCDrillSetting
            {
                GerberType = a.GerberType,
                DigitOfInt = a.DigitOfInt,
                DigitOfFloat = a.DigitOfFloat,
                Unit = a.Unit,
                ZeroSuppressionType = a.ZeroSuppressionType,
                IsExportReport = a.IsExportReport,
                ReportExtension = a.ReportExtension,
                ToolTable = new RaiseEventList<NCDrillSettingToolTable>(a.ToolTable?.Select(p => ConvertNCDrillSettingToolTableFromSchema(p)) ?? Enumerable.Empty<NCDrillSettingToolTable>()),
                OffsetX = a.OffsetX,
                OffsetY = a.OffsetY,
                FlipType = a.FlipType,
                SlotOutputType = a.SlotOutputType,
                SlotSequentialPitch = a.SlotSequentialPitch,
                OutputGroup = a.OutputGroup,
                Prefix = a.Prefix,
                IsDivideByPlated = a.IsDivideByPlated
            };
            return ret;
        }

        return null;
    }
    #endregion

    #region [SolderProperty]
    /// <summary>
    /// Saves solder properties as a Version 1 record holding only thickness and specific gravity. A
    /// null property returns null.
    /// </summary>
    private MessagePackSerializeSchemaSolderProperty ConvertSolderPropertyToSchema(SolderProperty a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaSolderProperty ret = new MessagePackSerializeSchemaSolderProperty
            {
                Version = 1,
                Thickness = a.Thickness,
                SpecificGravity = a.SpecificGravity
            };
            return ret;
        }
        return null;
    }
    /// <summary>
    /// Restores thickness and specific gravity into a new SolderProperty, giving null for a null
    /// record.
    /// </summary>
    private SolderProperty ConvertSolderPropertyFromSchema(MessagePackSerializeSchemaSolderProperty a)
    {
        if (a != null)
        {
            SolderProperty ret = new SolderProperty
            {
                Thickness = a.Thickness,
                SpecificGravity = a.SpecificGravity
            };
            return ret;
        }
        return null;
    }
    #endregion

    #region [NonePhysicalLayer]
    /// <summary>
    /// Saves a non-physical layer group as Version 1. Each editable layer is converted through the
    /// converter returned by EditableLayerConverter.GetEditableLayerConverter, using its
    /// model-to-schema Convert overload. The model member temp is written to the record's
    /// LayerNumber, so the two names differ across the boundary. A null Layers list is saved as
    /// null.
    /// </summary>
    private MessagePackSerializeSchemaNonePhysicalLayer ConvertNonePhysicalLayerToSchema(NonePhysicalLayer a)
    {
        if (a != null)
        {
            MessagePackSerializeSchemaNonePhysicalLayer ret = new MessagePackSerializeSchemaNonePhysicalLayer
            {
                Version = 1,
                Layers = a.Layers?.Select<EditableLayer, MessagePackSerializeSchemaEditableLayer>(EditableLayerConverter.GetEditableLayerConverter().Convert).ToArray(),
                LayerNumber = a.temp,
                IsVisible = a.IsVisible,
                IsEnable = a.IsEnable
            };
            return ret;
        }
        return null;
    }
    /// <summary>
    /// Loads a non-physical layer group. LayerNumber is written back into temp, and the editable
    /// layers are converted into a new RaiseEventList, which is left empty when the record holds no
    /// layer array. Visibility and enable flags are copied directly.
    /// </summary>
    private NonePhysicalLayer ConvertNonePhysicalLayerFromSchema(MessagePackSerializeSchemaNonePhysicalLayer a)
    {
        if (a != null)
        {
            NonePhysicalLayer ret = new NonePhysicalLayer
            {
                Layers = new RaiseEventList<EditableLayer>(a.Layers?.Select<MessagePackSerializeSchemaEditableLayer, EditableLayer>(EditableLayerConverter.GetEditableLayerConverter().Convert) ?? Enumerable.Empty<EditableLayer>()),
                temp = a.LayerNumber,
                IsVisible = a.IsVisible,
                IsEnable = a.IsEnable
            };
            return ret;
        }
        return null;
    }
    #endregion

    #endregion

    #endregion
}
