/*
 * Converts footprint assignments, component heights, library pin assignments and symbol groups
 * between the Renrano.Data.Web objects and the version 1 MessagePack schema objects, as one part
 * of the partial converter class. Each kind of data has a ToSchema and a FromSchema method that
 * copy fields one by one, and null input always gives null output. The two polymorphic entry
 * points, one for assigned footprints and one for symbol groups, test the runtime type and hand
 * off to the matching concrete converter. Nested arrays are converted by calling the child
 * converters through Select, so a symbol group passes its gates, pins and gate assigns down to
 * their own converters.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

internal sealed partial class MessagePackSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Renrano.Data.Web.Entity>, ISchemaConverter
{
    #region Footprints
    /// <summary>
    /// Builds a web Footprints from its schema form and converts each assignment through
    /// AssignedFootprintBaseFromSchema, so IPC and plain assignments keep their own concrete types.
    /// </summary>
    private Renrano.Data.Web.Footprints FootprintsFromSchema(MessagePackSerializeSchemaFootprints schema)
    {
        if (schema != null)
        {
            var tmp = new Renrano.Data.Web.Footprints();

            // A null Assigns array becomes an empty ObservableCollection rather than null, so
            // callers can enumerate Assigns without a null check. The constructor enumerates the
            // Select at once, and an element whose converter returns null stays in the collection
            // as a null entry.
            tmp.Assigns = new ObservableCollection<Renrano.Data.Web.AssignedFootprintBase>(schema.Assigns?.Select(x => AssignedFootprintBaseFromSchema(x)) ?? Enumerable.Empty<Renrano.Data.Web.AssignedFootprintBase>());
            // ActiveIndex is copied unchanged and is not compared with the number of assigns here,
            // so three assigns with a stored index of 5 still give ActiveIndex 5.
            tmp.ActiveIndex = schema.ActiveIndex;
            return tmp;
        }
        else return null;
    }
    #endregion

    #region AssignedFootprintBase
    /// <summary>
    /// Chooses the schema type from the runtime type of the web assignment. The checks run in order
    /// and the first match wins, so an AssignedIPCFootprint always takes the IPC path even if it
    /// would also match a later test.
    /// </summary>
    private MessagePackSerializeSchemaAssignedFootprintBase AssignedFootprintBaseToSchema(Renrano.Data.Web.AssignedFootprintBase original)
    {
        if (original is Renrano.Data.Web.AssignedIPCFootprint ipc)
        {
            return IpcFootprintToSchema(ipc);
        }
        if (original is Renrano.Data.Web.AssignedFootprint backup)
        {
            return AssignedFootprintToSchema(backup);
        }
        // An instance that matches neither subclass is written as the concrete base schema type,
        // which carries only the name and ID.
        if (original != null)
        {
            return new MessagePackSerializeSchemaConcreteAssignedFootprintBase()
            {
                Version = 1,
                FootPrintName = original.FootPrintName,
                FootPrintID = original.FootPrintID,
            };
        }
        // This point is reached only when original is null: Renrano.Utility.Debug.Setting.Break is
        // called and null is returned.
        Renrano.Utility.Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// This mirrors AssignedFootprintBaseToSchema but recognises only the IPC and plain schema
    /// subclasses.
    /// </summary>
    private Renrano.Data.Web.AssignedFootprintBase AssignedFootprintBaseFromSchema(MessagePackSerializeSchemaAssignedFootprintBase schema)
    {
        if (schema is MessagePackSerializeSchemaAssignedIPCFootprint ipc)
        {
            return IpcFootprintFromSchema(ipc);
        }
        if (schema is MessagePackSerializeSchemaAssignedFootprint backup)
        {
            return AssignedFootprintFromSchema(backup);
        }
        // Any other schema object, including null and the concrete base schema type that
        // AssignedFootprintBaseToSchema can write, ends here and yields null.
        Renrano.Utility.Debug.Setting.Break();
        return null;
    }
    #endregion

    #region AssignedIPCFootprint
    /// <summary>
    /// Version is always written as 1, and only the name and ID are carried over.
    /// </summary>
    private MessagePackSerializeSchemaAssignedIPCFootprint IpcFootprintToSchema(Renrano.Data.Web.AssignedIPCFootprint original)
    {
        if (original != null)
        {
            return new MessagePackSerializeSchemaAssignedIPCFootprint()
            {
                Version = 1,
                FootPrintName = original.FootPrintName,
                FootPrintID = original.FootPrintID,
            };
        }
        else return null;
    }

    /// <summary>
    /// The schema Version is not read, so any stored version is turned into the same web object.
    /// </summary>
    private Renrano.Data.Web.AssignedIPCFootprint IpcFootprintFromSchema(MessagePackSerializeSchemaAssignedIPCFootprint schema)
    {
        if (schema != null)
        {
            return new Renrano.Data.Web.AssignedIPCFootprint()
            {
                FootPrintName = schema.FootPrintName,
                FootPrintID = schema.FootPrintID,
            };
        }
        else return null;
    }
    #endregion

    #region AssignedFootprint
    private MessagePackSerializeSchemaAssignedFootprint AssignedFootprintToSchema(Renrano.Data.Web.AssignedFootprint original)
    {
        if (original != null)
        {
            return new MessagePackSerializeSchemaAssignedFootprint()
            {
                Version = 1,
                FootPrintName = original.FootPrintName,
                FootPrintID = original.FootPrintID,
            };
        }
        else return null;
    }

    private Renrano.Data.Web.AssignedFootprint AssignedFootprintFromSchema(MessagePackSerializeSchemaAssignedFootprint schema)
    {
        if (schema != null)
        {
            return new Renrano.Data.Web.AssignedFootprint()
            {
                FootPrintName = schema.FootPrintName,
                FootPrintID = schema.FootPrintID,
            };
        }
        else return null;
    }
    #endregion

    #region ComponentHeight
    /// <summary>
    /// Copies the enable flag and the height value as they are, with Version set to 1. No range or
    /// sign is checked, so a disabled entry keeps its stored height.
    /// </summary>
    private MessagePackSerializeSchemaComponentHeight ComponentHeightToSchema(Renrano.Data.Web.ComponentHeight original)
    {
        if (original != null)
        {
            return new MessagePackSerializeSchemaComponentHeight()
            {
                Version = 1,
                IsEnable = original.IsEnable,
                Height = original.Height,

            };
        }
        else return null;
    }

    private Renrano.Data.Web.ComponentHeight ComponentHeightFromSchema(MessagePackSerializeSchemaComponentHeight schema)
    {
        if (schema != null)
        {
            return new Renrano.Data.Web.ComponentHeight()
            {
                IsEnable = schema.IsEnable,
                Height = schema.Height,
            };
        }
        else return null;
    }
    #endregion

    #region LibraryPinAssign
    /// <summary>
    /// All nine pin fields are copied one to one, and FromSchema copies the same set back. A field
    /// added to one direction needs to be added to the other, or it is lost on a round trip.
    /// </summary>
    private MessagePackSerializeSchemaLibraryPinAssign LibraryPinAssignToSchema(Renrano.Data.Web.LibraryPinAssign original)
    {
        if (original != null)
        {
            return new MessagePackSerializeSchemaLibraryPinAssign()
            {
                Version = 1,
                Number = original.Number,
                Name = original.Name,
                Swap = original.Swap,
                ElectricType = original.ElectricType,
                Connect = original.Connect,
                Visible = original.Visible,
                AllowableVoltage = original.AllowableVoltage,
                Remarks = original.Remarks,
                SpiceOrder = original.SpiceOrder
            };
        }
        else return null;
    }

    private Renrano.Data.Web.LibraryPinAssign LibraryPinAssignFromSchema(MessagePackSerializeSchemaLibraryPinAssign schema)
    {
        if (schema != null)
        {
            return new Renrano.Data.Web.LibraryPinAssign()
            {
                Number = schema.Number,
                Name = schema.Name,
                Swap = schema.Swap,
                ElectricType = schema.ElectricType,
                Connect = schema.Connect,
                Visible = schema.Visible,
                AllowableVoltage = schema.AllowableVoltage,
                Remarks = schema.Remarks,
                SpiceOrder = schema.SpiceOrder
            };
        }
        else return null;
    }
    #endregion

    #region AbstractSymbolGroup
    /// <summary>
    /// Sends SymbolGroup and GateBundleSymbolGroup to their own converters, which also write their
    /// Gates or Bundles. Any other non-null group is stored as the concrete base schema type with
    /// only its ID and pins.
    /// </summary>
    private MessagePackSerializeSchemaAbstractSymbolGroup SymbolGroupBaseToSchema(Renrano.Data.Web.AbstractSymbolGroup original)
    {
        if (original is Renrano.Data.Web.SymbolGroup symbolGroup)
        {
            return SymbolGroupToSchema(symbolGroup);
        }
        if (original is Renrano.Data.Web.GateBundleSymbolGroup gateBundleSymbolGroup)
        {
            return GateBundleSymbolGroupToSchema(gateBundleSymbolGroup);
        }
        // A null Pins list is written as a null array, whereas FromSchema turns a null array into
        // an empty collection. A group with null pins therefore comes back with zero pins after a
        // round trip.
        if (original != null)
        {
            var tmp = original;
            return new MessagePackSerializeSchemaConcreteAbstractSymbolGroup()
            {
                Version = 1,
                ID = original.ID,
                Pins = tmp.Pins?.Select(x => SymbolGroupPinAssignToSchema(x)).ToArray()
            };
        }
        // Only a null original reaches this point, which calls Break and returns null.
        Renrano.Utility.Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// This is the reverse dispatch. The concrete base schema type falls through to the third
    /// branch and becomes a plain AbstractSymbolGroup with an ID and pins.
    /// </summary>
    private Renrano.Data.Web.AbstractSymbolGroup SymbolGroupBaseFromSchema(MessagePackSerializeSchemaAbstractSymbolGroup schema)
    {
        if (schema is MessagePackSerializeSchemaSymbolGroup symbolGroup)
        {
            return SymbolGroupFromSchema(symbolGroup);
        }
        if (schema is MessagePackSerializeSchemaGateBundleSymbolGroup gateBundleSymbolGroup)
        {
            return GateBundleSymbolGroupFromSchema(gateBundleSymbolGroup);
        }
        if (schema != null)
        {
            // Pins are rebuilt as an ObservableCollection from the converted schema pins. A
            // missing array gives an empty collection instead of null.
            var tmp = new Renrano.Data.Web.AbstractSymbolGroup()
            {
                ID = schema.ID,
                Pins = new ObservableCollection<Renrano.Data.Web.SymbolGroupPinAssign>(schema.Pins?.Select(x => SymbolGroupPinAssignFromSchema(x)) ?? Enumerable.Empty<Renrano.Data.Web.SymbolGroupPinAssign>())
            };
            return tmp;
        }
        // Only a null schema reaches this point.
        Renrano.Utility.Debug.Setting.Break();
        return null;
    }
    #endregion

    #region SymbolGroupPinAssign
    /// <summary>
    /// Converts each gate assign through GateAssignToSchema and copies dummy as it is. A null
    /// GateAssigns list stays null in the schema.
    /// </summary>
    private MessagePackSerializeSchemaSymbolGroupPinAssign SymbolGroupPinAssignToSchema(Renrano.Data.Web.SymbolGroupPinAssign original)
    {
        if (original != null)
        {
            return new MessagePackSerializeSchemaSymbolGroupPinAssign()
            {
                Version = 1,
                GateAssigns = original.GateAssigns?.Select(x => GateAssignToSchema(x)).ToArray(),
                dummy = original.dummy
            };
        }
        else return null;
    }

    /// <summary>
    /// A null GateAssigns array comes back as an empty ObservableCollection, so each pin assign
    /// read from the schema always has a collection to add to.
    /// </summary>
    private Renrano.Data.Web.SymbolGroupPinAssign SymbolGroupPinAssignFromSchema(MessagePackSerializeSchemaSymbolGroupPinAssign schema)
    {
        if (schema != null)
        {
            var tmp = new Renrano.Data.Web.SymbolGroupPinAssign()
            {
                GateAssigns = new ObservableCollection<Renrano.Data.Web.GateAssign>(schema.GateAssigns?.Select(x => GateAssignFromSchema(x)) ?? Enumerable.Empty<Renrano.Data.Web.GateAssign>()),
                dummy = schema.dummy
            };
            return tmp;
        }
        else return null;
    }
    #endregion

    #region GateAssign
    /// <summary>
    /// Only GateID and PinNumber are stored. Version 1 is stamped here, as in every ToSchema method
    /// of this class.
    /// </summary>
    private MessagePackSerializeSchemaGateAssign GateAssignToSchema(Renrano.Data.Web.GateAssign original)
    {
        if (original != null)
        {
            return new MessagePackSerializeSchemaGateAssign()
            {
                Version = 1,
                GateID = original.GateID,
                PinNumber = original.PinNumber
            };
        }
        else return null;
    }
    private Renrano.Data.Web.GateAssign GateAssignFromSchema(MessagePackSerializeSchemaGateAssign schema)
    {
        if (schema != null)
        {
            return new Renrano.Data.Web.GateAssign()
            {
                GateID = schema.GateID,
                PinNumber = schema.PinNumber
            };
        }
        else return null;
    }
    #endregion

    #region SymbolGroup
    /// <summary>
    /// Writes the gates and the pins through their element converters. Both use ?. then ToArray, so
    /// a null list stays null and a list of two gates becomes an array of two schema gates, in the
    /// same order.
    /// </summary>
    private MessagePackSerializeSchemaSymbolGroup SymbolGroupToSchema(Renrano.Data.Web.SymbolGroup original)
    {
        if (original != null)
        {
            var tmp = new MessagePackSerializeSchemaSymbolGroup()
            {
                Version = 1,
                Gates = original.Gates?.Select(x => GateToSchema(x)).ToArray(),
                ID = original.ID,
                Pins = original.Pins?.Select(x => SymbolGroupPinAssignToSchema(x)).ToArray()
            };
            return tmp;
        }
        else return null;
    }

    /// <summary>
    /// Gates and Pins are each wrapped in a new ObservableCollection, with a null schema array
    /// turned into an empty collection. A group saved with null gates therefore loads with zero
    /// gates.
    /// </summary>
    private Renrano.Data.Web.SymbolGroup SymbolGroupFromSchema(MessagePackSerializeSchemaSymbolGroup schema)
    {
        if (schema != null)
        {
            var tmp = new Renrano.Data.Web.SymbolGroup()
            {
                Gates = new ObservableCollection<Renrano.Data.Web.Gate>(schema.Gates?.Select(x => GateFromSchema(x)) ?? Enumerable.Empty<Renrano.Data.Web.Gate>()),
                ID = schema.ID,
                Pins = new ObservableCollection<Renrano.Data.Web.SymbolGroupPinAssign>(schema.Pins?.Select(x => SymbolGroupPinAssignFromSchema(x)) ?? Enumerable.Empty<Renrano.Data.Web.SymbolGroupPinAssign>())
            };
            return tmp;
        }
        else return null;
    }
    #endregion

    #region Gate
    /// <summary>
    /// Copies the gate's ID, symbol reference (SymbolID and SymbolVersion) and Path. GateFromSchema
    /// copies back the same four fields.
    /// </summary>
    private MessagePackSerializeSchemaGate GateToSchema(Renrano.Data.Web.Gate original)
    {
        if (original != null)
        {
            return new MessagePackSerializeSchemaGate()
            {
                Version = 1,
                ID = original.ID,
                SymbolID = original.SymbolID,
                SymbolVersion = original.SymbolVersion,
                Path = original.Path
            };
        }
        else return null;
    }

    private Renrano.Data.Web.Gate GateFromSchema(MessagePackSerializeSchemaGate schema)
    {
        if (schema != null)
        {
            return new Renrano.Data.Web.Gate()
            {
                ID = schema.ID,
                SymbolID = schema.SymbolID,
                SymbolVersion = schema.SymbolVersion,
                Path = schema.Path
            };
        }
        else return null;
    }
    #endregion

    #region GateBundleSymbolGroup
    /// <summary>
    /// Bundles are converted through GateBundleToSchema, and pins go through the same
    /// SymbolGroupPinAssignToSchema used by the other group types.
    /// </summary>
    private MessagePackSerializeSchemaGateBundleSymbolGroup GateBundleSymbolGroupToSchema(Renrano.Data.Web.GateBundleSymbolGroup original)
    {
        if (original != null)
        {
            var tmp = new MessagePackSerializeSchemaGateBundleSymbolGroup()
            {
                Version = 1,
                Bundles = original.Bundles?.Select(x => GateBundleToSchema(x)).ToArray(),
                ID = original.ID,
                Pins = original.Pins?.Select(x => SymbolGroupPinAssignToSchema(x)).ToArray()
            };
            return tmp;
        }
        else return null;
    }

    /// <summary>
    /// Each schema bundle is converted by ToWebGateBundle, and each pin by
    /// SymbolGroupPinAssignFromSchema. A null Bundles or Pins array becomes an empty collection.
    /// </summary>
    private Renrano.Data.Web.GateBundleSymbolGroup GateBundleSymbolGroupFromSchema(MessagePackSerializeSchemaGateBundleSymbolGroup schema)
    {
        if (schema != null)
        {
            var tmp = new Renrano.Data.Web.GateBundleSymbolGroup()
            {
                Bundles = new ObservableCollection<Renrano.Data.Web.GateBundle>(schema.Bundles?.Select(x => ToWebGateBundle(x)) ?? Enumerable.Empty<Renrano.Data.Web.GateBundle>()),
                ID = schema.ID,
                Pins = new ObservableCollection<Renrano.Data.Web.SymbolGroupPinAssign>(schema.Pins?.Select(x => SymbolGroupPinAssignFromSchema(x)) ?? Enumerable.Empty<Renrano.Data.Web.SymbolGroupPinAssign>())
            };
            return tmp;
        }
        else return null;
    }
    #endregion

    #region GateBundle
    /// <summary>
    /// Each bundled gate entry is written through ToSchemaBundledGateInfo, and the symbol reference
    /// and Path are copied. A null Gates list is written as null.
    /// </summary>
    private MessagePackSerializeSchemaGateBundle GateBundleToSchema(Renrano.Data.Web.GateBundle original)
    {
        if (original != null)
        {
            var tmp = new MessagePackSerializeSchemaGateBundle()
            {
                Version = 1,
                Gates = original.Gates?.Select(x => ToSchemaBundledGateInfo(x)).ToArray(),
                SymbolID = original.SymbolID,
                SymbolVersion = original.SymbolVersion,
                Path = original.Path
            };
            return tmp;
        }
        else return null;
    }
    #endregion
}
