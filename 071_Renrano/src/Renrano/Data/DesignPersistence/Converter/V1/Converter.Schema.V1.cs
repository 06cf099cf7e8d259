/*
 * Converts schematic design data between in-memory model objects and their version-1 serialization
 * schema records, in both directions. Each To* method builds a schema record stamped with Version
 * = 1 and copies fields across, and each From* method copies the same fields back. Every method
 * returns null for null input. Nested objects are handed to other converters, reached through
 * their singleton accessors, or to sibling methods in this class. On read, a null collection
 * becomes an empty RaiseEventList, while on write a null collection stays null, so a null list
 * saved and reloaded comes back empty.
 */
using Renrano.Data.Interface;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    public partial class SchemaDataClonableEntityConverter : ISchemaConverter<Schema.V1.MessagePackSerializeSchemaDataClonableEntity, DataClonableEntityDto>, ISchemaConverter
    {
        #region SchematicEnvironmentModeLineMode
        /// <summary>
        /// Builds the V1 line-mode record from the model's three line settings. Null in gives null
        /// out, so an absent line mode stays absent in the stored record rather than becoming a
        /// default one.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaSchematicEnvironmentModeLineMode ToSchemaLineMode(SchematicEnvironmentModeLineMode data)
        {
            if (data == null)
                return null;

            return new Schema.V1.MessagePackSerializeSchemaSchematicEnvironmentModeLineMode()
            {
                Version = 1,
                LineBrokenType = data.LineBrokenType,
                Thickness = data.Thickness,
                LineType = data.LineType
            };
        }
        /// <summary>
        /// Reverses ToSchemaLineMode by copying the same three fields back. The schema's Version is
        /// read by neither method here, so a record with any Version value loads the same way.
        /// </summary>
        private SchematicEnvironmentModeLineMode FromSchemaLineMode(Schema.V1.MessagePackSerializeSchemaSchematicEnvironmentModeLineMode data)
        {
            if (data == null)
                return null;

            return new SchematicEnvironmentModeLineMode()
            {
                LineBrokenType = data.LineBrokenType,
                Thickness = data.Thickness,
                LineType = data.LineType
            };
        }
        #endregion

        #region SchematicEnvironmentColors
        /// <summary>
        /// Copies each color property one-to-one into the V1 color record. A color property added
        /// to SchematicEnvironmentColors must also be added here and in FromSchemaSchematicColors;
        /// otherwise it is not saved, and after load it keeps whatever value the model's
        /// constructor gives it.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaSchematicEnvironmentColors ToSchemaSchematicColors(SchematicEnvironmentColors data)
        {
            if (data == null)
                return null;

            var result = new Schema.V1.MessagePackSerializeSchemaSchematicEnvironmentColors()
            {
                Version = 1,
                DrawLineColor = data.DrawLineColor,
                BusLineColor = data.BusLineColor,
                LibraryLineColor = data.LibraryLineColor,
                PinLineColor = data.PinLineColor,
                PortPinLineColor = data.PortPinLineColor,
                PowerPinLineColor = data.PowerPinLineColor,
                SignalWireLineColor = data.SignalWireLineColor,
                TableLineColor = data.TableLineColor,
                DrawFilledColor = data.DrawFilledColor,
                LibraryFilledColor = data.LibraryFilledColor,
                PinFilledColor = data.PinFilledColor,
                PortPinFilledColor = data.PortPinFilledColor,
                PowerPinFilledColor = data.PowerPinFilledColor,
                BackColor = data.BackColor,
                GridColor = data.GridColor,
                CursorColor = data.CursorColor,
                SelectionAreaColor = data.SelectionAreaColor,
                SelectColor = data.SelectColor,
                FrameColor = data.FrameColor,
                MemoColor = data.MemoColor,
                TextColor = data.TextColor,
                LabelColor = data.LabelColor,
                PinTextColor = data.PinTextColor,
                PortPinTextColor = data.PortPinTextColor,
                PowerPinTextColor = data.PowerPinTextColor,
                LibraryTextColor = data.LibraryTextColor,
                SpiceAttributeColor = data.SpiceAttributeColor,
                DeviceBlockTextColor = data.DeviceBlockTextColor,
                SnapColor = data.SnapColor,
                SnapPointColor = data.SnapPointColor,
                TableCellTextColor = data.TableCellTextColor,
                OriginColor = data.OriginColor,
                JunctionColor = data.JunctionColor,
                NetColor = data.NetColor,
                PinPointColor = data.PinPointColor,
                DeviceBlockLineColor = data.DeviceBlockLineColor,
                DeviceBlockFilledColor = data.DeviceBlockFilledColor,
                NoMountLineColor = data.NoMountLineColor,
                NoMountFilledColor = data.NoMountFilledColor,
                VariationMarkLineColor = data.VariationMarkLineColor,
                VariationMarkFilledColor = data.VariationMarkFilledColor,
                ConnectionLineColor = data.ConnectionLineColor
            };

            return result;
        }

        /// <summary>
        /// Mirrors ToSchemaSchematicColors field for field. The two property lists must stay in
        /// step so that saving and reloading gives back the same colors.
        /// </summary>
        private SchematicEnvironmentColors FromSchemaSchematicColors(Schema.V1.MessagePackSerializeSchemaSchematicEnvironmentColors data)
        {
            if (data == null)
                return null;

            var dataSchematicEnvironmentColors = new SchematicEnvironmentColors()
            {
                DrawLineColor = data.DrawLineColor,
                BusLineColor = data.BusLineColor,
                LibraryLineColor = data.LibraryLineColor,
                PinLineColor = data.PinLineColor,
                PortPinLineColor = data.PortPinLineColor,
                PowerPinLineColor = data.PowerPinLineColor,
                SignalWireLineColor = data.SignalWireLineColor,
                TableLineColor = data.TableLineColor,
                DrawFilledColor = data.DrawFilledColor,
                LibraryFilledColor = data.LibraryFilledColor,
                PinFilledColor = data.PinFilledColor,
                PortPinFilledColor = data.PortPinFilledColor,
                PowerPinFilledColor = data.PowerPinFilledColor,
                BackColor = data.BackColor,
                GridColor = data.GridColor,
                CursorColor = data.CursorColor,
                SelectionAreaColor = data.SelectionAreaColor,
                SelectColor = data.SelectColor,
                FrameColor = data.FrameColor,
                MemoColor = data.MemoColor,
                TextColor = data.TextColor,
                LabelColor = data.LabelColor,
                PinTextColor = data.PinTextColor,
                PortPinTextColor = data.PortPinTextColor,
                PowerPinTextColor = data.PowerPinTextColor,
                LibraryTextColor = data.LibraryTextColor,
                SpiceAttributeColor = data.SpiceAttributeColor,
                DeviceBlockTextColor = data.DeviceBlockTextColor,
                SnapColor = data.SnapColor,
                SnapPointColor = data.SnapPointColor,
                TableCellTextColor = data.TableCellTextColor,
                OriginColor = data.OriginColor,
                JunctionColor = data.JunctionColor,
                NetColor = data.NetColor,
                PinPointColor = data.PinPointColor,
                DeviceBlockLineColor = data.DeviceBlockLineColor,
                DeviceBlockFilledColor = data.DeviceBlockFilledColor,
                NoMountLineColor = data.NoMountLineColor,
                NoMountFilledColor = data.NoMountFilledColor,
                VariationMarkLineColor = data.VariationMarkLineColor,
                VariationMarkFilledColor = data.VariationMarkFilledColor,
                ConnectionLineColor = data.ConnectionLineColor
            };

            return dataSchematicEnvironmentColors;
        }
        #endregion

        #region SCHClipboard
        /// <summary>
        /// Writes the clipboard state. The selected objects go through the shared
        /// AbstractDataConverter, so any object type that converter handles can sit on the
        /// clipboard.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaSCHClipboard ToSchemaClipboard(SCHClipboard data)
        {
            if (data == null)
                return null;

            var result = new Schema.V1.MessagePackSerializeSchemaSCHClipboard()
            {
                Version = 1,
                EditType = data.EditType,
                DocumentPath = data.DocumentPath
            };

            // Select runs AbstractDataConverter's Convert on each selected object, and ToArray
            // forces the conversion at this point. The record therefore holds finished schema
            // objects rather than a deferred query over the live selection list. A null
            // SelectedObjects is written as null, not as an empty array.
            result.SelectedObjects = data.SelectedObjects?.Select(AbstractDataConverter.GetInstance().Convert).ToArray();
            result.IsCut = data.IsCut;
            result.Text = data.Text;

            return result;
        }
        private SCHClipboard FromSchemaClipboard(Schema.V1.MessagePackSerializeSchemaSCHClipboard data)
        {
            if (data == null)
                return null;

            var result = new SCHClipboard();
            result.EditType = data.EditType;
            result.DocumentPath = data.DocumentPath;
            // A null array in the record becomes an empty RaiseEventList, so SelectedObjects is
            // never null after load. For example, a clipboard saved with SelectedObjects null is
            // written with null and reloads with a list whose Count is 0.
            result.SelectedObjects = new Utility.Collection.RaiseEventList<AbstractData>(data.SelectedObjects?.Select(AbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>());
            result.IsCut = data.IsCut;
            result.Text = data.Text;

            return result;
        }
        #endregion

        #region DataDictionary
        /// <summary>
        /// Writes a data dictionary. Its objects go through AbstractDataConverter, which is how
        /// nested drawing objects, including the inner objects of symbols, reach the stored form.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaDataDictionary ToSchemaDataDictionary(DataDictionary data)
        {
            if (data == null)
                return null;

            var serializeData = new Schema.V1.MessagePackSerializeSchemaDataDictionary() { Version = 1 };
            // ToArray takes a snapshot of the converted objects in their current order. A null
            // Objects list stays null in the record.
            serializeData.Objects = data.Objects?.Select(AbstractDataConverter.GetInstance().Convert).ToArray();
            // temp is copied as it stands, in both directions.
            serializeData.temp = data.temp;
            return serializeData;
        }

        private DataDictionary FromSchemaDataDictionary(Schema.V1.MessagePackSerializeSchemaDataDictionary data)
        {
            if (data == null)
                return null;

            var serializeData = new DataDictionary();
            // On load, a missing Objects array becomes an empty RaiseEventList, so code reading
            // the dictionary can enumerate Objects without a null check.
            serializeData.Objects = new Utility.Collection.RaiseEventList<AbstractData>(data.Objects?.Select(AbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>());
            serializeData.temp = data.temp;

            return serializeData;
        }
        #endregion

        #region Symbol
        /// <summary>
        /// Writes a symbol. Plain fields are copied directly, attributes go through
        /// ToSchemaSymbolHasAttribute, inner objects go through ToSchemaDataDictionary, and the
        /// workspace goes through Ccm2WorkspaceConverter3.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaDataSymbol ToSchemaSymbol(Symbol data)
        {
            if (data == null)
                return null;

            var result = new Schema.V1.MessagePackSerializeSchemaDataSymbol() { Version = 1 };

            result.LibraryInstanceID = data.LibraryInstanceID;
            result.SymbolGroupInstanceID = data.SymbolGroupInstanceID;
            result.GateInstanceID = data.GateInstanceID;
            result.Visible = data.Visible;
            result.PointX = data.PointX;
            result.PointY = data.PointY;
            // Each attribute goes through ToSchemaSymbolHasAttribute, so a null entry inside the
            // list becomes a null element in the array instead of throwing. A null Attributes list
            // stays null.
            result.Attributes = data.Attributes?.Select(ToSchemaSymbolHasAttribute).ToArray();
            result.AlternateAxisSymbolPath = data.AlternateAxisSymbolPath;
            // The symbol's inner dictionary is converted by this class's own dictionary writer.
            // Its objects then pass through AbstractDataConverter, so nested content is handled
            // recursively. A null InnerObjects stays null.
            result.InnerObjects = ToSchemaDataDictionary(data.InnerObjects);
            // The same Ccm2WorkspaceConverter3 instance is used on the read side, and the Convert
            // it runs is chosen by the argument's type.
            result.CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(data.CcmWorkspace);
            result.Path = data.Path;
            result.Name = data.Name;
            result.Breath = data.Breath;
            result.MirrorAngleType = data.MirrorAngleType;
            result.InstanceID = data.InstanceID;
            return result;
        }

        /// <summary>
        /// Rebuilds a symbol from its V1 record, field for field with ToSchemaSymbol. Only
        /// Attributes changes shape, from an array to a RaiseEventList.
        /// </summary>
        private Symbol FromSchemaSymbol(Schema.V1.MessagePackSerializeSchemaDataSymbol data)
        {
            if (data == null)
                return null;

            var result = new Symbol();
            result.LibraryInstanceID = data.LibraryInstanceID;
            result.SymbolGroupInstanceID = data.SymbolGroupInstanceID;
            result.GateInstanceID = data.GateInstanceID;
            result.Visible = data.Visible;
            result.PointX = data.PointX;
            result.PointY = data.PointY;
            // A null Attributes array becomes an empty list. A null element inside the array
            // reaches FromSchemaSymbolHasAttribute and comes back as a null entry in the list.
            result.Attributes = new Utility.Collection.RaiseEventList<SymbolHasAttribute>(data.Attributes?.Select(FromSchemaSymbolHasAttribute) ?? Enumerable.Empty<SymbolHasAttribute>()) ;
            result.AlternateAxisSymbolPath = data.AlternateAxisSymbolPath;
            // Unlike the collection fields, a null InnerObjects reloads as null rather than as an
            // empty dictionary, because FromSchemaDataDictionary returns null for null input.
            result.InnerObjects = FromSchemaDataDictionary(data.InnerObjects);
            result.CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(data.CcmWorkspace);
            result.Path = data.Path;
            result.Name = data.Name;
            result.Breath = data.Breath;
            result.MirrorAngleType = data.MirrorAngleType;
            result.InstanceID = data.InstanceID;
            return result;
        }

        /// <summary>
        /// Writes one symbol attribute with its path, input type, name, value and visibility. Null
        /// in gives null out, which keeps null list entries as null elements.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaSymbolHasAttribute ToSchemaSymbolHasAttribute(SymbolHasAttribute data)
        {
            if (data == null)
                return null;

            return new Schema.V1.MessagePackSerializeSchemaSymbolHasAttribute()
            {
                Version = 1,
                Path = data.Path,
                InputType = data.InputType,
                Name = data.Name,
                Value = data.Value,
                Visible = data.Visible
            };
        }

        /// <summary>
        /// Reads one symbol attribute back. The schema's Version is not copied onto the model
        /// object.
        /// </summary>
        private SymbolHasAttribute FromSchemaSymbolHasAttribute(Schema.V1.MessagePackSerializeSchemaSymbolHasAttribute data)
        {
            if (data == null)
                return null;

            return new SymbolHasAttribute()
            {
                Path = data.Path,
                InputType = data.InputType,
                Name = data.Name,
                Value = data.Value,
                Visible = data.Visible
            };
        }
        #endregion

        #region Library
        /// <summary>
        /// Writes a library. Each sub-part is delegated to its own converter singleton, and the
        /// plain identity and placement fields are copied directly.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaDataLibrary ToSchemaLibrary(Library data)
        {
            if (data == null)
                return null;

            var result = new Schema.V1.MessagePackSerializeSchemaDataLibrary() { Version = 1 };

            result.ActiveSymbolGroupInstanceID = data.ActiveSymbolGroupInstanceID;
            // Pins, symbol groups, attributes, footprints and IPC footprints are each converted
            // per element and snapshotted with ToArray. Any of these lists that is null is written
            // as null.
            result.Pins = data.Pins?.Select(LibraryHasPinConverter.GetInstance().Convert).ToArray();
            result.SymbolGroups = data.SymbolGroups?.Select(SymbolGroupConverter.GetInstance().Convert).ToArray();
            result.Attributes = data.Attributes?.Select(LibraryHasAttributeConverter.Instance().Convert).ToArray();
            // The top and bottom assigned footprints are converted separately by the same
            // converter, so one side can be set while the other is null.
            result.TopAssignedFootprints = FootprintsConverter2.GetInstance().Convert(data.TopAssignedFootprints);
            result.BottomAssignedFootprints = FootprintsConverter2.GetInstance().Convert(data.BottomAssignedFootprints);
            result.FootPrints = data.FootPrints?.Select(LibraryHasFootPrintConverter.Instance().Convert).ToArray();
            result.IPCFootPrints = data.IPCFootPrints?.Select(LibraryHasIPCFootPrintConverter.Instance().Convert).ToArray();
            result.ActiveFootPrintPath = data.ActiveFootPrintPath;
            result.SpiceItem = LibraryHasSpiceItemConverter.Instance().Convert(data.SpiceItem);
            result.Variation = LibraryHasVariationConverter.Instance().Convert(data.Variation);
            result.CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(data.CcmWorkspace);
            result.Path = data.Path;
            result.Name = data.Name;
            result.Breath = data.Breath;
            result.MirrorAngleType = data.MirrorAngleType;
            result.InstanceID = data.InstanceID;
            return result;
        }

        /// <summary>
        /// Rebuilds a library from its V1 record, using the same converters as ToSchemaLibrary in
        /// the opposite direction.
        /// </summary>
        private Library FromSchemaLibrary(Schema.V1.MessagePackSerializeSchemaDataLibrary data)
        {
            if (data == null)
                return null;

            var result = new Library();
            result.ActiveSymbolGroupInstanceID = data.ActiveSymbolGroupInstanceID;
            // Each of the five collection fields below uses the same pattern: a null array becomes
            // an empty RaiseEventList. As a result, a library loaded from a record with no pins
            // has Pins.Count equal to 0, not a null Pins.
            result.Pins = new Utility.Collection.RaiseEventList<LibraryHasPin>(data.Pins?.Select(LibraryHasPinConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasPin>());
            result.SymbolGroups = new Utility.Collection.RaiseEventList<LibraryHasSymbolGroup>(data.SymbolGroups?.Select(SymbolGroupConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasSymbolGroup>());
            result.Attributes = new Utility.Collection.RaiseEventList<LibraryHasAttribute>(data.Attributes?.Select(LibraryHasAttributeConverter.Instance().Convert) ?? Enumerable.Empty<LibraryHasAttribute>());
            result.TopAssignedFootprints = FootprintsConverter2.GetInstance().Convert(data.TopAssignedFootprints);
            result.BottomAssignedFootprints = FootprintsConverter2.GetInstance().Convert(data.BottomAssignedFootprints);
            result.FootPrints = new Utility.Collection.RaiseEventList<LibraryHasFootPrint>(data.FootPrints?.Select(LibraryHasFootPrintConverter.Instance().Convert) ?? Enumerable.Empty<LibraryHasFootPrint>());
            result.IPCFootPrints = new Utility.Collection.RaiseEventList<LibraryHasIPCFootPrint>(data.IPCFootPrints?.Select(LibraryHasIPCFootPrintConverter.Instance().Convert) ?? Enumerable.Empty<LibraryHasIPCFootPrint>());
            // ActiveFootPrintPath is copied as a plain value. Nothing here checks it against the
            // reloaded FootPrints list.
            result.ActiveFootPrintPath = data.ActiveFootPrintPath;
            result.SpiceItem = LibraryHasSpiceItemConverter.Instance().Convert(data.SpiceItem);
            result.Variation = LibraryHasVariationConverter.Instance().Convert(data.Variation);
            result.CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(data.CcmWorkspace);
            result.Path = data.Path;
            result.Name = data.Name;
            result.Breath = data.Breath;
            result.MirrorAngleType = data.MirrorAngleType;
            result.InstanceID = data.InstanceID;

            return result;
        }
        #endregion

        #region LibraryHasVariation
        /// <summary>
        /// Writes the variation flag into a V1 record. Null in gives null out.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaLibraryHasVariation ToSchemaLibraryHasVariation(LibraryHasVariation data)
        {
            if (data == null)
                return null;

            return new Schema.V1.MessagePackSerializeSchemaLibraryHasVariation()
            {
                Version = 1,
                IsVariationComponent = data.IsVariationComponent
            };
        }

        /// <summary>
        /// Reads the variation flag back. The schema's Version is not kept on the model object.
        /// </summary>
        private LibraryHasVariation FromSchemaLibraryHasVariation(Schema.V1.MessagePackSerializeSchemaLibraryHasVariation data)
        {
            if (data == null)
                return null;

            return new LibraryHasVariation()
            {
                IsVariationComponent = data.IsVariationComponent
            };
        }
        #endregion

        #region LibraryHasSpiceItem
        /// <summary>
        /// Writes a spice item. Each attribute is converted by WriteLibraryHasSpiceAttribute and
        /// collected with ToArray, and a null Attributes list is written as null.
        /// </summary>
        private Schema.V1.MessagePackSerializeSchemaDataLibraryHasSpiceItem ToSchemaLibrarySpiceItem(LibraryHasSpiceItem data)
        {
            if (data == null)
                return null;

            var result = new Schema.V1.MessagePackSerializeSchemaDataLibraryHasSpiceItem() { Version = 1 };
            result.Attributes = data.Attributes?.Select(WriteLibraryHasSpiceAttribute).ToArray();

            return result;
        }
        #endregion
    }
}
