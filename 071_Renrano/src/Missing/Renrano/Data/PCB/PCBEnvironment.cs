/*
 * Holds the stored settings of one PCB design as serializable properties, each backed by a private
 * field. Setting-object properties are created lazily. Reading one whose field is null builds a
 * default instance and reports it through OnAfterPropertyChanged under the field's name. Every
 * setter first compares the new value with the stored one. Only when they differ, or when nothing
 * is stored yet, does it call OnBeforePropertyChanged, assign the value, then call
 * OnAfterPropertyChanged with the property name. Scalar and string properties have no lazy default
 * and keep the language defaults until set. The Mode property feeds the GetModeSetting lookups.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of one PCB design: layer stack, output settings, rules, origin, grid, units and the editing modes. The property list is the one the design file stores (MessagePackSerializeSchemaPcbEnvironment, PcbSchemaConverter).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironment", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironment : SerializableObject
    {
        /// <summary>
        /// These fields stay null until a getter fills them, or until a setter or the deserializer
        /// assigns them. Code in this class that reads a field directly must allow for null, while
        /// the matching properties never return null.
        /// </summary>
        private LayerStack layerSettingField;
        private VisibleLayerSetting visibleLayerSettingField;
        private PCBExportSetting pCBExportSettingField;
        private GerberSetting gerberSettingField;
        private NCDrillSetting nCDrillSettingField;
        private NCDrillChartSetting nCDrillChartSettingField;
        private PartCoordinateSetting partCoordinateSettingField;
        private PCBOpacitySetting pCBOpacitySettingField;
        private OdbSetting odbSettingField;
        private NetColorSettings netColorSettingsField;
        private IPCSetting iPCSettingField;
        private PCBNetlistSetting netlistSettingField;
        private PCBReverseNetlistSetting reverseNetlistSettingField;
        private PCBDesignRule designRuleField;
        private Renrano.Data.DisplayAttributeSetting displayAttributeSettingField;
        private Renrano.Data.EditableBomSetting editableBomSettingField;
        private Renrano.Data.BomSetting bomSettingField;
        private Renrano.Data.CSiFormatBomSetting cSiFormatBomSettingField;
        private Renrano.Data.OnlineBomSetting onlineBomSettingField;
        private Renrano.Data.PCBDirection pCBDirectionField;
        private TestLandSetting testLandSettingField;
        private JumperSetting jumperSettingField;
        private PCBManufacturingRule manufacturingRuleField;
        private RuleCheckFilter ruleCheckFilterField;
        private PCBDesignSetting pCBDesignSettingField;
        private PCBRouteSetting pCBRouteSettingField;
        private PCBCopperSetting pCBCopperSettingField;
        /// <summary>
        /// The origin coordinates are plain long integers with no scaling applied in this class;
        /// both start at zero.
        /// </summary>
        private long originXField;
        private long originYField;
        private PCBEnvironmentGridSetting gridSettingField;
        /// <summary>
        /// Unit and the pad connection type are free strings with no lazy default, so they read as
        /// null until assigned or loaded.
        /// </summary>
        private string unitField;
        private long defaultThermalOffsetField;
        private long defaultThermalSpokeThicknessField;
        private long defaultThermalSpokeAngleField;
        private long defaultPadClearanceOffsetField;
        private string defaultPadCopperConnectionTypeStringField;
        /// <summary>
        /// This starts at zero and is not clamped; the setter accepts any int.
        /// </summary>
        private int dimensionNumberOfSignificantFiguresField;
        /// <summary>
        /// The flags all start false, and a design loaded without them also reads false.
        /// </summary>
        private bool isVisibleSnapObjectsField;
        private bool flipXField;
        private bool flipYField;
        private bool flipLayerField;
        private bool isFixNetField;
        /// <summary>
        /// GetModeSetting reaches this field only through the Mode property, so a null field is
        /// replaced before any lookup.
        /// </summary>
        private PCBEnvironmentMode modeField;

        /// <summary>
        /// Because this is a data member, serializing calls the getter, so a layer stack that was
        /// never set is written out as a default LayerStack rather than left out. Loading assigns
        /// through the setter and so raises the change notices.
        /// </summary>
        [DataMember]
        public LayerStack LayerSetting
        {
            get
            {
                // A null field is replaced by a new LayerStack on this read, and any earlier
                // contents are not restored. The field may be null because it was never set,
                // because a loaded file left it empty, or because null was assigned.
                if (this.layerSettingField == null)
                {
                    this.layerSettingField = new LayerStack();
                    // This notice carries the field name, not LayerSetting, and no
                    // OnBeforePropertyChanged call comes before it. A listener that filters on
                    // property names, or that pairs before and after calls, does not see it as an
                    // ordinary change.
                    this.OnAfterPropertyChanged("layerSettingField", this);
                }
                // The stored instance itself is returned. Editing it in place changes this
                // environment without passing through the setter, and raises no notice here.
                return this.layerSettingField;
            }
            set
            {
                // While nothing is stored, every assignment goes through, even an assignment of
                // null. Otherwise Equals on the stored stack decides, and an equal value leaves
                // both the field and the listeners untouched.
                if (this.layerSettingField == null || this.layerSettingField.Equals(value) != true)
                {
                    // The before notice fires while the old stack is still in the field, so a
                    // listener can still read the old value.
                    this.OnBeforePropertyChanged("LayerSetting", this);
                    // Null may be stored here; the next read then replaces it with a fresh
                    // default.
                    this.layerSettingField = value;
                    this.OnAfterPropertyChanged("LayerSetting", this);
                }
            }
        }

        /// <summary>
        /// This follows the same lazy pattern as LayerSetting. A design loaded without this member
        /// gets a default VisibleLayerSetting on its first read, announced under the name
        /// visibleLayerSettingField.
        /// </summary>
        [DataMember]
        public VisibleLayerSetting VisibleLayerSetting
        {
            get
            {
                if (this.visibleLayerSettingField == null)
                {
                    this.visibleLayerSettingField = new VisibleLayerSetting();
                    this.OnAfterPropertyChanged("visibleLayerSettingField", this);
                }
                return this.visibleLayerSettingField;
            }
            set
            {
                // When null replaces a stored setting, Equals is called on the old instance with
                // null. If that returns false, null is stored and the next read builds a new
                // default.
                if (this.visibleLayerSettingField == null || this.visibleLayerSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("VisibleLayerSetting", this);
                    this.visibleLayerSettingField = value;
                    this.OnAfterPropertyChanged("VisibleLayerSetting", this);
                }
            }
        }

        /// <summary>
        /// The getter stores the default it creates, so every later read returns that same object
        /// rather than a fresh one.
        /// </summary>
        [DataMember]
        public PCBExportSetting PCBExportSetting
        {
            get
            {
                if (this.pCBExportSettingField == null)
                {
                    this.pCBExportSettingField = new PCBExportSetting();
                    this.OnAfterPropertyChanged("pCBExportSettingField", this);
                }
                return this.pCBExportSettingField;
            }
            set
            {
                if (this.pCBExportSettingField == null || this.pCBExportSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PCBExportSetting", this);
                    this.pCBExportSettingField = value;
                    this.OnAfterPropertyChanged("PCBExportSetting", this);
                }
            }
        }

        /// <summary>
        /// Every read after the first returns the one instance that was created or assigned, so two
        /// callers reading GerberSetting edit the same object.
        /// </summary>
        [DataMember]
        public GerberSetting GerberSetting
        {
            get
            {
                if (this.gerberSettingField == null)
                {
                    this.gerberSettingField = new GerberSetting();
                    this.OnAfterPropertyChanged("gerberSettingField", this);
                }
                return this.gerberSettingField;
            }
            set
            {
                if (this.gerberSettingField == null || this.gerberSettingField.Equals(value) != true)
                {
                    // Listeners get the property name GerberSetting here, unlike the field-named
                    // notice from the getter.
                    this.OnBeforePropertyChanged("GerberSetting", this);
                    this.gerberSettingField = value;
                    this.OnAfterPropertyChanged("GerberSetting", this);
                }
            }
        }

        /// <summary>
        /// Assigning a setting equal to the stored one, by the setting's own Equals, is ignored and
        /// the stored instance is kept. A caller that goes on editing the instance it passed in is
        /// then not editing the environment's copy.
        /// </summary>
        [DataMember]
        public NCDrillSetting NCDrillSetting
        {
            get
            {
                if (this.nCDrillSettingField == null)
                {
                    this.nCDrillSettingField = new NCDrillSetting();
                    this.OnAfterPropertyChanged("nCDrillSettingField", this);
                }
                return this.nCDrillSettingField;
            }
            set
            {
                if (this.nCDrillSettingField == null || this.nCDrillSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("NCDrillSetting", this);
                    this.nCDrillSettingField = value;
                    this.OnAfterPropertyChanged("NCDrillSetting", this);
                }
            }
        }

        /// <summary>
        /// This is kept apart from NCDrillSetting: replacing one leaves the other untouched, and
        /// each has its own lazy default.
        /// </summary>
        [DataMember]
        public NCDrillChartSetting NCDrillChartSetting
        {
            get
            {
                if (this.nCDrillChartSettingField == null)
                {
                    this.nCDrillChartSettingField = new NCDrillChartSetting();
                    this.OnAfterPropertyChanged("nCDrillChartSettingField", this);
                }
                return this.nCDrillChartSettingField;
            }
            set
            {
                if (this.nCDrillChartSettingField == null || this.nCDrillChartSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("NCDrillChartSetting", this);
                    this.nCDrillChartSettingField = value;
                    this.OnAfterPropertyChanged("NCDrillChartSetting", this);
                }
            }
        }

        /// <summary>
        /// Like the other setting properties, this never reads as null, so callers can go straight
        /// into its members without a null check.
        /// </summary>
        [DataMember]
        public PartCoordinateSetting PartCoordinateSetting
        {
            get
            {
                if (this.partCoordinateSettingField == null)
                {
                    this.partCoordinateSettingField = new PartCoordinateSetting();
                    this.OnAfterPropertyChanged("partCoordinateSettingField", this);
                }
                return this.partCoordinateSettingField;
            }
            set
            {
                if (this.partCoordinateSettingField == null || this.partCoordinateSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PartCoordinateSetting", this);
                    this.partCoordinateSettingField = value;
                    this.OnAfterPropertyChanged("PartCoordinateSetting", this);
                }
            }
        }

        /// <summary>
        /// A field left null by loading raises a notice on the first read after loading, under
        /// pCBOpacitySettingField, even though no caller assigned a value.
        /// </summary>
        [DataMember]
        public PCBOpacitySetting PCBOpacitySetting
        {
            get
            {
                if (this.pCBOpacitySettingField == null)
                {
                    this.pCBOpacitySettingField = new PCBOpacitySetting();
                    this.OnAfterPropertyChanged("pCBOpacitySettingField", this);
                }
                return this.pCBOpacitySettingField;
            }
            set
            {
                if (this.pCBOpacitySettingField == null || this.pCBOpacitySettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PCBOpacitySetting", this);
                    this.pCBOpacitySettingField = value;
                    this.OnAfterPropertyChanged("PCBOpacitySetting", this);
                }
            }
        }

        /// <summary>
        /// The setter compares with Equals before calling OnBeforePropertyChanged. Listeners are
        /// therefore never told of an assignment that leaves the stored value as it was.
        /// </summary>
        [DataMember]
        public OdbSetting OdbSetting
        {
            get
            {
                if (this.odbSettingField == null)
                {
                    this.odbSettingField = new OdbSetting();
                    this.OnAfterPropertyChanged("odbSettingField", this);
                }
                return this.odbSettingField;
            }
            set
            {
                if (this.odbSettingField == null || this.odbSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("OdbSetting", this);
                    this.odbSettingField = value;
                    this.OnAfterPropertyChanged("OdbSetting", this);
                }
            }
        }

        /// <summary>
        /// This is created by its type's parameterless constructor when first read while unset, so
        /// that constructor must stay reachable from this class. The same holds for every lazily
        /// created setting here.
        /// </summary>
        [DataMember]
        public NetColorSettings NetColorSettings
        {
            get
            {
                if (this.netColorSettingsField == null)
                {
                    this.netColorSettingsField = new NetColorSettings();
                    this.OnAfterPropertyChanged("netColorSettingsField", this);
                }
                return this.netColorSettingsField;
            }
            set
            {
                if (this.netColorSettingsField == null || this.netColorSettingsField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("NetColorSettings", this);
                    this.netColorSettingsField = value;
                    this.OnAfterPropertyChanged("NetColorSettings", this);
                }
            }
        }

        /// <summary>
        /// Assigning null and then reading yields a new default rather than null, so null resets
        /// this setting to its type's defaults.
        /// </summary>
        [DataMember]
        public IPCSetting IPCSetting
        {
            get
            {
                if (this.iPCSettingField == null)
                {
                    this.iPCSettingField = new IPCSetting();
                    this.OnAfterPropertyChanged("iPCSettingField", this);
                }
                return this.iPCSettingField;
            }
            set
            {
                if (this.iPCSettingField == null || this.iPCSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IPCSetting", this);
                    this.iPCSettingField = value;
                    this.OnAfterPropertyChanged("IPCSetting", this);
                }
            }
        }

        /// <summary>
        /// The change notices name this NetlistSetting from the setter and netlistSettingField from
        /// the getter.
        /// </summary>
        [DataMember]
        public PCBNetlistSetting NetlistSetting
        {
            get
            {
                if (this.netlistSettingField == null)
                {
                    this.netlistSettingField = new PCBNetlistSetting();
                    this.OnAfterPropertyChanged("netlistSettingField", this);
                }
                return this.netlistSettingField;
            }
            set
            {
                if (this.netlistSettingField == null || this.netlistSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("NetlistSetting", this);
                    this.netlistSettingField = value;
                    this.OnAfterPropertyChanged("NetlistSetting", this);
                }
            }
        }

        /// <summary>
        /// This is independent of NetlistSetting: each holds its own instance and is created lazily
        /// on its own.
        /// </summary>
        [DataMember]
        public PCBReverseNetlistSetting ReverseNetlistSetting
        {
            get
            {
                if (this.reverseNetlistSettingField == null)
                {
                    this.reverseNetlistSettingField = new PCBReverseNetlistSetting();
                    this.OnAfterPropertyChanged("reverseNetlistSettingField", this);
                }
                return this.reverseNetlistSettingField;
            }
            set
            {
                if (this.reverseNetlistSettingField == null || this.reverseNetlistSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ReverseNetlistSetting", this);
                    this.reverseNetlistSettingField = value;
                    this.OnAfterPropertyChanged("ReverseNetlistSetting", this);
                }
            }
        }

        /// <summary>
        /// Replacing the whole rule object is the only change to it that this class reports. Edits
        /// made to the members of the returned rule raise nothing here.
        /// </summary>
        [DataMember]
        public PCBDesignRule DesignRule
        {
            get
            {
                if (this.designRuleField == null)
                {
                    this.designRuleField = new PCBDesignRule();
                    this.OnAfterPropertyChanged("designRuleField", this);
                }
                return this.designRuleField;
            }
            set
            {
                if (this.designRuleField == null || this.designRuleField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DesignRule", this);
                    this.designRuleField = value;
                    this.OnAfterPropertyChanged("DesignRule", this);
                }
            }
        }

        /// <summary>
        /// This type is written with its full namespace, as are the Bom settings and PCBDirection
        /// below. These names therefore resolve to the types in Renrano.Data, not to any type of
        /// the same name in the PCB namespace.
        /// </summary>
        [DataMember]
        public Renrano.Data.DisplayAttributeSetting DisplayAttributeSetting
        {
            get
            {
                if (this.displayAttributeSettingField == null)
                {
                    this.displayAttributeSettingField = new Renrano.Data.DisplayAttributeSetting();
                    this.OnAfterPropertyChanged("displayAttributeSettingField", this);
                }
                return this.displayAttributeSettingField;
            }
            set
            {
                if (this.displayAttributeSettingField == null || this.displayAttributeSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DisplayAttributeSetting", this);
                    this.displayAttributeSettingField = value;
                    this.OnAfterPropertyChanged("DisplayAttributeSetting", this);
                }
            }
        }

        /// <summary>
        /// Each of the four Bom settings is stored and defaulted on its own, so changing one leaves
        /// the others as they were.
        /// </summary>
        [DataMember]
        public Renrano.Data.EditableBomSetting EditableBomSetting
        {
            get
            {
                if (this.editableBomSettingField == null)
                {
                    this.editableBomSettingField = new Renrano.Data.EditableBomSetting();
                    this.OnAfterPropertyChanged("editableBomSettingField", this);
                }
                return this.editableBomSettingField;
            }
            set
            {
                if (this.editableBomSettingField == null || this.editableBomSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("EditableBomSetting", this);
                    this.editableBomSettingField = value;
                    this.OnAfterPropertyChanged("EditableBomSetting", this);
                }
            }
        }

        [DataMember]
        public Renrano.Data.BomSetting BomSetting
        {
            get
            {
                if (this.bomSettingField == null)
                {
                    this.bomSettingField = new Renrano.Data.BomSetting();
                    this.OnAfterPropertyChanged("bomSettingField", this);
                }
                return this.bomSettingField;
            }
            set
            {
                if (this.bomSettingField == null || this.bomSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("BomSetting", this);
                    // The before and after notices both carry BomSetting, so a listener can match
                    // the two calls by name.
                    this.bomSettingField = value;
                    this.OnAfterPropertyChanged("BomSetting", this);
                }
            }
        }

        [DataMember]
        public Renrano.Data.CSiFormatBomSetting CSiFormatBomSetting
        {
            get
            {
                if (this.cSiFormatBomSettingField == null)
                {
                    this.cSiFormatBomSettingField = new Renrano.Data.CSiFormatBomSetting();
                    this.OnAfterPropertyChanged("cSiFormatBomSettingField", this);
                }
                return this.cSiFormatBomSettingField;
            }
            set
            {
                if (this.cSiFormatBomSettingField == null || this.cSiFormatBomSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("CSiFormatBomSetting", this);
                    this.cSiFormatBomSettingField = value;
                    this.OnAfterPropertyChanged("CSiFormatBomSetting", this);
                }
            }
        }

        [DataMember]
        public Renrano.Data.OnlineBomSetting OnlineBomSetting
        {
            get
            {
                if (this.onlineBomSettingField == null)
                {
                    this.onlineBomSettingField = new Renrano.Data.OnlineBomSetting();
                    this.OnAfterPropertyChanged("onlineBomSettingField", this);
                }
                return this.onlineBomSettingField;
            }
            set
            {
                if (this.onlineBomSettingField == null || this.onlineBomSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("OnlineBomSetting", this);
                    this.onlineBomSettingField = value;
                    this.OnAfterPropertyChanged("OnlineBomSetting", this);
                }
            }
        }

        /// <summary>
        /// This holds a reference-type settings object, so like the other settings it is created
        /// lazily and compared with Equals.
        /// </summary>
        [DataMember]
        public Renrano.Data.PCBDirection PCBDirection
        {
            get
            {
                if (this.pCBDirectionField == null)
                {
                    this.pCBDirectionField = new Renrano.Data.PCBDirection();
                    this.OnAfterPropertyChanged("pCBDirectionField", this);
                }
                return this.pCBDirectionField;
            }
            set
            {
                if (this.pCBDirectionField == null || this.pCBDirectionField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PCBDirection", this);
                    this.pCBDirectionField = value;
                    this.OnAfterPropertyChanged("PCBDirection", this);
                }
            }
        }

        /// <summary>
        /// A test land setting that was never assigned still serializes, because the getter fills
        /// the field during the write.
        /// </summary>
        [DataMember]
        public TestLandSetting TestLandSetting
        {
            get
            {
                if (this.testLandSettingField == null)
                {
                    this.testLandSettingField = new TestLandSetting();
                    this.OnAfterPropertyChanged("testLandSettingField", this);
                }
                return this.testLandSettingField;
            }
            set
            {
                if (this.testLandSettingField == null || this.testLandSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("TestLandSetting", this);
                    this.testLandSettingField = value;
                    this.OnAfterPropertyChanged("TestLandSetting", this);
                }
            }
        }

        /// <summary>
        /// Assigning a different jumper setting raises exactly one before notice and one after
        /// notice, both named JumperSetting.
        /// </summary>
        [DataMember]
        public JumperSetting JumperSetting
        {
            get
            {
                if (this.jumperSettingField == null)
                {
                    this.jumperSettingField = new JumperSetting();
                    this.OnAfterPropertyChanged("jumperSettingField", this);
                }
                return this.jumperSettingField;
            }
            set
            {
                if (this.jumperSettingField == null || this.jumperSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("JumperSetting", this);
                    this.jumperSettingField = value;
                    this.OnAfterPropertyChanged("JumperSetting", this);
                }
            }
        }

        /// <summary>
        /// This is held apart from DesignRule; the two rule objects are replaced and defaulted
        /// independently.
        /// </summary>
        [DataMember]
        public PCBManufacturingRule ManufacturingRule
        {
            get
            {
                if (this.manufacturingRuleField == null)
                {
                    this.manufacturingRuleField = new PCBManufacturingRule();
                    this.OnAfterPropertyChanged("manufacturingRuleField", this);
                }
                return this.manufacturingRuleField;
            }
            set
            {
                if (this.manufacturingRuleField == null || this.manufacturingRuleField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ManufacturingRule", this);
                    this.manufacturingRuleField = value;
                    this.OnAfterPropertyChanged("ManufacturingRule", this);
                }
            }
        }

        /// <summary>
        /// The filter is a data member, so it is serialized with the rest of the environment and
        /// restored through the setter on load.
        /// </summary>
        [DataMember]
        public RuleCheckFilter RuleCheckFilter
        {
            get
            {
                if (this.ruleCheckFilterField == null)
                {
                    this.ruleCheckFilterField = new RuleCheckFilter();
                    this.OnAfterPropertyChanged("ruleCheckFilterField", this);
                }
                return this.ruleCheckFilterField;
            }
            set
            {
                if (this.ruleCheckFilterField == null || this.ruleCheckFilterField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("RuleCheckFilter", this);
                    this.ruleCheckFilterField = value;
                    this.OnAfterPropertyChanged("RuleCheckFilter", this);
                }
            }
        }

        [DataMember]
        public PCBDesignSetting PCBDesignSetting
        {
            get
            {
                if (this.pCBDesignSettingField == null)
                {
                    this.pCBDesignSettingField = new PCBDesignSetting();
                    this.OnAfterPropertyChanged("pCBDesignSettingField", this);
                }
                return this.pCBDesignSettingField;
            }
            set
            {
                if (this.pCBDesignSettingField == null || this.pCBDesignSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PCBDesignSetting", this);
                    this.pCBDesignSettingField = value;
                    this.OnAfterPropertyChanged("PCBDesignSetting", this);
                }
            }
        }

        /// <summary>
        /// Nothing in this class links this setting to Mode.RouteMode, which GetModeSetting returns
        /// for routes; changing one does not change the other.
        /// </summary>
        [DataMember]
        public PCBRouteSetting PCBRouteSetting
        {
            get
            {
                if (this.pCBRouteSettingField == null)
                {
                    this.pCBRouteSettingField = new PCBRouteSetting();
                    this.OnAfterPropertyChanged("pCBRouteSettingField", this);
                }
                return this.pCBRouteSettingField;
            }
            set
            {
                if (this.pCBRouteSettingField == null || this.pCBRouteSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PCBRouteSetting", this);
                    this.pCBRouteSettingField = value;
                    this.OnAfterPropertyChanged("PCBRouteSetting", this);
                }
            }
        }

        /// <summary>
        /// This class does not tie this setting to Mode.CopperMode, which GetModeSetting returns
        /// for copper items.
        /// </summary>
        [DataMember]
        public PCBCopperSetting PCBCopperSetting
        {
            get
            {
                if (this.pCBCopperSettingField == null)
                {
                    this.pCBCopperSettingField = new PCBCopperSetting();
                    this.OnAfterPropertyChanged("pCBCopperSettingField", this);
                }
                return this.pCBCopperSettingField;
            }
            set
            {
                if (this.pCBCopperSettingField == null || this.pCBCopperSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PCBCopperSetting", this);
                    this.pCBCopperSettingField = value;
                    this.OnAfterPropertyChanged("PCBCopperSetting", this);
                }
            }
        }

        /// <summary>
        /// This is a plain long with no lazy default. long.Equals compares values, so setting the
        /// same coordinate again raises no notice, while a change from 0 to 1000 raises before and
        /// after notices named OriginX.
        /// </summary>
        [DataMember]
        public long OriginX
        {
            get { return this.originXField; }
            set
            {
                if (this.originXField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("OriginX", this);
                    this.originXField = value;
                    this.OnAfterPropertyChanged("OriginX", this);
                }
            }
        }

        /// <summary>
        /// This is changed independently of OriginX. Moving the origin with both setters raises two
        /// separate pairs of notices, so a listener sees an in-between state where only X has
        /// moved.
        /// </summary>
        [DataMember]
        public long OriginY
        {
            get { return this.originYField; }
            set
            {
                if (this.originYField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("OriginY", this);
                    this.originYField = value;
                    this.OnAfterPropertyChanged("OriginY", this);
                }
            }
        }

        /// <summary>
        /// This sits among the scalar members but behaves like the other setting properties: it is
        /// created lazily, and its first read notice is named gridSettingField.
        /// </summary>
        [DataMember]
        public PCBEnvironmentGridSetting GridSetting
        {
            get
            {
                if (this.gridSettingField == null)
                {
                    this.gridSettingField = new PCBEnvironmentGridSetting();
                    this.OnAfterPropertyChanged("gridSettingField", this);
                }
                return this.gridSettingField;
            }
            set
            {
                if (this.gridSettingField == null || this.gridSettingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("GridSetting", this);
                    this.gridSettingField = value;
                    this.OnAfterPropertyChanged("GridSetting", this);
                }
            }
        }

        /// <summary>
        /// This is compared with string.Equals, which is ordinal and case-sensitive, so two values
        /// that differ only in letter case count as a change.
        /// </summary>
        [DataMember]
        public string Unit
        {
            get { return this.unitField; }
            set
            {
                // While the field is null, even assigning null passes this test and raises both
                // notices.
                if ((this.unitField == null || this.unitField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Unit", this);
                    this.unitField = value;
                    this.OnAfterPropertyChanged("Unit", this);
                }
            }
        }

        /// <summary>
        /// The thermal defaults and the pad clearance offset are stored as raw longs. No conversion
        /// or range check is done here, so a negative value is stored as given.
        /// </summary>
        [DataMember]
        public long DefaultThermalOffset
        {
            get { return this.defaultThermalOffsetField; }
            set
            {
                if (this.defaultThermalOffsetField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DefaultThermalOffset", this);
                    this.defaultThermalOffsetField = value;
                    this.OnAfterPropertyChanged("DefaultThermalOffset", this);
                }
            }
        }

        [DataMember]
        public long DefaultThermalSpokeThickness
        {
            get { return this.defaultThermalSpokeThicknessField; }
            set
            {
                if (this.defaultThermalSpokeThicknessField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DefaultThermalSpokeThickness", this);
                    this.defaultThermalSpokeThicknessField = value;
                    this.OnAfterPropertyChanged("DefaultThermalSpokeThickness", this);
                }
            }
        }

        /// <summary>
        /// This is also a long, so the angle holds only whole numbers; this class does not fix the
        /// size of one step.
        /// </summary>
        [DataMember]
        public long DefaultThermalSpokeAngle
        {
            get { return this.defaultThermalSpokeAngleField; }
            set
            {
                if (this.defaultThermalSpokeAngleField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DefaultThermalSpokeAngle", this);
                    this.defaultThermalSpokeAngleField = value;
                    this.OnAfterPropertyChanged("DefaultThermalSpokeAngle", this);
                }
            }
        }

        [DataMember]
        public long DefaultPadClearanceOffset
        {
            get { return this.defaultPadClearanceOffsetField; }
            set
            {
                if (this.defaultPadClearanceOffsetField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DefaultPadClearanceOffset", this);
                    this.defaultPadClearanceOffsetField = value;
                    this.OnAfterPropertyChanged("DefaultPadClearanceOffset", this);
                }
            }
        }

        /// <summary>
        /// This is held as text and is neither parsed nor checked here. Any string is stored as
        /// given and passed on unchanged to listeners.
        /// </summary>
        [DataMember]
        public string DefaultPadCopperConnectionTypeString
        {
            get { return this.defaultPadCopperConnectionTypeStringField; }
            set
            {
                if ((this.defaultPadCopperConnectionTypeStringField == null || this.defaultPadCopperConnectionTypeStringField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DefaultPadCopperConnectionTypeString", this);
                    this.defaultPadCopperConnectionTypeStringField = value;
                    this.OnAfterPropertyChanged("DefaultPadCopperConnectionTypeString", this);
                }
            }
        }

        [DataMember]
        public int DimensionNumberOfSignificantFigures
        {
            get { return this.dimensionNumberOfSignificantFiguresField; }
            set
            {
                if (this.dimensionNumberOfSignificantFiguresField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DimensionNumberOfSignificantFigures", this);
                    this.dimensionNumberOfSignificantFiguresField = value;
                    this.OnAfterPropertyChanged("DimensionNumberOfSignificantFigures", this);
                }
            }
        }

        /// <summary>
        /// Assigning the current value does nothing; only a real switch between true and false
        /// raises notices.
        /// </summary>
        [DataMember]
        public bool IsVisibleSnapObjects
        {
            get { return this.isVisibleSnapObjectsField; }
            set
            {
                if (this.isVisibleSnapObjectsField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsVisibleSnapObjects", this);
                    this.isVisibleSnapObjectsField = value;
                    this.OnAfterPropertyChanged("IsVisibleSnapObjects", this);
                }
            }
        }

        /// <summary>
        /// Each flip flag is set on its own, so flipping both axes takes two assignments and two
        /// pairs of notices.
        /// </summary>
        [DataMember]
        public bool FlipX
        {
            get { return this.flipXField; }
            set
            {
                if (this.flipXField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FlipX", this);
                    this.flipXField = value;
                    this.OnAfterPropertyChanged("FlipX", this);
                }
            }
        }

        [DataMember]
        public bool FlipY
        {
            get { return this.flipYField; }
            set
            {
                if (this.flipYField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FlipY", this);
                    this.flipYField = value;
                    this.OnAfterPropertyChanged("FlipY", this);
                }
            }
        }

        /// <summary>
        /// This is independent of FlipX and FlipY; setting it does not change either of them.
        /// </summary>
        [DataMember]
        public bool FlipLayer
        {
            get { return this.flipLayerField; }
            set
            {
                if (this.flipLayerField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FlipLayer", this);
                    this.flipLayerField = value;
                    this.OnAfterPropertyChanged("FlipLayer", this);
                }
            }
        }

        /// <summary>
        /// This starts false and, like the other flags, reports a change only when the stored value
        /// actually differs.
        /// </summary>
        [DataMember]
        public bool IsFixNet
        {
            get { return this.isFixNetField; }
            set
            {
                if (this.isFixNetField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsFixNet", this);
                    this.isFixNetField = value;
                    this.OnAfterPropertyChanged("IsFixNet", this);
                }
            }
        }

        /// <summary>
        /// This is the source of every result of GetModeSetting. The first lookup on an environment
        /// whose Mode was never set creates a default PCBEnvironmentMode here and raises a notice
        /// named modeField.
        /// </summary>
        [DataMember]
        public PCBEnvironmentMode Mode
        {
            get
            {
                if (this.modeField == null)
                {
                    this.modeField = new PCBEnvironmentMode();
                    this.OnAfterPropertyChanged("modeField", this);
                }
                return this.modeField;
            }
            set
            {
                // Replacing Mode with another instance changes every setting that GetModeSetting
                // returns afterwards. References that callers took from the old Mode still point
                // at the old settings.
                if (this.modeField == null || this.modeField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Mode", this);
                    this.modeField = value;
                    this.OnAfterPropertyChanged("Mode", this);
                }
            }
        }
    }
}
