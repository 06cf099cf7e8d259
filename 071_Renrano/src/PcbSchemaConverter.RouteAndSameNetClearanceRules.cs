internal sealed partial class PcbSchemaConverter : Renrano.Data.Interface.ISchemaInnerConverter<
    Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbEnvironment,
    Renrano.Data.PCB.PCBEnvironment>,
    Renrano.Data.Interface.ISchemaConverter
{
    /// <summary>
    /// Builds the serializable form of a route-length rule. Each of its three collections (Setting,
    /// Class and Assign) is converted item by item into an array. A null rule gives null, and
    /// FromSchemaRouteLengthRule is the reverse mapping.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteLengthRule
        ToSchemaRouteLengthRule(Renrano.Data.PCB.RouteLengthRule rule)
    {
        // A null rule skips all the work and falls through to the null return at the end, so
        // callers can pass optional rules without checking them first.
        if (rule != null)
        {
            // Version is always stamped as 1 on the schema object. The reverse mapping never reads
            // it, so it only labels the stored layout.
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteLengthRule result =
                new Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaRouteLengthRule()
                {
                    Version = 1
                };
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.
                RouteLengthSetting>
                settings = rule.Setting;
            // A null list is written as a null array rather than an empty one. This keeps "no
            // list" and "empty list" apart in the stored data, though loading turns both into an
            // empty list.
            if (settings == null)
            {
                result.Setting = null;
            }
            else
            {
                // ToArray runs the projection at once, so the array is a snapshot taken at save
                // time. ToSchemaRouteLengthSetting maps a null item to null, so a list of 3
                // settings, one of them null, becomes a 3-slot array with a null slot. The count
                // and order are kept.
                result.Setting =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            settings,
                            new global::System.Func<global::Renrano.Data.PCB.RouteLengthSetting,
                                global::Renrano.Data.DesignPersistence.Schema.V1.
                                MessagePackSerializeSchemaRouteLengthSetting>(
                                this.ToSchemaRouteLengthSetting)));
            }
            // Net classes go through WriteNetClass, the same writer used for RouteRule below.
            // Class references in both rule kinds are therefore stored in one shape.
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.NetClass>
                classes =
                rule.Class;
            if (classes == null)
            {
                result.Class = null;
            }
            else
            {
                // Same null-versus-array handling as the settings above. The array length matches
                // the class count item for item.
                result.Class =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            classes,
                            new global::System.Func<
                                    global::Renrano.Data.PCB.NetClass,
                                    global::Renrano.Data.DesignPersistence.Schema.V1.
                                    MessagePackSerializeSchemaNetClass>(
                                this.WriteNetClass)));
            }
            // DRC setting assignments are converted by the shared DrcSettingAssignConverter
            // instance. GetInstance is evaluated once, when the delegate is created, not once per
            // item.
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.
                DRCSettingAssign>
                assigns =
                rule.Assign;
            if (assigns == null)
            {
                result.Assign = null;
            }
            else
            {
                result.Assign =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            assigns,
                            new global::System.Func<
                                    global::Renrano.Data.PCB.DRCSettingAssign,
                                    global::Renrano.Data.DesignPersistence.Schema.V1.
                                    MessagePackSerializeSchemaDRCSettingAssign>(
                                DrcSettingAssignConverter
                                    .GetInstance()
                                    .Convert)));
            }
            return result;
        }
        return null;
    }

    /// <summary>
    /// Rebuilds a domain RouteLengthRule from its stored form, mirroring ToSchemaRouteLengthRule.
    /// Unlike saving, every collection on the result is set to a list, never null.
    /// </summary>
    private Renrano.Data.PCB.RouteLengthRule FromSchemaRouteLengthRule(Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaRouteLengthRule rule)
    {
        if (rule != null)
        {
            // The Version field of the stored rule is not examined. Every stored version goes
            // through the same field mapping.
            Renrano.Data.PCB.RouteLengthRule result = new Renrano.Data.PCB.RouteLengthRule();
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.
                    RouteLengthSetting>
                settings;
            // A missing array becomes an empty sequence, so the rebuilt rule always has a non-null
            // Setting list. For example, a rule saved with Setting = null loads back with an empty
            // list, and a second save then writes an empty array instead of null.
            if (rule.Setting == null)
            {
                settings = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    RouteLengthSetting>();
            }
            else
            {
                // Select is lazy, so FromSchemaRouteLengthSetting runs only when the
                // RaiseEventList constructor enumerates the sequence. Each stored element maps to
                // one domain element, and a null element maps to null.
                settings = global::System.Linq.Enumerable.Select(
                    rule.Setting,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                            MessagePackSerializeSchemaRouteLengthSetting,
                            global::Renrano.Data.PCB.RouteLengthSetting>(
                        this
                            .FromSchemaRouteLengthSetting)
                );
            }
            // The list is built from the projected sequence. Order matches the stored array.
            result.Setting =
                new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB
                    .RouteLengthSetting>(settings);
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.NetClass>
                classes;
            // Same rule as for settings: a null class array loads as an empty class list.
            if (rule.Class == null)
            {
                classes = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    NetClass>();
            }
            else
            {
                // Each stored net class is read back with ReadNetClass, the counterpart of the
                // WriteNetClass used when saving.
                classes = global::System.Linq.Enumerable.Select(
                    rule.Class,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                            MessagePackSerializeSchemaNetClass,
                            global::Renrano.Data.PCB.NetClass>(
                        this
                            .ReadNetClass)
                );
            }
            result.Class = new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data
                .PCB.NetClass>(
                classes
            );
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.
                    DRCSettingAssign>
                assigns;
            // A null assignment array loads as an empty list, keeping Assign non-null on every
            // rule this method returns.
            if (rule.Assign == null)
            {
                assigns = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    DRCSettingAssign>();
            }
            else
            {
                // The same converter singleton handles the reverse direction, through its overload
                // that takes the schema assignment type.
                assigns = global::System.Linq.Enumerable.Select(
                    rule.Assign,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                            MessagePackSerializeSchemaDRCSettingAssign,
                            global::Renrano.Data.PCB.DRCSettingAssign>(
                        DrcSettingAssignConverter
                            .GetInstance()
                            .Convert));
            }
            result.Assign =
                new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB
                    .DRCSettingAssign>(assigns);
            return result;
        }
        return null;
    }

    /// <summary>
    /// Flat field copy of one length setting, covering both flags, the default length, the
    /// tolerance and the name. Only the schema side carries a Version, fixed at 1.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteLengthSetting
        ToSchemaRouteLengthSetting(Renrano.Data.PCB.RouteLengthSetting setting)
    {
        if (setting != null)
        {
            // No nested objects are involved, so every value is copied directly without any helper
            // call.
            return new
                Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaRouteLengthSetting()
                {
                    Version = 1,
                    EnableDefaultLength = setting.EnableDefaultLength,
                    EnableLengthCheck = setting.EnableLengthCheck,
                    DefaultLength = setting.DefaultLength,
                    Tolerance = setting.Tolerance,
                    Name = setting.Name
                };
        }
        return null;
    }

    /// <summary>
    /// Reverse of ToSchemaRouteLengthSetting, copying the same five fields. A null input gives
    /// null, which then shows up as a null entry in the rebuilt list.
    /// </summary>
    private Renrano.Data.PCB.RouteLengthSetting FromSchemaRouteLengthSetting(Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaRouteLengthSetting setting)
    {
        if (setting != null)
        {
            return new Renrano.Data.PCB.RouteLengthSetting()
            {
                EnableDefaultLength = setting.EnableDefaultLength,
                EnableLengthCheck = setting.EnableLengthCheck,
                DefaultLength = setting.DefaultLength,
                Tolerance = setting.Tolerance,
                Name = setting.Name
            };
        }
        return null;
    }

    /// <summary>
    /// Builds the serializable form of a route rule. It follows the same pattern as the
    /// route-length rule: three collections converted to arrays, null lists kept as null, and
    /// Version set to 1. Only the element type of Setting differs.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteRule ToSchemaRouteRule(
        Renrano.Data.PCB.RouteRule rule)
    {
        if (rule != null)
        {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteRule result = new
                Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteRule()
                {
                    Version = 1
                };
            // Route settings go through ToSchemaRouteSetting, which also converts their via stacks
            // and per-layer settings.
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.
                RouteSetting>
                settings = rule.Setting;
            if (settings == null)
            {
                result.Setting = null;
            }
            else
            {
                // ToArray forces the whole nested conversion now, including each setting's via
                // stacks and layer settings.
                result.Setting =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            settings,
                            new global::System.Func<global::Renrano.Data.PCB.RouteSetting,
                                global::Renrano.Data.DesignPersistence.Schema.V1.
                                MessagePackSerializeSchemaRouteSetting>(
                                this.ToSchemaRouteSetting)));
            }
            // Net classes use the same WriteNetClass writer as the route-length rule.
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.NetClass>
                classes =
                rule.Class;
            if (classes == null)
            {
                result.Class = null;
            }
            else
            {
                result.Class =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            classes,
                            new global::System.Func<
                                    global::Renrano.Data.PCB.NetClass,
                                    global::Renrano.Data.DesignPersistence.Schema.V1.
                                    MessagePackSerializeSchemaNetClass>(
                                this.WriteNetClass)));
            }
            // Assignments again use the shared DrcSettingAssignConverter. One instance is fetched
            // when the delegate is made.
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.
                DRCSettingAssign>
                assigns =
                rule.Assign;
            if (assigns == null)
            {
                result.Assign = null;
            }
            else
            {
                result.Assign =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            assigns,
                            new global::System.Func<
                                    global::Renrano.Data.PCB.DRCSettingAssign,
                                    global::Renrano.Data.DesignPersistence.Schema.V1.
                                    MessagePackSerializeSchemaDRCSettingAssign>(
                                DrcSettingAssignConverter
                                    .GetInstance()
                                    .Convert)));
            }
            return result;
        }
        return null;
    }

    /// <summary>
    /// Rebuilds a RouteRule from its stored form. Like the length rule, every missing array becomes
    /// an empty list, so Setting, Class and Assign are never null on the result.
    /// </summary>
    private Renrano.Data.PCB.RouteRule FromSchemaRouteRule(Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaRouteRule rule)
    {
        if (rule != null)
        {
            Renrano.Data.PCB.RouteRule result = new Renrano.Data.PCB.RouteRule();
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.
                    RouteSetting>
                settings;
            // An absent settings array yields an empty sequence rather than a null list.
            if (rule.Setting == null)
            {
                settings = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    RouteSetting>();
            }
            else
            {
                // Each stored setting is rebuilt lazily through FromSchemaRouteSetting as the list
                // constructor consumes the sequence.
                settings = global::System.Linq.Enumerable.Select(
                    rule.Setting,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                            MessagePackSerializeSchemaRouteSetting,
                            global::Renrano.Data.PCB.RouteSetting>(
                        this
                            .FromSchemaRouteSetting)
                );
            }
            result.Setting =
                new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.
                    PCB
                    .RouteSetting>(
                    settings);
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.NetClass>
                classes;
            // Null class array loads as an empty list; otherwise each entry is read by
            // ReadNetClass.
            if (rule.Class == null)
            {
                classes = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    NetClass>();
            }
            else
            {
                classes = global::System.Linq.Enumerable.Select(
                    rule.Class,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                            MessagePackSerializeSchemaNetClass,
                            global::Renrano.Data.PCB.NetClass>(
                        this
                            .ReadNetClass)
                );
            }
            result.Class = new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data
                .PCB.NetClass>(
                classes
            );
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.
                    DRCSettingAssign>
                assigns;
            // Null assignment array loads as an empty list; otherwise each entry goes through the
            // shared converter.
            if (rule.Assign == null)
            {
                assigns = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    DRCSettingAssign>();
            }
            else
            {
                assigns = global::System.Linq.Enumerable.Select(
                    rule.Assign,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                            MessagePackSerializeSchemaDRCSettingAssign,
                            global::Renrano.Data.PCB.DRCSettingAssign>(
                        DrcSettingAssignConverter
                            .GetInstance()
                            .Convert));
            }
            result.Assign =
                new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB
                    .DRCSettingAssign>(assigns);
            return result;
        }
        return null;
    }

    /// <summary>
    /// Converts one route setting, which holds via stacks, per-layer settings and a name. Via
    /// stacks pass through the general PcbAbstractDataConverter, which returns the base schema
    /// type, so the results must be narrowed back to the via-stack type.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteSetting ToSchemaRouteSetting(
        Renrano.Data.PCB.RouteSetting setting)
    {
        if (setting != null)
        {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteSetting result =
                new Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaRouteSetting()
                {
                    Version = 1
                };
            // Null via-stack list stays null in the schema, matching the null handling of the
            // other collections.
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.ViaStack>
                viaStacks =
                setting.ViaStacks;
            if (viaStacks == null)
            {
                result.ViaStacks = null;
            }
            else
            {
                // OfType keeps only results that are non-null and are
                // MessagePackSerializeSchemaViaStack, so the array can be shorter than the source.
                // For example, with 3 via stacks where the converter returns null or another type
                // for one, the stored array has 2 entries. Unlike the other lists here, count is
                // not always kept.
                result.ViaStacks = global::System
                    .Linq.Enumerable
                    .ToArray(
                        global::System.Linq.Enumerable.OfType<Renrano.Data.DesignPersistence
                            .Schema.V1
                            .MessagePackSerializeSchemaViaStack>(
                            global::System.Linq.Enumerable.Select(
                                viaStacks,
                                new global::System.Func<
                                        global::Renrano.Data.PCB.ViaStack,
                                        global::Renrano.Data.DesignPersistence.Schema.V1.
                                        MessagePackSerializeSchemaPcbAbstractData>(
                                    PcbAbstractDataConverter.GetInstance().Convert))));
            }
            // Per-layer settings are converted one for one by ToSchemaRouteSettingLayerSetting,
            // and a null entry becomes a null slot.
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.
                RouteSettingLayerSetting>
                layerSettings = setting.LayerSetting;
            if (layerSettings == null)
            {
                result.LayerSetting = null;
            }
            else
            {
                result.LayerSetting = global::System.Linq.Enumerable.ToArray(
                    global::System.Linq.Enumerable.Select(
                        layerSettings,
                        new global::System.Func<
                                global::Renrano.Data.PCB.RouteSettingLayerSetting,
                                global::Renrano.Data.DesignPersistence.Schema.V1.
                                MessagePackSerializeSchemaRouteSettingLayerSetting>(
                            this.ToSchemaRouteSettingLayerSetting)
                    )
                );
            }
            // Name is a plain copy. It is set after the lists but does not depend on them.
            result.Name = setting.Name;
            return result;
        }
        return null;
    }

    /// <summary>
    /// Rebuilds a RouteSetting. Via stacks come back through the general converter and are narrowed
    /// again with OfType, and layer settings are rebuilt one for one. Missing arrays load as empty
    /// lists.
    /// </summary>
    private Renrano.Data.PCB.RouteSetting FromSchemaRouteSetting(Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaRouteSetting setting)
    {
        if (setting != null)
        {
            Renrano.Data.PCB.RouteSetting result = new Renrano.Data.PCB.RouteSetting();
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.ViaStack>
                viaStacks;
            // A null via-stack array loads as an empty list, so ViaStacks is never null after
            // loading.
            if (setting.ViaStacks == null)
            {
                viaStacks = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    ViaStack>();
            }
            else
            {
                // The converter returns the base AbstractData type. OfType drops any result that
                // is null or not a ViaStack, so the loaded list can hold fewer items than the
                // stored array.
                viaStacks = global::System
                    .Linq.Enumerable
                    .OfType<Renrano.Data.PCB.ViaStack>(
                        global::System.Linq.Enumerable.Select(
                            setting.ViaStacks,
                            new global::System.Func<
                                    global::Renrano.Data.DesignPersistence.Schema.V1.
                                    MessagePackSerializeSchemaViaStack,
                                    global::Renrano.Data.PCB.AbstractData>(
                                PcbAbstractDataConverter.GetInstance().Convert)));
            }
            result.ViaStacks =
                new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB
                    .ViaStack>(viaStacks);
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.
                    RouteSettingLayerSetting>
                layerSettings;
            // A missing layer-setting array yields an empty list. Otherwise each entry goes
            // through FromSchemaRouteSettingLayerSetting.
            if (setting.LayerSetting == null)
            {
                layerSettings = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    RouteSettingLayerSetting>();
            }
            else
            {
                layerSettings = global::System.Linq.Enumerable.Select(
                    setting.LayerSetting,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                            MessagePackSerializeSchemaRouteSettingLayerSetting,
                            global::Renrano.Data.PCB.RouteSettingLayerSetting>(
                        this
                            .FromSchemaRouteSettingLayerSetting)
                );
            }
            result.LayerSetting =
                new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.
                    PCB
                    .RouteSettingLayerSetting>(
                    layerSettings);
            // Name is copied as is, including null.
            result.Name = setting.Name;
            return result;
        }
        return null;
    }

    /// <summary>
    /// Converts one layer's route settings. Smoothing and thickness are nested objects handled by
    /// their own helpers, and Layer is copied directly. Because those helpers return null for null,
    /// a layer without smoothing or thickness is stored with those fields null.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaRouteSettingLayerSetting ToSchemaRouteSettingLayerSetting(
            Renrano.Data.PCB.RouteSettingLayerSetting layerSetting
        )
    {
        if (layerSetting != null)
        {
            // The helper calls run inside the object initializer, so both nested objects are built
            // before the outer object is returned.
            return new
                Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaRouteSettingLayerSetting()
                {
                    Version = 1,
                    Smoothing = this.ToSchemaRouteSettingLayerSettingSmoothing(layerSetting.Smoothing),
                    Thickness = this.ToSchemaRouteSettingLayerSettingThickness(layerSetting.Thickness),
                    Layer = layerSetting.Layer
                };
        }
        return null;
    }

    /// <summary>
    /// Reverse of ToSchemaRouteSettingLayerSetting. The nested smoothing and thickness helpers pass
    /// a null through as null, so nothing here forces defaults.
    /// </summary>
    private Renrano.Data.PCB.RouteSettingLayerSetting FromSchemaRouteSettingLayerSetting(Renrano.Data.DesignPersistence.Schema.
        V1.MessagePackSerializeSchemaRouteSettingLayerSetting layerSetting)
    {
        if (layerSetting != null)
        {
            return new Renrano.Data.PCB.RouteSettingLayerSetting()
            {
                Smoothing = this.FromSchemaRouteSettingLayerSettingSmoothing(layerSetting.Smoothing),
                Thickness = this.FromSchemaRouteSettingLayerSettingThickness(layerSetting.Thickness),
                Layer = layerSetting.Layer
            };
        }
        return null;
    }

    /// <summary>
    /// Flat copy of the smoothing options: the enable flag, length and diameter rates, and shape
    /// type. Version 1 is stamped on the schema object.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing ToSchemaRouteSettingLayerSettingSmoothing(
            Renrano.Data.PCB.RouteSettingLayerSettingSmoothing smoothing
        )
    {
        if (smoothing != null)
        {
            return new
                Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing()
                {
                    Version = 1,
                    EnableSmoothing = smoothing.EnableSmoothing,
                    LengthRate = smoothing.LengthRate,
                    DiameterRate = smoothing.DiameterRate,
                    ShapeType = smoothing.ShapeType
                };
        }
        return null;
    }

    /// <summary>
    /// Reverse of the smoothing copy with the same four fields. No value is range-checked, so
    /// stored rates come back exactly as saved.
    /// </summary>
    private Renrano.Data.PCB.RouteSettingLayerSettingSmoothing FromSchemaRouteSettingLayerSettingSmoothing(Renrano.Data.DesignPersistence.
        Schema.V1.MessagePackSerializeSchemaRouteSettingLayerSettingSmoothing smoothing)
    {
        if (smoothing != null)
        {
            return new Renrano.Data.PCB.RouteSettingLayerSettingSmoothing()
            {
                EnableSmoothing = smoothing.EnableSmoothing,
                LengthRate = smoothing.LengthRate,
                DiameterRate = smoothing.DiameterRate,
                ShapeType = smoothing.ShapeType
            };
        }
        return null;
    }

    /// <summary>
    /// Copies the three thickness values Min, Default and Max without checking their order. A
    /// stored Min greater than Max is saved as given.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaRouteSettingLayerSettingThickness ToSchemaRouteSettingLayerSettingThickness(
            Renrano.Data.PCB.RouteSettingLayerSettingThickness thickness
        )
    {
        if (thickness != null)
        {
            return new
                Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaRouteSettingLayerSettingThickness()
                {
                    Version = 1,
                    Min = thickness.Min,
                    Default = thickness.Default,
                    Max = thickness.Max
                };
        }
        return null;
    }

    /// <summary>
    /// Reverse thickness copy. Values are restored unchanged, with no reordering or clamping.
    /// </summary>
    private Renrano.Data.PCB.RouteSettingLayerSettingThickness FromSchemaRouteSettingLayerSettingThickness(Renrano.Data.DesignPersistence.
        Schema.V1.MessagePackSerializeSchemaRouteSettingLayerSettingThickness thickness)
    {
        if (thickness != null)
        {
            return new Renrano.Data.PCB.RouteSettingLayerSettingThickness()
            {
                Min = thickness.Min,
                Default = thickness.Default,
                Max = thickness.Max
            };
        }
        return null;
    }

    /// <summary>
    /// Converts a same-net clearance rule, which wraps a single setting rather than a list. A null
    /// Setting is passed to the helper, which returns null, so the stored rule then has a null
    /// Setting.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaSameNetClearanceRule ToSchemaSameNetClearanceRule(
            Renrano.Data.PCB.SameNetClearanceRule rule
        )
    {
        if (rule != null)
        {
            return new Renrano.Data.DesignPersistence.Schema.V1.
                MessagePackSerializeSchemaSameNetClearanceRule()
            {
                Version = 1,
                Setting = this.ToSchemaSameNetClearanceSetting(rule.Setting)
            };
        }
        return null;
    }

    /// <summary>
    /// Reverse of ToSchemaSameNetClearanceRule. Unlike the list fields elsewhere, a null stored
    /// Setting stays null on the domain rule instead of becoming an empty object.
    /// </summary>
    private Renrano.Data.PCB.SameNetClearanceRule FromSchemaSameNetClearanceRule(Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaSameNetClearanceRule rule)
    {
        if (rule != null)
        {
            return new Renrano.Data.PCB.SameNetClearanceRule()
            {
                Setting = this.FromSchemaSameNetClearanceSetting(rule.Setting)
            };
        }
        return null;
    }

    /// <summary>
    /// Converts one same-net clearance setting: its per-layer settings become an array, and its
    /// name is copied.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaSameNetClearanceSetting ToSchemaSameNetClearanceSetting(
            Renrano.Data.PCB.SameNetClearanceSetting setting
        )
    {
        if (setting != null)
        {
            Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaSameNetClearanceSetting
                result =
                    new Renrano.Data.DesignPersistence.Schema.V1.
                        MessagePackSerializeSchemaSameNetClearanceSetting()
                    {
                        Version = 1
                    };
            global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.PCB.
                SameNetClearanceSettingLayerSetting>
                layerSettings =
                setting.LayerSetting;
            // A null layer list is written as a null array, as with the other collections.
            if (layerSettings == null)
            {
                result.LayerSetting = null;
            }
            else
            {
                // Each layer setting goes through ToSchemaSameNetClearanceSettingLayerSetting, one
                // output slot per input item.
                result.LayerSetting =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            layerSettings,
                            new global::System.Func<
                                    global::Renrano.Data.PCB.SameNetClearanceSettingLayerSetting,
                                    global::Renrano.Data.DesignPersistence.Schema.V1.
                                        MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting
                                    >(
                                this.ToSchemaSameNetClearanceSettingLayerSetting)));
            }
            result.Name = setting.Name;
            return result;
        }
        return null;
    }

    /// <summary>
    /// Rebuilds a same-net clearance setting. A missing layer array loads as an empty list, so
    /// LayerSetting is never null afterwards.
    /// </summary>
    private Renrano.Data.PCB.SameNetClearanceSetting FromSchemaSameNetClearanceSetting(
        Renrano.Data.DesignPersistence.Schema.V1.
            MessagePackSerializeSchemaSameNetClearanceSetting setting
    )
    {
        if (setting != null)
        {
            Renrano.Data.PCB.SameNetClearanceSetting result =
                new Renrano.Data.PCB.SameNetClearanceSetting();
            global::System.Collections.Generic.IEnumerable<global::Renrano.Data.PCB.
                    SameNetClearanceSettingLayerSetting>
                layerSettings;
            if (setting.LayerSetting == null)
            {
                layerSettings = global::System.Linq.Enumerable.Empty<global::Renrano.Data.PCB.
                    SameNetClearanceSettingLayerSetting>();
            }
            else
            {
                // Each stored layer setting is read back by ReadSameNetClearanceLayerSetting,
                // lazily, as the list constructor enumerates the sequence.
                layerSettings = global::System.Linq.Enumerable.Select(
                    setting.LayerSetting,
                    new global::System.Func<
                            global::Renrano.Data.DesignPersistence.Schema.V1.
                                MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting,
                            global::Renrano.Data.PCB.SameNetClearanceSettingLayerSetting>(
                        this
                            .ReadSameNetClearanceLayerSetting)
                );
            }
            result.LayerSetting =
                new global::Renrano.Utility.Collection.RaiseEventList<global::Renrano.Data.
                    PCB
                    .SameNetClearanceSettingLayerSetting>(
                    layerSettings);
            result.Name = setting.Name;
            return result;
        }
        return null;
    }

    /// <summary>
    /// Converts one layer of same-net clearance data: its clearance list becomes an array, and its
    /// layer value is copied directly.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.
        MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting ToSchemaSameNetClearanceSettingLayerSetting(
            Renrano.Data.PCB.SameNetClearanceSettingLayerSetting layerSetting
        )
    {
        if (layerSetting != null)
        {
            Renrano.Data.DesignPersistence.Schema.V1.
                    MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting
                result =
                    new Renrano.Data.DesignPersistence.Schema.V1.
                        MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting()
                    {
                        Version = 1
                    };
            global::Renrano.Utility.Collection.RaiseEventList<
                    global::Renrano.Data.PCB.
                        SameNetClearanceSettingLayerSettingClearance>
                clearances =
                layerSetting.Clearance;
            // A null clearance list stays null in the schema, keeping it distinct from an empty
            // list.
            if (clearances == null)
            {
                result.Clearance = null;
            }
            else
            {
                // Each clearance entry is written by WriteSameNetClearanceLayerSettingClearance.
                // ToArray captures them now, in list order.
                result.Clearance =
                    global::System.Linq.Enumerable
                        .ToArray(global::System.Linq.Enumerable.Select(
                            clearances,
                            new global::System.Func<
                                    global::Renrano.Data.PCB.
                                        SameNetClearanceSettingLayerSettingClearance,
                                    global::Renrano.Data.DesignPersistence.Schema.V1.
                                        MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance
                                    >(
                                this.WriteSameNetClearanceLayerSettingClearance)));
            }
            // Layer is copied unchanged after the clearances, with no dependency between the two.
            result.Layer = layerSetting.Layer;
            return result;
        }
        return null;
    }
}
