/*
 * Maps a component library between its in-memory LibraryDto and Web object graph and the version 1
 * MessagePack schema objects, in both directions. Each public Convert is the entry point for one
 * direction. It copies scalar fields and passes each nested object or array element to a private
 * Convert overload, which the compiler picks from the argument's static type, so the class is a
 * tree of same-named overloads that recurse down the graph. Every schema object this class builds
 * gets Version = 1, and reading drops that field again. Directory, modifier, user profile and
 * metas go to separate converters reached through Instance(). The class has no fields, so calls
 * need no particular order.
 */
using Debug = Renrano.Utility.Debug;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Renrano.Data.Web;
using Renrano.Data.DesignPersistence;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    using AssignedFootprintBase = Renrano.Data.Web.AssignedFootprintBase;
    /// <summary>
    /// The attribute pairs this converter with SchemaType.MPackLibrary and the number 1, the same
    /// number written into the Version of every schema object built below.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackLibrary, 1)]
    public class SchemaLibraryConverter : ISchemaConverter<MessagePackSerializeSchemaLibrary,LibraryDto>, ISchemaConverter
    {
        /// <summary>
        /// Writing direction. item must not be null, because its members are read without a check.
        /// Arrays are copied with ?. so a null collection on the DTO stays null in the schema
        /// rather than becoming empty, and each element goes to the overload matching its element
        /// type. The DTO's Version string lands in VersionString, because the schema's Version slot
        /// holds the fixed number 1.
        /// </summary>
        public MessagePackSerializeSchemaLibrary Convert(LibraryDto item)
        {
            // Any field added here must also be added to the reverse Convert below, or it will be
            // written but lost on reading.
            return new MessagePackSerializeSchemaLibrary()
            {
                Version = 1,
                Attributes = item.Attributes?.Select(Convert).ToArray(),
                SymbolGroups = item.SymbolGroups?.Select(Convert).ToArray(),
                AssignedSymbolGroups = item.AssignedSymbolGroups?.Select(Convert).ToArray(),
                Pins = item.Pins?.Select(Convert).ToArray(),
                MaxHeightTop = Convert(item.MaxHeightTop),
                MaxHeightBottom = Convert(item.MaxHeightBottom),
                OldLibraryID = item.OldLibraryID,
                TopAssignedFootprints = Convert(item.TopAssignedFootprints),
                BottomAssignedFootprints = Convert(item.BottomAssignedFootprints),
                FootPrints = item.FootPrints?.Select(Convert).ToArray(),
                IPCFootPrints = item.IPCFootPrints?.Select(Convert).ToArray(),
                ActiveFootPrintPath = item.ActiveFootPrintPath,
                SpiceItem = Convert(item.SpiceItem),
                CcmWorkspace = Convert(item.CcmWorkspace),
                Breath = item.Breath,
                VersionString = item.Version,
                Directory = global::DirectoryConverter.Instance().Convert(item.Directory),
                ModifiedAt = item.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(item.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(item.UserProfile),
                Metas = item.Metas?.Select(global::MetaConverter.Instance().Convert).ToArray(),
                ID = item.ID,
                Name = item.Name,
            };
        }

        /// <summary>
        /// Reading direction, the mirror of the method above, with the same non-null precondition
        /// on item. Top-level arrays stay null when absent. The nested Web types below behave
        /// differently: they receive an empty ObservableCollection for a missing array.
        /// </summary>
        public LibraryDto Convert(MessagePackSerializeSchemaLibrary item)
        {
#pragma warning disable CS0618
            return new LibraryDto
            {
                Attributes = item.Attributes?.Select(Convert).ToArray(),
                SymbolGroups = item.SymbolGroups?.Select(Convert).ToArray(),
                AssignedSymbolGroups = item.AssignedSymbolGroups?.Select(Convert).ToArray(),
                Pins = item.Pins?.Select(Convert).ToArray(),
                MaxHeightTop = Convert(item.MaxHeightTop),
                MaxHeightBottom = Convert(item.MaxHeightBottom),
                OldLibraryID = item.OldLibraryID,
                TopAssignedFootprints = Convert(item.TopAssignedFootprints),
                BottomAssignedFootprints = Convert(item.BottomAssignedFootprints),
                FootPrints = item.FootPrints?.Select(Convert).ToArray(),
                IPCFootPrints = item.IPCFootPrints?.Select(Convert).ToArray(),
                ActiveFootPrintPath = item.ActiveFootPrintPath,
                SpiceItem = Convert(item.SpiceItem),
                CcmWorkspace = Convert(item.CcmWorkspace),
                Breath = item.Breath,
                Version = item.VersionString,
                Directory = global::DirectoryConverter.Instance().Convert(item.Directory),
                ModifiedAt = item.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(item.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(item.UserProfile),
                Metas = item.Metas?.Select(global::MetaConverter.Instance().Convert).ToArray(),
                ID = item.ID,
                Name = item.Name,
            };
#pragma warning restore CS0618
        }
        /// <summary>
        /// Null in gives null out. Every non-polymorphic overload in this class follows this
        /// pattern, so optional members such as CcmWorkspace stay absent instead of throwing. The
        /// nested Revision is handled by the revision overload pair.
        /// </summary>
        private MessagePackSerializeSchemaLibraryHasCcm2Workspace Convert(Web.LibraryHasCcm2Workspace item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryHasCcm2Workspace
                {
                    Version = 1,
                    Id = item.Id,
                    Label = item.Label,
                    Revision = Convert(item.Revision),
                };
        }
        /// <summary>
        /// Reverse of the workspace writer. Id and Label are copied unchanged, and the schema
        /// Version is not carried over.
        /// </summary>
        private Web.LibraryHasCcm2Workspace Convert(MessagePackSerializeSchemaLibraryHasCcm2Workspace item)
        {
            return item is null
                ? null
                : new Web.LibraryHasCcm2Workspace
                {
                    Id = item.Id,
                    Label = item.Label,
                    Revision = Convert(item.Revision),
                };
        }
        /// <summary>
        /// Revision and IsLatest are copied as they are. Nothing here checks that the IsLatest flag
        /// agrees with the revision value.
        /// </summary>
        private MessagePackSerializeSchemaLibraryHasCcm2Revision Convert(Web.LibraryHasCcm2Revision item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryHasCcm2Revision
                {
                    Version = 1,
                    Revision = item.Revision,
                    IsLatest = item.IsLatest,
                };
        }
        /// <summary>
        /// Reverse of the revision writer, with the same two fields.
        /// </summary>
        private Web.LibraryHasCcm2Revision Convert(MessagePackSerializeSchemaLibraryHasCcm2Revision item)
        {
            return item is null
                ? null
                : new Web.LibraryHasCcm2Revision
                {
                    Revision = item.Revision,
                    IsLatest = item.IsLatest,
                };
        }
        /// <summary>
        /// First of four levels in the spice chain: item, attribute, value, and
        /// SpiceAttributeValue. A null Attributes collection stays null in the schema.
        /// </summary>
        private MessagePackSerializeSchemaLibraryHasSpiceItem Convert(Web.LibraryHasSpiceItem item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryHasSpiceItem
                {
                    Version = 1,
                    Attributes = item.Attributes?
                        .Select(Convert)
                        .ToArray(),
                };
        }
        /// <summary>
        /// A null schema Attributes array becomes an empty ObservableCollection through ??
        /// Enumerable.Empty. A spice item written with null Attributes therefore reads back with
        /// zero attributes, not null.
        /// </summary>
        private Web.LibraryHasSpiceItem Convert(MessagePackSerializeSchemaLibraryHasSpiceItem item)
        {
            return item is null
                ? null
                : new Web.LibraryHasSpiceItem
                {
                    Attributes = new ObservableCollection<Web.LibraryHasSpiceAttribute>(
                        item.Attributes?.Select(Convert) ?? Enumerable.Empty<Web.LibraryHasSpiceAttribute>()
                    ),
                };
        }
        /// <summary>
        /// Key is copied as a plain value and Value is delegated to the spice value overload.
        /// Duplicate keys pass through unchanged, because nothing here compares them.
        /// </summary>
        private MessagePackSerializeSchemaLibraryHasSpiceAttribute Convert(Web.LibraryHasSpiceAttribute item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryHasSpiceAttribute
                {
                    Version = 1,
                    Key = item.Key,
                    Value = Convert(item.Value),
                };
        }
        /// <summary>
        /// Reverse of the attribute writer; Key and the nested Value keep their pairing.
        /// </summary>
        private Web.LibraryHasSpiceAttribute Convert(MessagePackSerializeSchemaLibraryHasSpiceAttribute item)
        {
            return item is null
                ? null
                : new Web.LibraryHasSpiceAttribute
                {
                    Key = item.Key,
                    Value = Convert(item.Value),
                };
        }
        /// <summary>
        /// ValueType is copied next to the nested Value, and the two are not checked against each
        /// other. A ValueType that disagrees with whichever of StringValue or BooleanValue is set
        /// passes through unchanged.
        /// </summary>
        private MessagePackSerializeSchemaLibraryHasSpiceValue Convert(Web.LibraryHasSpiceValue item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryHasSpiceValue
                {
                    Version = 1,
                    ValueType = item.ValueType,
                    Value = Convert(item.Value),
                };
        }
        /// <summary>
        /// Reverse of the spice value writer; ValueType is copied first and the inner value is
        /// delegated.
        /// </summary>
        private Web.LibraryHasSpiceValue Convert(MessagePackSerializeSchemaLibraryHasSpiceValue item)
        {
            return item is null
                ? null
                : new Web.LibraryHasSpiceValue
                {
                    ValueType = item.ValueType,
                    Value = Convert(item.Value),
                };
        }
        /// <summary>
        /// Leaf of the spice chain. StringValue and BooleanValue are both copied whatever ValueType
        /// says, so neither is cleared.
        /// </summary>
        private MessagePackSerializeSchemaSpiceAttributeValue Convert(Web.SpiceAttributeValue item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaSpiceAttributeValue
                {
                    Version = 1,
                    StringValue = item.StringValue,
                    BooleanValue = item.BooleanValue,
                };
        }
        /// <summary>
        /// Reverse of the leaf writer, copying both fields unconditionally.
        /// </summary>
        private Web.SpiceAttributeValue Convert(MessagePackSerializeSchemaSpiceAttributeValue item)
        {
            return item is null
                ? null
                : new Web.SpiceAttributeValue
                {
                    StringValue = item.StringValue,
                    BooleanValue = item.BooleanValue,
                };
        }
        /// <summary>
        /// The IPC footprint reference is copied field by field. Path is kept verbatim, and the two
        /// prohibited-layer flags are independent values.
        /// </summary>
        private MessagePackSerializeSchemaLibraryIPCFootPrint Convert(Web.LibraryIPCFootPrint item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryIPCFootPrint
                {
                    Version = 1,
                    ID = item.ID,
                    IPCFootPrintID = item.IPCFootPrintID,
                    IPCFootPrintVersion = item.IPCFootPrintVersion,
                    ProhibitedTopLayer = item.ProhibitedTopLayer,
                    ProhibitedBottomLayer = item.ProhibitedBottomLayer,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Reverse of the IPC footprint writer. It has the same six fields and no Version.
        /// </summary>
        private Web.LibraryIPCFootPrint Convert(MessagePackSerializeSchemaLibraryIPCFootPrint item)
        {
            return item is null
                ? null
                : new Web.LibraryIPCFootPrint
                {
                    ID = item.ID,
                    IPCFootPrintID = item.IPCFootPrintID,
                    IPCFootPrintVersion = item.IPCFootPrintVersion,
                    ProhibitedTopLayer = item.ProhibitedTopLayer,
                    ProhibitedBottomLayer = item.ProhibitedBottomLayer,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Same shape as the IPC footprint pair, but with FootPrintID and FootPrintVersion. A field
        /// added to one pair usually needs the same treatment in the other.
        /// </summary>
        private MessagePackSerializeSchemaLibraryFootPrint Convert(Web.LibraryFootPrint item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryFootPrint
                {
                    Version = 1,
                    ID = item.ID,
                    FootPrintID = item.FootPrintID,
                    FootPrintVersion = item.FootPrintVersion,
                    ProhibitedTopLayer = item.ProhibitedTopLayer,
                    ProhibitedBottomLayer = item.ProhibitedBottomLayer,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Reverse of the footprint writer.
        /// </summary>
        private Web.LibraryFootPrint Convert(MessagePackSerializeSchemaLibraryFootPrint item)
        {
            return item is null
                ? null
                : new Web.LibraryFootPrint
                {
                    ID = item.ID,
                    FootPrintID = item.FootPrintID,
                    FootPrintVersion = item.FootPrintVersion,
                    ProhibitedTopLayer = item.ProhibitedTopLayer,
                    ProhibitedBottomLayer = item.ProhibitedBottomLayer,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Assigns elements have static type AssignedFootprintBase, so Select(Convert) binds to the
        /// polymorphic overload, which then picks the subtype. Example: [AssignedIPCFootprint,
        /// AssignedFootprint] with ActiveIndex 1 becomes an IPC schema entry followed by a plain
        /// schema entry, with ActiveIndex still 1. ActiveIndex is not checked against the length of
        /// Assigns.
        /// </summary>
        private MessagePackSerializeSchemaFootprints Convert(Web.Footprints item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaFootprints
                {
                    Version = 1,
                    Assigns = item.Assigns?.Select(Convert).ToArray(),
                    ActiveIndex = item.ActiveIndex
                };
        }
        /// <summary>
        /// A null Assigns array becomes an empty collection, but ActiveIndex is still copied.
        /// ActiveIndex 0 with no entries therefore stays 0.
        /// </summary>
        private Web.Footprints Convert(MessagePackSerializeSchemaFootprints item)
        {
            return item is null
                ? null
                : new Web.Footprints
                {
                    Assigns = new ObservableCollection<AssignedFootprintBase>(
                        item.Assigns?.Select(Convert) ?? Enumerable.Empty<AssignedFootprintBase>()
                    ),
                    ActiveIndex = item.ActiveIndex
                };
        }
        /// <summary>
        /// Picks the schema type from the runtime type of item.
        /// </summary>
        private MessagePackSerializeSchemaAssignedFootprintBase Convert(Web.AssignedFootprintBase item)
        {
            // Cases are tried top to bottom and the first match wins. If one subtype derives from
            // the other, the more derived case must stay first.
            switch (item)
            {
                // v has the subtype's static type, so Convert(v) binds to the specific overload.
                // Passing item itself would bind back to this method and recurse without end.
                case Web.AssignedIPCFootprint v: return Convert(v);
                case Web.AssignedFootprint v: return Convert(v);
                default:
                    // A non-null instance of neither subtype is written as
                    // MessagePackSerializeSchemaConcreteAssignedFootprintBase, keeping only its
                    // name and ID. A null reaches the else branch and calls Debug.Setting.Break.
                    // Both the null path and the break fall through to return null.
                    if (item is not null)
                        return new MessagePackSerializeSchemaConcreteAssignedFootprintBase
                        {
                            Version = 1,
                            FootPrintName = item.FootPrintName,
                            FootPrintID = item.FootPrintID,
                        };
                    else
                        Debug.Setting.Break();
                    break;
            }
            return null;
        }
        /// <summary>
        /// Reading dispatch. Only the two subtype schemas map back to Web objects.
        /// </summary>
        private Web.AssignedFootprintBase Convert(MessagePackSerializeSchemaAssignedFootprintBase item)
        {
            switch (item)
            {
                // Same ordering rule as the writer: the first matching type wins.
                case MessagePackSerializeSchemaAssignedIPCFootprint v: return Convert(v);
                case MessagePackSerializeSchemaAssignedFootprint v: return Convert(v);
                default:
                    // Any other runtime type, null included, ends here. The method calls
                    // Debug.Setting.Break and returns null, and the Footprints reader then stores
                    // that null as an element of Assigns.
                    Debug.Setting.Break();
                    break;
            }
            return null;
        }
        /// <summary>
        /// Plain and IPC assignments carry the same two fields. Only the schema type records which
        /// kind it was, and the readers switch on that type.
        /// </summary>
        private MessagePackSerializeSchemaAssignedFootprint Convert(Web.AssignedFootprint item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaAssignedFootprint
                {
                    Version = 1,
                    FootPrintName = item.FootPrintName,
                    FootPrintID = item.FootPrintID,
                };
        }
        /// <summary>
        /// Reverse of the plain assignment writer.
        /// </summary>
        private Web.AssignedFootprint Convert(MessagePackSerializeSchemaAssignedFootprint item)
        {
            return item is null
                ? null
                : new Web.AssignedFootprint
                {
                    FootPrintName = item.FootPrintName,
                    FootPrintID = item.FootPrintID,
                };
        }
        /// <summary>
        /// Identical field set to the plain assignment. The schema class name is what keeps the IPC
        /// kind through a round trip.
        /// </summary>
        private MessagePackSerializeSchemaAssignedIPCFootprint Convert(Web.AssignedIPCFootprint item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaAssignedIPCFootprint
                {
                    Version = 1,
                    FootPrintName = item.FootPrintName,
                    FootPrintID = item.FootPrintID,
                };
        }
        /// <summary>
        /// Reverse of the IPC assignment writer.
        /// </summary>
        private Web.AssignedIPCFootprint Convert(MessagePackSerializeSchemaAssignedIPCFootprint item)
        {
            return item is null
                ? null
                : new Web.AssignedIPCFootprint
                {
                    FootPrintName = item.FootPrintName,
                    FootPrintID = item.FootPrintID,
                };
        }
        /// <summary>
        /// Used for MaxHeightTop and MaxHeightBottom. Height is copied even when IsEnable is false,
        /// so a disabled height keeps its number through a round trip.
        /// </summary>
        private MessagePackSerializeSchemaComponentHeight Convert(Web.ComponentHeight item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaComponentHeight
                {
                    Version = 1,
                    IsEnable = item.IsEnable,
                    Height = item.Height,
                };
        }
        /// <summary>
        /// Reverse of the height writer, with both fields copied independently.
        /// </summary>
        private Web.ComponentHeight Convert(MessagePackSerializeSchemaComponentHeight item)
        {
            return item is null
                ? null
                : new Web.ComponentHeight
                {
                    IsEnable = item.IsEnable,
                    Height = item.Height,
                };
        }
        /// <summary>
        /// All nine pin fields are copied unchanged. Nothing here checks that Number is unique
        /// within the library or that SpiceOrder values form a sequence.
        /// </summary>
        private MessagePackSerializeSchemaLibraryPinAssign Convert(Web.LibraryPinAssign item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaLibraryPinAssign
                {
                    Version = 1,
                    Number = item.Number,
                    Name = item.Name,
                    Swap = item.Swap,
                    ElectricType = item.ElectricType,
                    Connect = item.Connect,
                    Visible = item.Visible,
                    AllowableVoltage = item.AllowableVoltage,
                    Remarks = item.Remarks,
                    SpiceOrder = item.SpiceOrder,
                };
        }
        /// <summary>
        /// Reverse of the pin writer. Its field list must match the writer for pins to survive a
        /// round trip.
        /// </summary>
        private Web.LibraryPinAssign Convert(MessagePackSerializeSchemaLibraryPinAssign item)
        {
            return item is null
                ? null
                : new Web.LibraryPinAssign
                {
                    Number = item.Number,
                    Name = item.Name,
                    Swap = item.Swap,
                    ElectricType = item.ElectricType,
                    Connect = item.Connect,
                    Visible = item.Visible,
                    AllowableVoltage = item.AllowableVoltage,
                    Remarks = item.Remarks,
                    SpiceOrder = item.SpiceOrder,
                };
        }
        /// <summary>
        /// Same dispatch scheme as the footprint assignments: a case ordered by runtime type,
        /// falling back to a concrete schema type.
        /// </summary>
        private MessagePackSerializeSchemaAbstractSymbolGroup Convert(Web.AbstractSymbolGroup item)
        {
            switch (item)
            {
                case Web.SymbolGroup v: return Convert(v);
                case Web.GateBundleSymbolGroup v: return Convert(v);
                default:
                    // A non-null group of neither subtype is written as
                    // MessagePackSerializeSchemaConcreteAbstractSymbolGroup with ID and Pins. Its
                    // pin entries go through the SymbolGroupPinAssign overload.
                    if (item is not null)
                        return new MessagePackSerializeSchemaConcreteAbstractSymbolGroup
                        {
                            Version = 1,
                            ID = item.ID,
                            Pins = item.Pins?.Select(Convert).ToArray()
                        };
                    else
                        Debug.Setting.Break();
                    break;
            }
            
            return null;
        }
        /// <summary>
        /// Reading dispatch for symbol groups.
        /// </summary>
        private Web.AbstractSymbolGroup Convert(MessagePackSerializeSchemaAbstractSymbolGroup item)
        {
            switch (item)
            {
                case MessagePackSerializeSchemaSymbolGroup v: return Convert(v);
                case MessagePackSerializeSchemaGateBundleSymbolGroup v: return Convert(v);
                default:
                    // Unlike the footprint reader, a non-null schema of any other type, such as
                    // the concrete one written above, becomes a plain Web.AbstractSymbolGroup. A
                    // null calls Debug.Setting.Break and returns null.
                    if (item is not null)
                        return new Web.AbstractSymbolGroup
                        {
                            ID = item.ID,
                            Pins = new ObservableCollection<Web.SymbolGroupPinAssign>(
                                item.Pins?.Select(Convert) ?? Enumerable.Empty<Web.SymbolGroupPinAssign>()
                            ),
                        };
                    else
                        Debug.Setting.Break();
                    break;
            }
            
            return null;
        }
        /// <summary>
        /// Example: a group with two gates and null Pins is written with a two-entry Gates array
        /// and null Pins. Reading it back gives an empty Pins collection.
        /// </summary>
        private MessagePackSerializeSchemaSymbolGroup Convert(Web.SymbolGroup item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaSymbolGroup
                {
                    Version = 1,
                    Gates = item.Gates?.Select(Convert).ToArray(),
                    ID = item.ID,
                    Pins = item.Pins?.Select(Convert).ToArray(),
                };
        }
        /// <summary>
        /// Both Gates and Pins are wrapped in ObservableCollection, so a missing array turns into
        /// an empty collection rather than null.
        /// </summary>
        private Web.SymbolGroup Convert(MessagePackSerializeSchemaSymbolGroup item)
        {
            return item is null
                ? null
                : new Web.SymbolGroup
                {
                    Gates = new ObservableCollection<Web.Gate>(
                        item.Gates?.Select(Convert) ?? Enumerable.Empty<Web.Gate>()
                    ),
                    ID = item.ID,
                    Pins = new ObservableCollection<Web.SymbolGroupPinAssign>(
                        item.Pins?.Select(Convert) ?? Enumerable.Empty<Web.SymbolGroupPinAssign>()
                    ),
                };
        }
        /// <summary>
        /// GateAssigns go through the gate-assign overload. The dummy field is copied as is.
        /// </summary>
        private MessagePackSerializeSchemaSymbolGroupPinAssign Convert(Web.SymbolGroupPinAssign item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaSymbolGroupPinAssign
                {
                    Version = 1,
                    GateAssigns = item.GateAssigns?.Select(Convert).ToArray(),
                    dummy = item.dummy,
                };
        }
        /// <summary>
        /// Reverse of the pin assignment writer. A null GateAssigns array becomes an empty
        /// collection.
        /// </summary>
        private Web.SymbolGroupPinAssign Convert(MessagePackSerializeSchemaSymbolGroupPinAssign item)
        {
            return item is null
                ? null
                : new Web.SymbolGroupPinAssign
                {
                    GateAssigns = new ObservableCollection<Web.GateAssign>(
                        item.GateAssigns?.Select(Convert) ?? Enumerable.Empty<Web.GateAssign>()
                    ),
                    dummy = item.dummy,
                };
        }
        /// <summary>
        /// GateID and PinNumber are copied as they are. Nothing here checks that GateID names a
        /// gate in the enclosing group.
        /// </summary>
        private MessagePackSerializeSchemaGateAssign Convert(Web.GateAssign item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaGateAssign
                {
                    Version = 1,
                    GateID = item.GateID,
                    PinNumber = item.PinNumber,
                };
        }
        /// <summary>
        /// Reverse of the gate-assign writer.
        /// </summary>
        private Web.GateAssign Convert(MessagePackSerializeSchemaGateAssign item)
        {
            return item is null
                ? null
                : new Web.GateAssign
                {
                    GateID = item.GateID,
                    PinNumber = item.PinNumber,
                };
        }
        /// <summary>
        /// A gate refers to a symbol through SymbolID, SymbolVersion and Path, all copied verbatim.
        /// </summary>
        private MessagePackSerializeSchemaGate Convert(Web.Gate item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaGate
                {
                    Version = 1,
                    ID = item.ID,
                    SymbolID = item.SymbolID,
                    SymbolVersion = item.SymbolVersion,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Reverse of the gate writer.
        /// </summary>
        private Web.Gate Convert(MessagePackSerializeSchemaGate item)
        {
            return item is null
                ? null
                : new Web.Gate
                {
                    ID = item.ID,
                    SymbolID = item.SymbolID,
                    SymbolVersion = item.SymbolVersion,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Shares ID and Pins with SymbolGroup but holds Bundles instead of Gates. The dispatchers
        /// above keep the two apart by type.
        /// </summary>
        private MessagePackSerializeSchemaGateBundleSymbolGroup Convert(Web.GateBundleSymbolGroup item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaGateBundleSymbolGroup
                {
                    Version = 1,
                    Bundles = item.Bundles?.Select(Convert).ToArray(),
                    ID = item.ID,
                    Pins = item.Pins?.Select(Convert).ToArray(),
                };
        }
        /// <summary>
        /// Reverse of the bundle-group writer. Bundles and Pins both default to empty collections
        /// when the arrays are missing.
        /// </summary>
        private Web.GateBundleSymbolGroup Convert(MessagePackSerializeSchemaGateBundleSymbolGroup item)
        {
            return item is null
                ? null
                : new Web.GateBundleSymbolGroup
                {
                    Bundles = new ObservableCollection<Web.GateBundle>(
                        item.Bundles?.Select(Convert) ?? Enumerable.Empty<Web.GateBundle>()
                    ),
                    ID = item.ID,
                    Pins = new ObservableCollection<Web.SymbolGroupPinAssign>(
                        item.Pins?.Select(Convert) ?? Enumerable.Empty<Web.SymbolGroupPinAssign>()
                    ),
                };
        }
        /// <summary>
        /// A bundle holds the symbol reference itself. Its Gates are BundledGateInfo entries with
        /// an ID and a gate number, not full Gate objects.
        /// </summary>
        private MessagePackSerializeSchemaGateBundle Convert(Web.GateBundle item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaGateBundle
                {
                    Version = 1,
                    Gates = item.Gates?.Select(Convert).ToArray(),
                    SymbolID = item.SymbolID,
                    SymbolVersion = item.SymbolVersion,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Reverse of the bundle writer. The inner Gates are read through the BundledGateInfo
        /// overload.
        /// </summary>
        private Web.GateBundle Convert(MessagePackSerializeSchemaGateBundle item)
        {
            return item is null
                ? null
                : new Web.GateBundle
                {
                    Gates = new ObservableCollection<Web.BundledGateInfo>(
                        item.Gates?.Select(Convert) ?? Enumerable.Empty<Web.BundledGateInfo>()
                    ),
                    SymbolID = item.SymbolID,
                    SymbolVersion = item.SymbolVersion,
                    Path = item.Path,
                };
        }
        /// <summary>
        /// Leaf of the bundle tree, copying only ID and GateNumber.
        /// </summary>
        private MessagePackSerializeSchemaBundledGateInfo Convert(Web.BundledGateInfo item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaBundledGateInfo
                {
                    Version = 1,
                    ID = item.ID,
                    GateNumber = item.GateNumber,
                };
        }
        /// <summary>
        /// Reverse of the bundled gate writer.
        /// </summary>
        private Web.BundledGateInfo Convert(MessagePackSerializeSchemaBundledGateInfo item)
        {
            return item is null
                ? null
                : new Web.BundledGateInfo
                {
                    ID = item.ID,
                    GateNumber = item.GateNumber,
                };
        }
        /// <summary>
        /// Visible and Hidden are copied as two separate flags, and nothing reconciles them. A null
        /// AttributeType stays null through its own overload.
        /// </summary>
        private MessagePackSerializeSchemaAttributeAssign Convert(Web.AttributeAssign item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaAttributeAssign
                {
                    Version = 1,
                    AttributeID = item.AttributeID,
                    AttributeName = item.AttributeName,
                    Value = item.Value,
                    Visible = item.Visible,
                    Hidden = item.Hidden,
                    AttributeType = Convert(item.AttributeType),
                };
        }
        /// <summary>
        /// Reverse of the attribute assignment writer, with the same field list.
        /// </summary>
        private Web.AttributeAssign Convert(MessagePackSerializeSchemaAttributeAssign item)
        {
            return item is null
                ? null
                : new Web.AttributeAssign
                {
                    AttributeID = item.AttributeID,
                    AttributeName = item.AttributeName,
                    Value = item.Value,
                    Visible = item.Visible,
                    Hidden = item.Hidden,
                    AttributeType = Convert(item.AttributeType),
                };
        }
        /// <summary>
        /// Leaf of the attribute tree. Category, Type and Key are copied unchanged.
        /// </summary>
        private MessagePackSerializeSchemaAttributeType Convert(Web.AttributeType item)
        {
            return item is null
                ? null
                : new MessagePackSerializeSchemaAttributeType
                {
                    Version = 1,
                    Category = item.Category,
                    Type = item.Type,
                    Key = item.Key,
                };
        }
        /// <summary>
        /// Reverse of the attribute type writer.
        /// </summary>
        private Web.AttributeType Convert(MessagePackSerializeSchemaAttributeType item)
        {
            return item is null
                ? null
                : new Web.AttributeType
                {
                    Category = item.Category,
                    Type = item.Type,
                    Key = item.Key,
                };
        }
    }
}
