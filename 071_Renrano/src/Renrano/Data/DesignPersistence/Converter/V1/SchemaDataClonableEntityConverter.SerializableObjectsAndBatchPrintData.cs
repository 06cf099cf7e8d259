/*
 * Converts the program's serializable objects, and batch-print data and print settings in
 * particular, into MessagePack schema objects for saving, and converts them back when loading.
 * ToSchemaSerializableObject and FromSchemaSerializableObject pick a converter by runtime type and
 * hand the object to a per-type method, to another part of this class, or to a separate converter
 * instance. The print-setting and batch-print types are mapped here field by field. The write side
 * stamps a Version (1, or 2 for the Schema.V2 types), and the read side never looks at it. Null
 * input gives null output throughout.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Renrano.Data.DesignPersistence.Schema.V1;
using System.Runtime.CompilerServices;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<
        MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>, ISchemaConverter
    {
		/// <summary>
		/// Copies the three fields of one batch item into a version-1 schema item. A null item maps
		/// to null rather than throwing, so null entries in BatchPrintData.Items stay null in the
		/// array that ToSchemaBatchPrintData builds through Select.
		/// </summary>
		private MessagePackSerializeSchemaBatchPrintDataItem ToSchemaBatchPrintDataItem(BatchPrintDataItem item)
        {
            return item == null ? null :
                new MessagePackSerializeSchemaBatchPrintDataItem()
                {
                    Version = 1,
                    SubItemType = item.SubItemType,
                    OutputName = item.OutputName,
                    IsChecked = item.IsChecked,
                };
        }
        /// <summary>
        /// Reverse of ToSchemaBatchPrintDataItem: the same three fields, with the schema's Version
        /// ignored. A null schema entry becomes a null item in the rebuilt collection.
        /// </summary>
        private BatchPrintDataItem FromSchemaBatchPrintDataItem(MessagePackSerializeSchemaBatchPrintDataItem schema)
        {
            return schema == null ? null :
                new BatchPrintDataItem()
                {
                    SubItemType = schema.SubItemType,
                    OutputName = schema.OutputName,
                    IsChecked = schema.IsChecked,
                };
        }
        /// <summary>
        /// Write-side dispatcher over every serializable type this converter knows. A C#
        /// type-pattern switch tests the cases from top to bottom and takes the first match. So if
        /// a listed type derives from a type listed above it, it takes the earlier branch. A case
        /// for a derived type must therefore sit above its base's case, or it is never reached.
        /// </summary>
        Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataSerializableObject ToSchemaSerializableObject(
            SerializableObject value)
		{
			// Type patterns never match null, so a null value skips every case and lands in
			// default.
			switch (value)
			{
                case PrinterSettingData x:
                    return ToSchemaPrinterSettingData(x);
                case BatchPrintData x:
                    return ToSchemaBatchPrintData(x);
				case AbstractPrintSetting x:
					return ToSchemaAbstractPrintSetting(x);
				case BatchPrintSetting x:
					return ToSchemaBatchPrintSetting(x);
				case BatchPrintSettings x:
					return ToSchemaBatchPrintSettings(x);
				case ClonableEntity x:
					return ToSchemaDataClonableEntity(x);
				case SchematicEnvironment x:
					return ToSchemaSchematicEnvironment(x);
				case SCHClipboard x:
					return ToSchemaClipboard(x);
				case AbstractData x:
					// AbstractData is handed to the shared AbstractDataConverter instance rather
					// than mapped here.
					return AbstractDataConverter.GetInstance().Convert(x);
				case PcbImageKey x:
					return WritePcbImageKey(x);
				case PcbExportLayerSetting x:
					return WritePcbExportLayerSetting(x);
				case ExportLayerSet x:
					return WriteExportLayerSet(x);
				case Scale x:
					return ScaleToSchema(x);
				case BoardSize x:
					return ToSchemaSerializableObject(x);
				case PcbImageSideViewFilter x:
					return WritePcbImageSideViewFilter(x);
				case HeightFilter x:
					return ToSchemaSerializableObject(x);
				case ReferenceFilter x:
					return ToSchemaSerializableObject(x);
				case PcbSheetID x:
					return ToSchemaSerializableObject(x);
				case DataDictionary x:
					return ToSchemaDataDictionary(x);
				case DeviceBlockEntity x:
					return WriteDeviceBlockEntity(x);
				case RcViewFilter x:
					return WriteRcViewFilter(x);
				case AbstractErrorData x:
					return WriteAbstractErrorData(x);
				case ErrorDataDictionary x:
					return WriteErrorDataDictionary(x);
				case AbstractDataIdentifier x:
					return ToSchemaDataIdentifier(x);
				case SystemEnvironment x:
					return ToSchemaSystemEnvironment(x);
                // Reached for null and for any runtime type not listed above.
                default:
                    // Null calls the debug break hook and yields null. A non-null unlisted object
                    // yields a bare base schema carrying only Version 1, so none of its own data
                    // is written. On load, that base schema matches no case in
                    // FromSchemaSerializableObject and comes back as a plain SerializableObject.
                    if (value == null)
                    {
                        Renrano.Utility.Debug.Setting.Break();
                        return null;
                    }
                    return new Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataSerializableObject()
                        {
                            Version = 1,
                        };
            }
        }
        /// <summary>
        /// Read-side mirror of ToSchemaSerializableObject, dispatching on the schema object's
        /// runtime type with the same first-match-wins order. Four cases match Schema.V2 types:
        /// printer settings, PCB image key, PCB export layer setting and export layer set. Those
        /// types are recognised only in their V2 form here. The target methods are named From…, To…
        /// or Read…, but each one turns a schema object into a data object.
        /// </summary>
        SerializableObject FromSchemaSerializableObject(
            Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDataSerializableObject value)
        {
            switch (value)
            {
                case Schema.V2.MessagePackSerializeSchemaPrinterSettingData x:
                    return FromSchemaPrinterSettingData(x);
                case MessagePackSerializeSchemaBatchPrintData x:
                    return FromSchemaBatchPrintData(x);
                case MessagePackSerializeSchemaAbstractPrintSetting x:
                    return FromSchemaAbstractPrintSetting(x);
                case MessagePackSerializeSchemaBatchPrintSetting x:
                    return ToBatchPrintSetting(x);
                case MessagePackSerializeSchemaBatchPrintSettings x:
                    return ToBatchPrintSettings(x);
                case MessagePackSerializeSchemaDataClonableEntity x:
                    return ToClonableEntity(x);
                case MessagePackSerializeSchemaSchematicEnvironment x:
                    return ToSchematicEnvironment(x);
                case MessagePackSerializeSchemaSCHClipboard x:
                    return FromSchemaClipboard(x);
                case MessagePackSerializeSchemaAbstractData x:
                    // The same AbstractDataConverter instance handles the reverse direction
                    // through its Convert overload for the schema type.
                    return AbstractDataConverter.GetInstance().Convert(x);
                case Schema.V2.MessagePackSerializeSchemaPcbImageKey x:
                    return ReadPcbImageKey(x);
                case Schema.V2.MessagePackSerializeSchemaPcbExportLayerSetting x:
                    return ReadPcbExportLayerSetting(x);
                case Schema.V2.MessagePackSerializeSchemaExportLayerSet x:
                    return ReadExportLayerSet(x);
                case MessagePackSerializeSchemaScale x:
                    return ScaleFromSchema(x);
                case MessagePackSerializeSchemaBoardSize x:
                    return FromSchemaSerializableObject(x);
                case MessagePackSerializeSchemaPcbImageSideViewFilter x:
                    return ReadPcbImageSideViewFilter(x);
                case MessagePackSerializeSchemaHeightFilter x:
                    return FromSchemaSerializableObject(x);
                case MessagePackSerializeSchemaReferenceFilter x:
                    return FromSchemaSerializableObject(x);
                case MessagePackSerializeSchemaPcbSheetID x:
                    return FromSchemaSerializableObject(x);
                case MessagePackSerializeSchemaDataDictionary x:
                    return FromSchemaDataDictionary(x);
                case MessagePackSerializeSchemaDeviceBlockEntity x:
                    return ReadDeviceBlockEntity(x);
                case MessagePackSerializeSchemaRcViewFilter x:
                    return ReadRcViewFilter(x);
                case MessagePackSerializeSchemaAbstractErrorData x:
                    return ReadAbstractErrorData(x);
                case MessagePackSerializeSchemaErrorDataDictionary x:
                    return ToErrorDataDictionary(x);
                case MessagePackSerializeSchemaAbstractDataIdentifier x:
                    return FromSchemaDataIdentifier(x);
                case MessagePackSerializeSchemaSystemEnvironment x:
                    return FromSchemaSystemEnvironment(x);
                default:
                    // As on the write side, null calls the debug break hook and returns null. An
                    // unrecognised schema object becomes an empty SerializableObject, not null, so
                    // callers get an object with no data restored.
                    if (value == null)
                    {
                        Renrano.Utility.Debug.Setting.Break();
                        return null;
                    }
                    return new SerializableObject();
            }
        }
        /// <summary>
        /// Both directions of printer settings go through PrinterSettingDataConverter.Instance. The
        /// compile-time argument type selects the Convert overload, and the result is the V2 schema
        /// type.
        /// </summary>
        Schema.V2.MessagePackSerializeSchemaPrinterSettingData ToSchemaPrinterSettingData(PrinterSettingData x)
        {
            return PrinterSettingDataConverter.Instance.Convert(x);
        }
        /// <summary>
        /// Inverse of ToSchemaPrinterSettingData, through the same converter instance.
        /// </summary>
        PrinterSettingData FromSchemaPrinterSettingData(Schema.V2.MessagePackSerializeSchemaPrinterSettingData x)
        {
            return PrinterSettingDataConverter.Instance.Convert(x);
        }
        
        /// <summary>
        /// Null Items stays null through the ?. operator. Otherwise each item goes through
        /// ToSchemaBatchPrintDataItem, and ToArray captures the items at the moment of writing.
        /// </summary>
        Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBatchPrintData ToSchemaBatchPrintData(BatchPrintData x)
        {
            return x == null ? null :
                new Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBatchPrintData()
                {
                    Version = 1,
                    OutputDir = x.OutputDir,
                    Items = x.Items?.Select(ToSchemaBatchPrintDataItem).ToArray(),
                };
        }
        /// <summary>
        /// Items is never null after reading. A null schema array is swapped for an empty sequence
        /// before the ObservableCollection is built. For example, saving a BatchPrintData whose
        /// Items is null stores a null array, and loading it back gives an empty collection with
        /// Count 0.
        /// </summary>
        BatchPrintData FromSchemaBatchPrintData(Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBatchPrintData x)
        {
            return x == null ? null :
                new BatchPrintData()
                {
                    OutputDir = x.OutputDir,
                    Items = new ObservableCollection<BatchPrintDataItem>(
                        x.Items?.Select(FromSchemaBatchPrintDataItem) ?? Enumerable.Empty<BatchPrintDataItem>()),
                };
        }
        /// <summary>
        /// Dispatches a print setting to its per-type writer, with the same first-match-wins order
        /// as ToSchemaSerializableObject. A derived setting type must stay above any base it
        /// inherits from among these cases.
        /// </summary>
        Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPrintSetting ToSchemaAbstractPrintSetting(
            AbstractPrintSetting value)
        {
            switch (value)
            {
                case PartCoordinatePrintSetting x:
                    return ToSchemaPartCoordinatePrintSetting(x);
                case IPCPrintSetting x:
                    return ToSchemaIPCPrintSetting(x);
                case OdbPrintSetting x:
                    return ToSchemaOdbPrintSetting(x);
                case NCDrillChartPrintSetting x:
                    return ToSchemaNCDrillChartPrintSetting(x);
                case NCDrillPrintSetting x:
                    return ToSchemaNCDrillPrintSetting(x);
                case GerberExportPrintSetting x:
                    return ToSchemaGerberExportPrintSetting(x);
                case GerberPrintSetting x:
                    return ToSchemaGerberPrintSetting(x);
                case PCBExportPrintSetting x:
                    return ToSchemaPcbExportPrintSetting(x);
                case SchSheetPrintSetting x:
                    return ToSchemaSchSheetPrintSetting(x);
                case BomPrintSetting x:
                    return ToSchemaBomPrintSetting(x);
                case PCBNetlistPrintSetting x:
                    return ToSchemaPcbNetlistPrintSetting(x);
                case NetlistPrintSetting x:
                    return ToSchemaNetlistPrintSetting(x);
                case DRCReportPrintSetting x:
                    return ToSchemaDrcReportPrintSetting(x);
                case SOLDAFENReportPrintSetting x:
                    return ToSchemaSoldafenReportPrintSetting(x);
                default:
                    // Null calls the debug break hook and returns null. Any other unlisted setting
                    // type is still written, as a concrete fallback schema that keeps only
                    // OutputName and IsChecked.
                    if (value == null)
                    {
                        Renrano.Utility.Debug.Setting.Break();
                        return null;
                    }
                    // FromSchemaAbstractPrintSetting has no case named for
                    // MessagePackSerializeSchemaConcreteAbstractPrintSetting. Unless that type
                    // derives from one of the schema types listed there, such a saved setting
                    // reaches that method's default and reads back as null.
                    return new MessagePackSerializeSchemaConcreteAbstractPrintSetting()
                        {
                            Version = 1,
                            OutputName = value.OutputName,
                            IsChecked = value.IsChecked,
                        };
            }
        }
        /// <summary>
        /// Unlike the other readers, this one has no fallback object. Null and unrecognised schema
        /// types both call the debug break hook and return null, so callers building setting lists
        /// must expect null entries.
        /// </summary>
        AbstractPrintSetting FromSchemaAbstractPrintSetting(
            Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPrintSetting value)
        {
            switch (value)
            {
                case MessagePackSerializeSchemaPartCoordinatePrintSetting x:
                    return FromSchemaPartCoordinatePrintSetting(x);
                case MessagePackSerializeSchemaIPCPrintSetting x:
                    return FromSchemaIPCPrintSetting(x);
                case MessagePackSerializeSchemaOdbPrintSetting x:
                    return FromSchemaOdbPrintSetting(x);
                // The drill-chart setting is matched only as a Schema.V2 type, which agrees with
                // ToSchemaNCDrillChartPrintSetting writing that type with Version 2.
                case Schema.V2.MessagePackSerializeSchemaNCDrillChartPrintSetting x:
                    return FromSchemaNCDrillChartPrintSetting(x);
                case MessagePackSerializeSchemaNCDrillPrintSetting x:
                    return FromSchemaNCDrillPrintSetting(x);
                case MessagePackSerializeSchemaGerberExportPrintSetting x:
                    return ToGerberExportPrintSetting(x);
                case MessagePackSerializeSchemaGerberPrintSetting x:
                    return ToGerberPrintSetting(x);
                case MessagePackSerializeSchemaPcbExportPrintSetting x:
                    return ToPcbExportPrintSetting(x);
                case MessagePackSerializeSchemaSchSheetPrintSetting x:
                    return ToSchSheetPrintSetting(x);
                case MessagePackSerializeSchemaBomPrintSetting x:
                    return ToBomPrintSetting(x);
                case MessagePackSerializeSchemaPcbNetlistPrintSetting x:
                    return ToPcbNetlistPrintSetting(x);
                case MessagePackSerializeSchemaNetlistPrintSetting x:
                    return ToNetlistPrintSetting(x);
                case MessagePackSerializeSchemaDRCReportPrintSetting x:
                    return ToDrcReportPrintSetting(x);
                case MessagePackSerializeSchemaSOLDAFENReportPrintSetting x:
                    return ToSoldafenReportPrintSetting(x);
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
            }
        }
        /// <summary>
        /// The part-coordinate setting round-trips UseProjectSetting, OutputName and IsChecked, and
        /// the schema gets Version 1. The IPC, ODB and NC drill writers below follow the same
        /// shape. A field added to one of these setting classes must be added to both its writer
        /// and its reader, or it is silently dropped on save or on load.
        /// </summary>
        MessagePackSerializeSchemaPartCoordinatePrintSetting ToSchemaPartCoordinatePrintSetting(PartCoordinatePrintSetting x)
        {
            return x == null ? null :
                new MessagePackSerializeSchemaPartCoordinatePrintSetting()
                {
                    Version = 1,
                    UseProjectSetting = x.UseProjectSetting,
                    OutputName = x.OutputName,
                    IsChecked = x.IsChecked
                };
        }
        /// <summary>
        /// Restores the same three fields that ToSchemaPartCoordinatePrintSetting writes, and a
        /// null schema gives a null setting.
        /// </summary>
        PartCoordinatePrintSetting FromSchemaPartCoordinatePrintSetting(MessagePackSerializeSchemaPartCoordinatePrintSetting x)
        {
            return x == null ? null :
                new PartCoordinatePrintSetting()
                {
                    UseProjectSetting = x.UseProjectSetting,
                    OutputName = x.OutputName,
                    IsChecked = x.IsChecked
                };
        }
        /// <summary>
        /// Same three-field, version-1 mapping as the part-coordinate writer, applied to the IPC
        /// setting.
        /// </summary>
        MessagePackSerializeSchemaIPCPrintSetting ToSchemaIPCPrintSetting(IPCPrintSetting x)
        {
            return x == null ? null :
                new MessagePackSerializeSchemaIPCPrintSetting()
                {
                    Version = 1,
                    UseProjectSetting = x.UseProjectSetting,
                    OutputName = x.OutputName,
                    IsChecked = x.IsChecked
                };
        }
        /// <summary>
        /// Inverse of ToSchemaIPCPrintSetting.
        /// </summary>
        IPCPrintSetting FromSchemaIPCPrintSetting(MessagePackSerializeSchemaIPCPrintSetting x)
        {
            return x == null ? null :
                new IPCPrintSetting()
                {
                    UseProjectSetting = x.UseProjectSetting,
                    OutputName = x.OutputName,
                    IsChecked = x.IsChecked
                };
        }
        /// <summary>
        /// ODB setting mapped with the same three fields and Version 1.
        /// </summary>
        MessagePackSerializeSchemaOdbPrintSetting ToSchemaOdbPrintSetting(OdbPrintSetting x)
        {
            return x == null ? null : new MessagePackSerializeSchemaOdbPrintSetting()
            {
                Version = 1,
                UseProjectSetting = x.UseProjectSetting,
                OutputName = x.OutputName,
                IsChecked = x.IsChecked
            };
        }
        /// <summary>
        /// Inverse of ToSchemaOdbPrintSetting. The schema Version is not checked.
        /// </summary>
        OdbPrintSetting FromSchemaOdbPrintSetting(MessagePackSerializeSchemaOdbPrintSetting x)
        {
            return x == null ? null : new OdbPrintSetting()
            {
                UseProjectSetting = x.UseProjectSetting,
                OutputName = x.OutputName,
                IsChecked = x.IsChecked
            };
        }
        /// <summary>
        /// The only setting writer here that targets a Schema.V2 type and stamps Version 2. Its
        /// fields are still the same three as the version-1 settings.
        /// </summary>
        Schema.V2.MessagePackSerializeSchemaNCDrillChartPrintSetting ToSchemaNCDrillChartPrintSetting(NCDrillChartPrintSetting x)
        {
            return x == null ? null : new Schema.V2.MessagePackSerializeSchemaNCDrillChartPrintSetting()
            {
                Version = 2,
                UseProjectSetting = x.UseProjectSetting,
                OutputName = x.OutputName,
                IsChecked = x.IsChecked
            };
        }
        /// <summary>
        /// Reads the V2 drill-chart schema back into the same three fields, and null stays null.
        /// </summary>
        NCDrillChartPrintSetting FromSchemaNCDrillChartPrintSetting(Schema.V2.MessagePackSerializeSchemaNCDrillChartPrintSetting x)
        {
            return x == null ? null : new NCDrillChartPrintSetting()
            {
                UseProjectSetting = x.UseProjectSetting,
                OutputName = x.OutputName,
                IsChecked = x.IsChecked
            };
        }
        /// <summary>
        /// The NC drill setting stays on the version-1 schema, unlike the drill-chart setting
        /// above.
        /// </summary>
        MessagePackSerializeSchemaNCDrillPrintSetting ToSchemaNCDrillPrintSetting(NCDrillPrintSetting x)
        {
            return x == null ? null : new MessagePackSerializeSchemaNCDrillPrintSetting()
            {
                Version = 1,
                UseProjectSetting = x.UseProjectSetting,
                OutputName = x.OutputName,
                IsChecked = x.IsChecked
            };
        }
        /// <summary>
        /// Inverse of ToSchemaNCDrillPrintSetting.
        /// </summary>
        NCDrillPrintSetting FromSchemaNCDrillPrintSetting(MessagePackSerializeSchemaNCDrillPrintSetting x)
        {
            return x == null ? null : new NCDrillPrintSetting()
            {
                UseProjectSetting = x.UseProjectSetting,
                OutputName = x.OutputName,
                IsChecked = x.IsChecked
            };
        }
        /// <summary>
        /// The Gerber export setting carries PrinterNo in place of UseProjectSetting, alongside
        /// OutputName and IsChecked, with Version 1. The reader, ToGerberExportPrintSetting, must
        /// restore the same fields.
        /// </summary>
        MessagePackSerializeSchemaGerberExportPrintSetting ToSchemaGerberExportPrintSetting(GerberExportPrintSetting x)
        {
            return x == null ? null : new MessagePackSerializeSchemaGerberExportPrintSetting()
            {
                Version = 1,
                PrinterNo = x.PrinterNo,
                OutputName = x.OutputName,
                IsChecked = x.IsChecked,
            };
        }
    }
}
