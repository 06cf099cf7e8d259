/*
 * Holds the serialized data members of a PCB footprint and the step that upgrades a footprint
 * loaded from an older model revision. Every property setter compares the new value with the
 * stored one. Only on a change does it raise a before-change notification, store the value, then
 * raise an after-change notification. Collection and object properties build an empty instance on
 * first read, so their getters never return null. The nested ConversionHelper.Convert runs its
 * revision-gated steps in a fixed order, and small private lookups read pin number, pad stack and
 * center point from SharedInnerObjects by id.
 */
namespace Renrano.Data.PCB
{
    public partial class FootPrint : AbstractData, Renrano.Data.Interface.IFootprintAssignInfo, Renrano.Data.Interface.IDefinitiondAttributeHolder, Renrano.Data.Interface.IDefinitiondAttributeReader, Renrano.Data.Interface.IDefinitiondAttributeWriter, Renrano.Data.Interface.ILibrary, Renrano.Data.Interface.ILibraryReference, Renrano.Data.Interface.ILibraryAttributeHolder, Renrano.Data.Interface.ILibraryAttributeReader, Renrano.Data.Interface.ILibraryAttributeWriter, Renrano.Data.Interface.IPcbLibrarySystemAttributeHolder, Renrano.Data.Interface.ILibrarySystemAttributeHolder, Renrano.Data.Interface.ILibrarySystemAttributeReader, Renrano.Data.Interface.ILibrarySystemAttributeWriter, Renrano.Data.Interface.IPcbLibrarySystemAttributeReader, Renrano.Data.Interface.IPcbLibrarySystemAttributeWriter, Renrano.Data.Interface.IBomAttributeReader, Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo, Renrano.Data.Interface.ISearchableLibrary, Renrano.Data.Interface.ISearchable, Renrano.Data.Interface.IProvidableSearchObject, Renrano.Data.Interface.IForceObject, Renrano.Utility.Collection.IGetArea
    {

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                // When the stored name is null the events fire even if the new value is also null.
                // Otherwise String.Equals makes an exact, case-sensitive comparison, so changing
                // "r1" to "R1" counts as a change and notifies listeners.
                if ((this.nameField == null) || (this.nameField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PointX {
            get {
                return this.pointXField;
            }
            set {
                // For value-type members Equals compares the numbers directly. Assigning the
                // coordinate it already holds, for example 500 to 500, raises no events and
                // changes nothing.
                if ((this.pointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PointY {
            get {
                return this.pointYField;
            }
            set {
                if ((this.pointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InnerObjects")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<AbstractData> InnerObjects {
            get {
                // Lazy creation on read raises only the after-change notification, keyed by the
                // backing field name "innerObjectsField" rather than "InnerObjects". Listeners
                // that filter on the property name will not see this creation.
                if ((this.innerObjectsField == null)) {
                    this.innerObjectsField = new Renrano.Utility.Collection.RaiseEventList<AbstractData>();
                    this.OnAfterPropertyChanged("innerObjectsField", this);
                }
                return this.innerObjectsField;
            }
            set {
                // When a list is already stored, the replacement goes through only if the list's
                // Equals reports a difference. A null stored list always lets the assignment
                // through, including an assignment of null, which the getter then replaces with a
                // fresh empty list on the next read.
                if ((this.innerObjectsField == null) || (this.innerObjectsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("InnerObjects", this);
                    this.innerObjectsField = value;
                    this.OnAfterPropertyChanged("InnerObjects", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Angle {
            get {
                return this.angleField;
            }
            set {
                // The angle is stored as a whole long value with no normalization here. Values
                // outside any expected range are kept as given.
                if ((this.angleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Angle", this);
                    this.angleField = value;
                    this.OnAfterPropertyChanged("Angle", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMirror {
            get {
                return this.isMirrorField;
            }
            set {
                // Toggling the mirror flag raises the notification pair only when the value
                // actually flips.
                if ((this.isMirrorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsMirror", this);
                    this.isMirrorField = value;
                    this.OnAfterPropertyChanged("IsMirror", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FootPrintType {
            get {
                return this.footPrintTypeField;
            }
            set {
                // Follows the same null-then-Equals rule as Name. The type string is compared
                // case-sensitively.
                if ((this.footPrintTypeField == null) || (this.footPrintTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FootPrintType", this);
                    this.footPrintTypeField = value;
                    this.OnAfterPropertyChanged("FootPrintType", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleSilk {
            get {
                return this.visibleSilkField;
            }
            set {
                if ((this.visibleSilkField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VisibleSilk", this);
                    this.visibleSilkField = value;
                    this.OnAfterPropertyChanged("VisibleSilk", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Layer {
            get {
                return this.layerField;
            }
            set {
                // The layer is a plain int compared by value, and no range check is made before it
                // is stored.
                if ((this.layerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<FootPrintHasAttribute> Attributes {
            get {
                // Like the other collection getters, this creates the empty list on first access
                // and reports it under the field name "attributesField".
                if ((this.attributesField == null)) {
                    this.attributesField = new Renrano.Utility.Collection.RaiseEventList<FootPrintHasAttribute>();
                    this.OnAfterPropertyChanged("attributesField", this);
                }
                return this.attributesField;
            }
            set {
                if ((this.attributesField == null) || (this.attributesField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged("Attributes", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FootPrints")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<FootPrintHasFootPrint> FootPrints {
            get {
                // Lazily creates the child footprint-link list. Reading the property is enough to
                // make later serialization see an empty list instead of null.
                if ((this.footPrintsField == null)) {
                    this.footPrintsField = new Renrano.Utility.Collection.RaiseEventList<FootPrintHasFootPrint>();
                    this.OnAfterPropertyChanged("footPrintsField", this);
                }
                return this.footPrintsField;
            }
            set {
                if ((this.footPrintsField == null) || (this.footPrintsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FootPrints", this);
                    this.footPrintsField = value;
                    this.OnAfterPropertyChanged("FootPrints", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IPCFootPrints")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<FootPrintHasIPCFootPrint> IPCFootPrints {
            get {
                if ((this.iPCFootPrintsField == null)) {
                    this.iPCFootPrintsField = new Renrano.Utility.Collection.RaiseEventList<FootPrintHasIPCFootPrint>();
                    this.OnAfterPropertyChanged("iPCFootPrintsField", this);
                }
                return this.iPCFootPrintsField;
            }
            set {
                if ((this.iPCFootPrintsField == null) || (this.iPCFootPrintsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IPCFootPrints", this);
                    this.iPCFootPrintsField = value;
                    this.OnAfterPropertyChanged("IPCFootPrints", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Body3Ds")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<Body3D> Body3Ds {
            get {
                // The 3D body list follows the same lazy-create and change-notification pattern as
                // the other collections.
                if ((this.body3DsField == null)) {
                    this.body3DsField = new Renrano.Utility.Collection.RaiseEventList<Body3D>();
                    this.OnAfterPropertyChanged("body3DsField", this);
                }
                return this.body3DsField;
            }
            set {
                if ((this.body3DsField == null) || (this.body3DsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Body3Ds", this);
                    this.body3DsField = value;
                    this.OnAfterPropertyChanged("Body3Ds", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Footprints TopAssignedFootprints {
            get {
                // The top-side assigned footprints object is created empty on first read.
                // Replacing it through the setter raises the usual before and after pair under
                // "TopAssignedFootprints".
                if ((this.topAssignedFootprintsField == null)) {
                    this.topAssignedFootprintsField = new Footprints();
                    this.OnAfterPropertyChanged("topAssignedFootprintsField", this);
                }
                return this.topAssignedFootprintsField;
            }
            set {
                if ((this.topAssignedFootprintsField == null) || (this.topAssignedFootprintsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TopAssignedFootprints", this);
                    this.topAssignedFootprintsField = value;
                    this.OnAfterPropertyChanged("TopAssignedFootprints", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Footprints BottomAssignedFootprints {
            get {
                // Mirrors TopAssignedFootprints for the bottom side, with its own independent
                // lazily created instance.
                if ((this.bottomAssignedFootprintsField == null)) {
                    this.bottomAssignedFootprintsField = new Footprints();
                    this.OnAfterPropertyChanged("bottomAssignedFootprintsField", this);
                }
                return this.bottomAssignedFootprintsField;
            }
            set {
                if ((this.bottomAssignedFootprintsField == null) || (this.bottomAssignedFootprintsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("BottomAssignedFootprints", this);
                    this.bottomAssignedFootprintsField = value;
                    this.OnAfterPropertyChanged("BottomAssignedFootprints", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ccm2Workspace CcmWorkspace {
            get {
                // The workspace is created with its default constructor on first read, so callers
                // can use it without a null check.
                if ((this.ccmWorkspaceField == null)) {
                    this.ccmWorkspaceField = new Ccm2Workspace();
                    this.OnAfterPropertyChanged("ccmWorkspaceField", this);
                }
                return this.ccmWorkspaceField;
            }
            set {
                if ((this.ccmWorkspaceField == null) || (this.ccmWorkspaceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("CcmWorkspace", this);
                    this.ccmWorkspaceField = value;
                    this.OnAfterPropertyChanged("CcmWorkspace", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Revision LibraryRevision {
            get {
                // LibraryRevision and FootprintRevision are separate Revision instances, each
                // created on its own first read. Changing one never affects the other.
                if ((this.libraryRevisionField == null)) {
                    this.libraryRevisionField = new Revision();
                    this.OnAfterPropertyChanged("libraryRevisionField", this);
                }
                return this.libraryRevisionField;
            }
            set {
                if ((this.libraryRevisionField == null) || (this.libraryRevisionField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LibraryRevision", this);
                    this.libraryRevisionField = value;
                    this.OnAfterPropertyChanged("LibraryRevision", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Revision FootprintRevision {
            get {
                if ((this.footprintRevisionField == null)) {
                    this.footprintRevisionField = new Revision();
                    this.OnAfterPropertyChanged("footprintRevisionField", this);
                }
                return this.footprintRevisionField;
            }
            set {
                if ((this.footprintRevisionField == null) || (this.footprintRevisionField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FootprintRevision", this);
                    this.footprintRevisionField = value;
                    this.OnAfterPropertyChanged("FootprintRevision", this);
                }
            }
        }

        /// <summary>
        /// A single static instance is shared by every user of Empty and is excluded from ProtoBuf,
        /// XML and DataContract serialization. Its properties remain settable, so any change made
        /// through it is seen by all holders.
        /// </summary>
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public static readonly FootPrint Empty = new FootPrint();

        /// <summary>
        /// Looks up the inner object by id through the SharedInnerObjects indexer and returns its
        /// shared pin number.
        /// </summary>
        private string GetPinNo(int id) {
            return this.SharedInnerObjects[id].SharedPinNo;
        }

        /// <summary>
        /// The as-cast gives null when the object at this id is not a PadStack, so callers get null
        /// instead of an exception for other shapes.
        /// </summary>
        private PadStack GetPadStack2(int id) {
            return this.SharedInnerObjects[id] as PadStack;
        }

        /// <summary>
        /// Returns the center point computed by the inner object stored under this id.
        /// </summary>
        private System.Drawing.PointL GetCenterPoint(int id) {
            return this.SharedInnerObjects[id].CenterPoint();
        }

        private static partial class ConversionHelper {
            /// <summary>
            /// from_ver is the model version the footprint was loaded from. Each block runs only
            /// when IsConvertModel reports that its revision step applies to from_ver, so a very
            /// old footprint can pass through several steps in a single call, in the order written.
            /// </summary>
            public static void Convert(Renrano.Data.Web.FootPrint.Model from_ver, string type, FootPrint footprint) {
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision2, from_ver)) {
                    // The Revision2 step turns on netlist export and silk visibility. It then adds
                    // the IsVisibleAssemblyArea attribute with the value "false" and marks it as a
                    // checkbox input.
                    footprint.IsExportNetlist = true;
                    footprint.VisibleSilk = true;
                    string name = Renrano.Type.DefinitionedAttribute.IsVisibleAssemblyArea.ToString();
                    FootPrintHasAttribute attribute = footprint.SetSymbolHasAttribute(name, "false", false, null);
                    attribute.InputType = "checkbox";
                }

                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision3, from_ver)) {
                    string reference = Renrano.Type.DefinitionedAttribute.Reference.ToString();
                    // The ids are copied into an array first because removing objects while
                    // enumerating the live id collection would change it mid-loop. Every attribute
                    // text whose shared attribute is not Reference is removed, and ids that
                    // resolve to null are skipped.
                    foreach (int id in System.Linq.Enumerable.ToArray(footprint.SharedInnerObjects.AllAttributeTextIDs)) {
                        AbstractData attributeText = footprint.SharedInnerObjects[id];
                        if (attributeText != null && attributeText.SharedAttribute != reference) {
                            attributeText.SharedInnerObjects.Remove(attributeText);
                        }
                    }

                    // The Reference attribute is read before Attributes is cleared so that its
                    // value survives, and Reference is then the one attribute written back. Its
                    // Value is read without a null check, so the attribute has to exist at this
                    // point.
                    FootPrintHasAttribute referenceAttribute = footprint.GetSymbolHasAttribute(reference, null);
                    footprint.Attributes.Clear();
                    footprint.SetSymbolHasAttribute(reference, referenceAttribute.Value, true, null);

                    // Every pin loses its pad swap id, with the empty string used as the cleared
                    // value.
                    foreach (PadStack pin in footprint.GetPins()) {
                        pin.PadSwapID = string.Empty;
                    }

                    string exportBom = Renrano.Type.DefinitionedAttribute.ExportBom.ToString();
                    string exportNet = Renrano.Type.DefinitionedAttribute.ExportNet.ToString();
                    string isLocked = Renrano.Type.DefinitionedAttribute.IsLocked.ToString();
                    string isUnAnnotateReference = Renrano.Type.DefinitionedAttribute.IsUnAnnotateReference.ToString();

                    // This loop normalizes the four flag attributes. Empty ExportBom or ExportNet
                    // become "True", and empty IsLocked or IsUnAnnotateReference become "False".
                    // Any other attribute name is left unchanged.
                    foreach (FootPrintHasAttribute item in footprint.Attributes) {
                        if (string.IsNullOrEmpty(item.Value)) {
                            if (Renrano.Utility.Extension.Object_.EqualsAny(item.Name, new object[] { exportBom, exportNet })) {
                                item.Value = true.ToString();
                            }
                            if (Renrano.Utility.Extension.Object_.EqualsAny(item.Name, new object[] { isLocked, isUnAnnotateReference })) {
                                item.Value = false.ToString();
                            }
                        } else if (item.Value.Equals(true.ToString(), System.StringComparison.CurrentCultureIgnoreCase)) {
                            if (Renrano.Utility.Extension.Object_.EqualsAny(item.Name, new object[] { exportNet, isLocked, isUnAnnotateReference, exportBom })) {
                                item.Value = true.ToString();
                            }
                        } else if (item.Value.Equals(false.ToString(), System.StringComparison.CurrentCultureIgnoreCase)
                            && Renrano.Utility.Extension.Object_.EqualsAny(item.Name, new object[] { exportNet, isLocked, isUnAnnotateReference, exportBom })) {
                            item.Value = false.ToString();
                        }
                    }

                    // An empty IsVisibleAssemblyArea value defaults to "True". Non-empty values
                    // are kept as they are.
                    string isVisibleAssemblyArea = Renrano.Type.DefinitionedAttribute.IsVisibleAssemblyArea.ToString();
                    foreach (FootPrintHasAttribute item in footprint.Attributes) {
                        if (string.IsNullOrEmpty(item.Value) && Renrano.Utility.Extension.Object_.EqualsAny(item.Name, new object[] { isVisibleAssemblyArea })) {
                            item.Value = true.ToString();
                        }
                    }
                }

                // Runs for every source version: each inner object converts itself with the same
                // from_ver and type. This happens after the Revision3 cleanup and before the
                // Revision8 and Revision12 steps.
                foreach (AbstractData data in footprint.SharedInnerObjects.Objects) {
                    data.Convert(from_ver, type);
                }

                // The Revision8 step deletes IsVisibleAssemblyArea. A footprint old enough to
                // trigger Revision2 therefore gains the attribute and loses it again within this
                // same call.
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision8, from_ver)) {
                    footprint.DeleteSymbolHasAttribute(Renrano.Type.DefinitionedAttribute.IsVisibleAssemblyArea.ToString());
                }

                // The Revision12 step first converts restricted areas, then moves keep-out data
                // into route keep-out. The two calls are made in that order.
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision12, from_ver)) {
                    ConvertRestrictedAreas(footprint);
                    MoveKeepOutToRouteKeepout(footprint);
                }
            }
        }
    }
}
