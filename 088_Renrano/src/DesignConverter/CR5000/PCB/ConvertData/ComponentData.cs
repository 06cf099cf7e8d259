/*
 * Holds one component read from parsed design data and turns it into footprint objects. SetDatas
 * walks the parsed children, fills the observable properties through their setters and appends
 * pins, gates, layout and property entries. ToFootPrint and ToLibrary later build a FootPrint from
 * those values, and both hand it to AddObjectsToFootPrint. That method runs a fixed sequence over
 * one FootprintRecord: a layout and pin pass given the placement point and angle, rotation and
 * move of the footprint, a second pass with the refer flags cleared, via-stack replacement, the
 * reference attribute text, pin numbering and back-side mirroring. The FootprintRecord carries the
 * footprint plus the loose objects and reference texts found on the way, and its object list,
 * ending with the footprint itself, is what the caller receives.
 */
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// DataContractSerializer uses the Name and Namespace given here, and each DataMember below
    /// uses its property name, so renaming a property or either value changes the serialized form
    /// that existing data must match.
    /// </summary>
    [DataContract(Name = "ComponentData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class ComponentData : AbstractParsecData
    {
        /// <summary>
        /// Filled from parsed data with surrounding whitespace trimmed; the conversion matches
        /// layout text against it, builds ids from it and writes it as the footprint reference.
        /// </summary>
        private string _referenceDesignator;
        /// <summary>
        /// Holds the count exactly as read; nothing here keeps it in step with the number of
        /// entries in _compPin.
        /// </summary>
        private int _compPinCount;
        /// <summary>
        /// Count as read from the data; it is not derived from _compGate.
        /// </summary>
        private int _compGateCount;
        private int _infoTag;
        private int _msgTag;
        /// <summary>
        /// Used untrimmed in both generated ids and as the footprint name in the library form.
        /// </summary>
        private string _partNameRef;
        private string _stockIdRef;
        private string _packageNameRef;
        private string _footprintSpec;
        /// <summary>
        /// Front-side footprint name reference; the constructor gives it an empty object, so it is
        /// non-null unless a caller assigns null.
        /// </summary>
        private FootprintNameRefData _footprintNameRef;
        /// <summary>
        /// Back-side footprint name reference; InitializeFootPrint falls back to the front-side
        /// name when this one yields an empty name.
        /// </summary>
        private FootprintNameRefData _bsideFootprintNameRef;
        private string _originalReferenceDesignator;
        private bool _placed;
        /// <summary>
        /// Stores the name of a SideType value produced in SetDatas; the conversion compares it
        /// with SideType.a and SideType.b by string, and any other value, null included, takes the
        /// back-side layer value in InitializeFootPrint.
        /// </summary>
        private string _placementSide;
        private bool _locationLock;
        private bool _angleLock;
        private bool _placementSideLock;
        private bool _jumperAttr;
        private bool _bypassCapacitorAttr;
        private bool _fixedAttr;
        private bool _isGenerated;
        private bool _packageSymbolAttr;
        private bool _outOfBoardAttr;
        /// <summary>
        /// Stays null until the data supplies an out-of-board location, unlike the other object
        /// fields that the constructor fills.
        /// </summary>
        private PointVertexData _outOfBoardLocation;
        /// <summary>
        /// Placement point; the Transform entry in SetDatas sets it, and AddObjectsToFootPrint
        /// reads its X and Y as the move target.
        /// </summary>
        private PointVertexData _location;
        private MinRectData _minRect;
        /// <summary>
        /// Treated as degrees: AddObjectsToFootPrint passes it through UnitConverterD.Degree2Du
        /// before any rotation.
        /// </summary>
        private double _placementAngle;
        /// <summary>
        /// Defaults to true in the constructor, so it remains true when the data has no entry for
        /// it.
        /// </summary>
        private bool _drawRefDes;
        /// <summary>
        /// SetDatas appends to this collection instead of replacing it, so entries from every call
        /// accumulate.
        /// </summary>
        private ObservableCollection<CompGateData> _compGate;
        /// <summary>
        /// Pins appended by SetDatas; both layout passes iterate them in order and convert each one
        /// twice with different refer flags.
        /// </summary>
        private ObservableCollection<CompPinData> _compPin;
        private ObservableCollection<string> _bypassCapacitorRef;
        private LayoutData _layout;
        /// <summary>
        /// Property entries appended by SetDatas from the fallback branch.
        /// </summary>
        private ObservableCollection<PropertyData> _property;

        /// <summary>
        /// Gives every collection and child object a starting instance and raises only the
        /// after-change notification for each; DataContractSerializer does not run constructors, so
        /// these defaults apply to instances made with new.
        /// </summary>
        public ComponentData()
        {
            this._property = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("Property", this);
            this._layout = new LayoutData();
            this.OnAfterPropertyChanged("Layout", this);
            this._bypassCapacitorRef = new ObservableCollection<string>();
            this.OnAfterPropertyChanged("BypassCapacitorRef", this);
            this._compPin = new ObservableCollection<CompPinData>();
            this.OnAfterPropertyChanged("CompPin", this);
            this._compGate = new ObservableCollection<CompGateData>();
            this.OnAfterPropertyChanged("CompGate", this);
            this._minRect = new MinRectData();
            this.OnAfterPropertyChanged("MinRect", this);
            this._location = new PointVertexData();
            this.OnAfterPropertyChanged("Location", this);
            // Set to null explicitly, so an instance that never reads an out-of-board location
            // keeps null here while Location starts as a new point.
            this._outOfBoardLocation = null;
            this.OnAfterPropertyChanged("OutOfBoardLocation", this);
            this._bsideFootprintNameRef = new FootprintNameRefData();
            this.OnAfterPropertyChanged("BsideFootprintNameRef", this);
            this._footprintNameRef = new FootprintNameRefData();
            this.OnAfterPropertyChanged("FootprintNameRef", this);
            // The only non-default scalar value the constructor sets.
            this._drawRefDes = true;
            this.OnAfterPropertyChanged("DrawRefDes", this);
        }

        [DataMember]
        public string ReferenceDesignator
        {
            get { return this._referenceDesignator; }
            // Each setter here follows one pattern: raise the before notification, store, raise
            // the after notification, and skip all three when the value is unchanged.
            set
            {
                // A null current value always counts as a change, so assigning null while the
                // field is already null still raises both notifications; otherwise string equality
                // decides.
                if (this._referenceDesignator == null || !this._referenceDesignator.Equals(value))
                {
                    OnBeforePropertyChanged("ReferenceDesignator", this);
                    this._referenceDesignator = value;
                    OnAfterPropertyChanged("ReferenceDesignator", this);
                }
            }
        }

        [DataMember]
        public int CompPinCount
        {
            get { return this._compPinCount; }
            set
            {
                // For value-type fields the comparison is by value, so setting the same number
                // again raises nothing.
                if (!this._compPinCount.Equals(value))
                {
                    OnBeforePropertyChanged("CompPinCount", this);
                    this._compPinCount = value;
                    OnAfterPropertyChanged("CompPinCount", this);
                }
            }
        }

        [DataMember]
        public int CompGateCount
        {
            get { return this._compGateCount; }
            set
            {
                if (!this._compGateCount.Equals(value))
                {
                    // Same pattern as CompPinCount: only a different integer raises the
                    // notifications.
                    OnBeforePropertyChanged("CompGateCount", this);
                    this._compGateCount = value;
                    OnAfterPropertyChanged("CompGateCount", this);
                }
            }
        }

        [DataMember]
        public int InfoTag
        {
            get { return this._infoTag; }
            set
            {
                if (!this._infoTag.Equals(value))
                {
                    OnBeforePropertyChanged("InfoTag", this);
                    this._infoTag = value;
                    OnAfterPropertyChanged("InfoTag", this);
                }
            }
        }

        [DataMember]
        public int MsgTag
        {
            get { return this._msgTag; }
            set
            {
                if (!this._msgTag.Equals(value))
                {
                    OnBeforePropertyChanged("MsgTag", this);
                    this._msgTag = value;
                    OnAfterPropertyChanged("MsgTag", this);
                }
            }
        }

        [DataMember]
        public string PartNameRef
        {
            get { return this._partNameRef; }
            set
            {
                // Same null-first test as ReferenceDesignator; SetDatas stores this value without
                // trimming.
                if (this._partNameRef == null || !this._partNameRef.Equals(value))
                {
                    OnBeforePropertyChanged("PartNameRef", this);
                    this._partNameRef = value;
                    OnAfterPropertyChanged("PartNameRef", this);
                }
            }
        }

        [DataMember]
        public string StockIdRef
        {
            get { return this._stockIdRef; }
            set
            {
                if (this._stockIdRef == null || !this._stockIdRef.Equals(value))
                {
                    OnBeforePropertyChanged("StockIdRef", this);
                    this._stockIdRef = value;
                    OnAfterPropertyChanged("StockIdRef", this);
                }
            }
        }

        [DataMember]
        public string PackageNameRef
        {
            get { return this._packageNameRef; }
            set
            {
                if (this._packageNameRef == null || !this._packageNameRef.Equals(value))
                {
                    OnBeforePropertyChanged("PackageNameRef", this);
                    this._packageNameRef = value;
                    OnAfterPropertyChanged("PackageNameRef", this);
                }
            }
        }

        [DataMember]
        public string FootprintSpec
        {
            get { return this._footprintSpec; }
            set
            {
                if (this._footprintSpec == null || !this._footprintSpec.Equals(value))
                {
                    OnBeforePropertyChanged("FootprintSpec", this);
                    this._footprintSpec = value;
                    OnAfterPropertyChanged("FootprintSpec", this);
                }
            }
        }

        /// <summary>
        /// Read by InitializeFootPrint for the front-side footprint name; a null reference leaves
        /// that name null.
        /// </summary>
        [DataMember]
        public FootprintNameRefData FootprintNameRef
        {
            get
            {
                return this._footprintNameRef;
            }
            set
            {
                // The change test uses FootprintNameRefData.Equals, which is reference equality
                // unless that class overrides it, so an equal but separate instance may still
                // count as a change.
                if (this._footprintNameRef == null || !this._footprintNameRef.Equals(value))
                {
                    OnBeforePropertyChanged("FootprintNameRef", this);
                    this._footprintNameRef = value;
                    OnAfterPropertyChanged("FootprintNameRef", this);
                }
            }
        }

        /// <summary>
        /// Read by InitializeFootPrint for back-side placement only.
        /// </summary>
        [DataMember]
        public FootprintNameRefData BsideFootprintNameRef
        {
            get { return this._bsideFootprintNameRef; }
            set
            {
                if (this._bsideFootprintNameRef == null || !this._bsideFootprintNameRef.Equals(value))
                {
                    OnBeforePropertyChanged("BsideFootprintNameRef", this);
                    this._bsideFootprintNameRef = value;
                    OnAfterPropertyChanged("BsideFootprintNameRef", this);
                }
            }
        }

        [DataMember]
        public string OriginalReferenceDesignator
        {
            get { return this._originalReferenceDesignator; }
            set
            {
                if (this._originalReferenceDesignator == null || !this._originalReferenceDesignator.Equals(value))
                {
                    OnBeforePropertyChanged("OriginalReferenceDesignator", this);
                    this._originalReferenceDesignator = value;
                    OnAfterPropertyChanged("OriginalReferenceDesignator", this);
                }
            }
        }

        /// <summary>
        /// Bool fields compare with != directly, so repeated assignment of the same flag raises no
        /// notification.
        /// </summary>
        [DataMember]
        public bool Placed
        {
            get { return this._placed; }
            set
            {
                if (this._placed != value)
                {
                    OnBeforePropertyChanged("Placed", this);
                    this._placed = value;
                    OnAfterPropertyChanged("Placed", this);
                }
            }
        }

        /// <summary>
        /// SetDatas fills this from the second child of the placement-side entry through the
        /// SideType converter; that branch indexes the child directly and reports nothing to
        /// CommandCheck.
        /// </summary>
        [DataMember]
        public string PlacementSide
        {
            get { return this._placementSide; }
            set
            {
                if (this._placementSide == null || !this._placementSide.Equals(value))
                {
                    OnBeforePropertyChanged("PlacementSide", this);
                    this._placementSide = value;
                    OnAfterPropertyChanged("PlacementSide", this);
                }
            }
        }

        /// <summary>
        /// Combined with AngleLock and PlacementSideLock by OR into the footprint's SharedIsLocked;
        /// any one of the three locks the footprint.
        /// </summary>
        [DataMember]
        public bool LocationLock
        {
            get { return this._locationLock; }
            set
            {
                if (this._locationLock != value)
                {
                    OnBeforePropertyChanged("LocationLock", this);
                    this._locationLock = value;
                    OnAfterPropertyChanged("LocationLock", this);
                }
            }
        }

        /// <summary>
        /// Only feeds the combined SharedIsLocked value; the rotation still applies PlacementAngle
        /// whatever this holds.
        /// </summary>
        [DataMember]
        public bool AngleLock
        {
            get { return this._angleLock; }
            set
            {
                if (this._angleLock != value)
                {
                    OnBeforePropertyChanged("AngleLock", this);
                    this._angleLock = value;
                    OnAfterPropertyChanged("AngleLock", this);
                }
            }
        }

        [DataMember]
        public bool PlacementSideLock
        {
            get { return this._placementSideLock; }
            set
            {
                if (this._placementSideLock != value)
                {
                    OnBeforePropertyChanged("PlacementSideLock", this);
                    this._placementSideLock = value;
                    OnAfterPropertyChanged("PlacementSideLock", this);
                }
            }
        }

        [DataMember]
        public bool JumperAttr
        {
            get { return this._jumperAttr; }
            set
            {
                if (this._jumperAttr != value)
                {
                    OnBeforePropertyChanged("JumperAttr", this);
                    this._jumperAttr = value;
                    OnAfterPropertyChanged("JumperAttr", this);
                }
            }
        }

        [DataMember]
        public bool BypassCapacitorAttr
        {
            get { return this._bypassCapacitorAttr; }
            set
            {
                if (this._bypassCapacitorAttr != value)
                {
                    OnBeforePropertyChanged("BypassCapacitorAttr", this);
                    this._bypassCapacitorAttr = value;
                    OnAfterPropertyChanged("BypassCapacitorAttr", this);
                }
            }
        }

        [DataMember]
        public bool FixedAttr
        {
            get { return this._fixedAttr; }
            set
            {
                if (this._fixedAttr != value)
                {
                    OnBeforePropertyChanged("FixedAttr", this);
                    this._fixedAttr = value;
                    OnAfterPropertyChanged("FixedAttr", this);
                }
            }
        }

        [DataMember]
        public bool IsGenerated
        {
            get { return this._isGenerated; }
            set
            {
                if (this._isGenerated != value)
                {
                    OnBeforePropertyChanged("IsGenerated", this);
                    this._isGenerated = value;
                    OnAfterPropertyChanged("IsGenerated", this);
                }
            }
        }

        [DataMember]
        public bool PackageSymbolAttr
        {
            get { return this._packageSymbolAttr; }
            set
            {
                if (this._packageSymbolAttr != value)
                {
                    OnBeforePropertyChanged("PackageSymbolAttr", this);
                    this._packageSymbolAttr = value;
                    OnAfterPropertyChanged("PackageSymbolAttr", this);
                }
            }
        }

        [DataMember]
        public bool OutOfBoardAttr
        {
            get { return this._outOfBoardAttr; }
            set
            {
                if (this._outOfBoardAttr != value)
                {
                    OnBeforePropertyChanged("OutOfBoardAttr", this);
                    this._outOfBoardAttr = value;
                    OnAfterPropertyChanged("OutOfBoardAttr", this);
                }
            }
        }

        /// <summary>
        /// SetDatas assigns every PointVertexData returned for the out-of-board entry, so the last
        /// one wins.
        /// </summary>
        [DataMember]
        public PointVertexData OutOfBoardLocation
        {
            get
            {
                return this._outOfBoardLocation;
            }
            set
            {
                if (this._outOfBoardLocation == null || !this._outOfBoardLocation.Equals(value))
                {
                    OnBeforePropertyChanged("OutOfBoardLocation", this);
                    this._outOfBoardLocation = value;
                    OnAfterPropertyChanged("OutOfBoardLocation", this);
                }
            }
        }

        /// <summary>
        /// Assigned from each PointVertexData returned for the Transform entry; with several
        /// children the last successful one remains.
        /// </summary>
        [DataMember]
        public PointVertexData Location
        {
            get
            {
                return this._location;
            }
            set
            {
                if (this._location == null || !this._location.Equals(value))
                {
                    OnBeforePropertyChanged("Location", this);
                    this._location = value;
                    OnAfterPropertyChanged("Location", this);
                }
            }
        }

        /// <summary>
        /// Replaced, not merged, each time the fallback branch of SetDatas returns a MinRectData.
        /// </summary>
        [DataMember]
        public MinRectData MinRect
        {
            get
            {
                return this._minRect;
            }
            set
            {
                if (this._minRect == null || !this._minRect.Equals(value))
                {
                    OnBeforePropertyChanged("MinRect", this);
                    this._minRect = value;
                    OnAfterPropertyChanged("MinRect", this);
                }
            }
        }

        /// <summary>
        /// Compared with double.Equals, so a repeated NaN counts as unchanged as well.
        /// </summary>
        [DataMember]
        public double PlacementAngle
        {
            get { return this._placementAngle; }
            set
            {
                if (!this._placementAngle.Equals(value))
                {
                    OnBeforePropertyChanged("PlacementAngle", this);
                    this._placementAngle = value;
                    OnAfterPropertyChanged("PlacementAngle", this);
                }
            }
        }

        [DataMember]
        public bool DrawRefDes
        {
            get { return this._drawRefDes; }
            set
            {
                if (this._drawRefDes != value)
                {
                    OnBeforePropertyChanged("DrawRefDes", this);
                    this._drawRefDes = value;
                    OnAfterPropertyChanged("DrawRefDes", this);
                }
            }
        }

        /// <summary>
        /// Adding to the collection does not pass through this setter, so SetDatas appends raise
        /// only the collection's own change events, not the before and after notifications here.
        /// </summary>
        [DataMember]
        public ObservableCollection<CompGateData> CompGate
        {
            get
            {
                return this._compGate;
            }
            set
            {
                if (this._compGate == null || !this._compGate.Equals(value))
                {
                    OnBeforePropertyChanged("CompGate", this);
                    this._compGate = value;
                    OnAfterPropertyChanged("CompGate", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<CompPinData> CompPin
        {
            get
            {
                return this._compPin;
            }
            set
            {
                if (this._compPin == null || !this._compPin.Equals(value))
                {
                    OnBeforePropertyChanged("CompPin", this);
                    this._compPin = value;
                    OnAfterPropertyChanged("CompPin", this);
                }
            }
        }

        /// <summary>
        /// Strings added from the nested children of the bypass-capacitor entry, one per inner
        /// child that parses as a string.
        /// </summary>
        [DataMember]
        public ObservableCollection<string> BypassCapacitorRef
        {
            get
            {
                return this._bypassCapacitorRef;
            }
            set
            {
                if (this._bypassCapacitorRef == null || !this._bypassCapacitorRef.Equals(value))
                {
                    OnBeforePropertyChanged("BypassCapacitorRef", this);
                    this._bypassCapacitorRef = value;
                    OnAfterPropertyChanged("BypassCapacitorRef", this);
                }
            }
        }

        /// <summary>
        /// Replaced whenever the fallback branch returns a LayoutData; both layout passes call
        /// ToObjects on whichever instance is current.
        /// </summary>
        [DataMember]
        public LayoutData Layout
        {
            get
            {
                return this._layout;
            }
            set
            {
                if (this._layout == null || !this._layout.Equals(value))
                {
                    OnBeforePropertyChanged("Layout", this);
                    this._layout = value;
                    OnAfterPropertyChanged("Layout", this);
                }
            }
        }

        /// <summary>
        /// Same append behavior as CompGate; the whole collection is swapped only when the setter
        /// is called.
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return this._property;
            }
            set
            {
                if (this._property == null || !this._property.Equals(value))
                {
                    OnBeforePropertyChanged("Property", this);
                    this._property = value;
                    OnAfterPropertyChanged("Property", this);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone copies field values only, so the clone shares every collection,
        /// Location, MinRect, Layout and the footprint references with the original; adding a pin
        /// to one adds it to both.
        /// </summary>
        public virtual ComponentData Clone()
        {
            return (ComponentData)MemberwiseClone();
        }


        /// <summary>
        /// Dispatches each child of data on its type name to the matching property. Scalars are
        /// parsed through ParsecData.Commands, structured values through ToConvertData, and any
        /// null or wrongly typed result is recorded with CommandCheck under the parent type name,
        /// leaving that property unchanged. Unknown names fall to the last branch, which sorts the
        /// converted objects by type. The placement-side branch has no such error path and expects
        /// at least two children.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // A null child list means nothing can be read; the whole element is reported once at
            // the end instead.
            if (data.Propertys != null)
            {
                foreach (ParsecData d in data.Propertys)
                {
                    // The type name chooses the branch; comparisons are ordinal string matches
                    // against the StringType constants, with Transform matched by a literal.
                    var key1 = d.GetTypeName();
                    // A child carrying the same type name as the parent is skipped, so it is never
                    // dispatched to a branch.
                    if (key1 == data.GetTypeName()) { continue; }
                    if (key1.Equals(StringType.ReferenceDesignator))
                    {
                        // Parsed with the string command and an empty context; the as cast yields
                        // null when the command returns another type, which leads to the error
                        // branch.
                        var value = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (value != null)
                        {
                            // Trimmed here and for OriginalReferenceDesignator only; the other
                            // string values keep their whitespace.
                            ReferenceDesignator = value.Data.Trim();
                        }
                        else
                        {
                            // The child is reported under the parent type name, and
                            // ReferenceDesignator keeps whatever it held before.
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.CompPinCount))
                    {
                        // Numeric children go through the numeric command and are narrowed with
                        // GetInt for the integer properties.
                        var value = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (value != null)
                        {
                            CompPinCount = value.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.CompGateCount))
                    {
                        var value = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (value != null)
                        {
                            CompGateCount = value.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(key1, StringType.InfoTag))
                    {
                        // InfoTag and MsgTag use string.Equals rather than the instance call,
                        // which gives the same ordinal result for non-null names.
                        var value = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (value != null)
                        {
                            InfoTag = value.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(key1, StringType.MsgTag))
                    {
                        var value = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (value != null)
                        {
                            MsgTag = value.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.PartNameRef))
                    {
                        var value = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (value != null)
                        {
                            // Stored as parsed, untrimmed; a value with spaces flows into the
                            // generated ids and the library footprint name unchanged.
                            PartNameRef = value.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.StockIdRef))
                    {
                        var value = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (value != null)
                        {
                            StockIdRef = value.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.PackageNameRef))
                    {
                        var value = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (value != null)
                        {
                            PackageNameRef = value.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.FootprintSpec))
                    {
                        var value = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (value != null)
                        {
                            FootprintSpec = value.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.FootprintNameRef))
                    {
                        // ToConvertData may yield several objects; each FootprintNameRefData
                        // replaces the previous one, and each other object is reported separately.
                        foreach (var fd in d.ToConvertData(data.GetTypeName()))
                        {
                            if (fd is FootprintNameRefData)
                            {
                                FootprintNameRef = fd as FootprintNameRefData;
                            }
                            else
                            {
                                // The report names the child element d, not the stray converted
                                // object, so several strays yield several reports for the same
                                // child.
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                    else if (key1.Equals(StringType.BsideFootprintNameRef))
                    {
                        foreach (var fd in d.ToConvertData(data.GetTypeName()))
                        {
                            if (fd is FootprintNameRefData)
                            {
                                BsideFootprintNameRef = fd as FootprintNameRefData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                    else if (key1.Equals(StringType.OriginalReferenceDesignator))
                    {
                        var value = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (value != null)
                        {
                            // Trimmed like ReferenceDesignator, but nothing in the conversion
                            // reads it afterwards.
                            OriginalReferenceDesignator = value.Data.Trim();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.Placed))
                    {
                        // Boolean children parse through the boolean command; Value is copied into
                        // the flag only on success.
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            Placed = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.PlacementSide))
                    {
                        // PlaceSide属性の第2引数を取得する
                        PlacementSide = RenranoDataIO._2010c.BinEnumConverter.SideType(d.Propertys[1].Data).ToString();
                    }
                    else if (key1.Equals(StringType.LocationLock))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            LocationLock = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.AngleLock))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            AngleLock = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.PlacementSideLock))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            PlacementSideLock = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.JumperAttr))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            JumperAttr = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.BypassCapacitorAttr))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            BypassCapacitorAttr = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.FixedAttr))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            FixedAttr = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.IsGenerated))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            IsGenerated = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.PackageSymbolAttr))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            PackageSymbolAttr = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.OutOfBoardAttr))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            OutOfBoardAttr = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.OutOfBoardLocation))
                    {
                        foreach (var fd in d.ToConvertData(data.GetTypeName()))
                        {
                            if (fd is PointVertexData)
                            {
                                OutOfBoardLocation = fd as PointVertexData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                    else if (key1.Equals("Transform"))
                    {
                        // Each child of the Transform entry is run through the command registered
                        // under its own type name, with Transform passed as context.
                        foreach (ParsecData h in d.Propertys)
                        {
                            var key2 = h.GetTypeName();
                            // Skips a child named like the entry itself, mirroring the check on
                            // the outer loop.
                            if (key1 == key2) { continue; }
                            // The result must be a PointVertexData; any other type, or null, is
                            // reported against the Transform entry.
                            var value = ParsecData.Commands[key2].Excecute(h, key1) as PointVertexData;
                            if (value != null)
                            {
                                // Every successful child overwrites Location, so with two point
                                // children the later one is the placement point.
                                Location = value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                    else if (key1.Equals(StringType.PlacementAngle))
                    {
                        var value = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                        if (value != null)
                        {
                            PlacementAngle = value.GetDouble();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.DrawRefDes))
                    {
                        var value = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (value != null)
                        {
                            DrawRefDes = value.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    else if (key1.Equals(StringType.BypassCapacitorRef))
                    {
                        // The entry nests two levels: each non-self child holds the string items,
                        // and each item is parsed separately.
                        foreach (ParsecData o in d.Propertys)
                        {
                            var key2 = o.GetTypeName();
                            if (key1 == key2) { continue; }
                            foreach (ParsecData i in o.Propertys)
                            {
                                // Inner items are parsed one by one, so a bad item is reported
                                // while its siblings are still added.
                                var value = ParsecData.Commands[StringData.Key].Excecute(i, string.Empty) as StringData;
                                if (value != null)
                                {
                                    BypassCapacitorRef.Add(value.Data);
                                }
                                else
                                {
                                    // Reported with the bypass-capacitor type name as context, not
                                    // the component's, unlike the other branches.
                                    CommandCheck.Instance.SetErrorCommand(i, key1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Fallback for names without a branch: converted objects are sorted by
                        // type, replacing MinRect and Layout and appending to CompGate, CompPin
                        // and Property.
                        foreach (var pd in d.ToConvertData(data.GetTypeName()))
                        {
                            if (pd is MinRectData)
                            {
                                MinRect = pd as MinRectData;
                            }
                            else if (pd is CompGateData)
                            {
                                // Appended through the getter, so a null CompGate collection would
                                // fail here; the constructor makes sure one exists.
                                CompGate.Add(pd as CompGateData);
                            }
                            else if (pd is CompPinData)
                            {
                                CompPin.Add(pd as CompPinData);
                            }
                            else if (pd is LayoutData)
                            {
                                // A second LayoutData in the same or a later call replaces the
                                // first rather than merging.
                                Layout = pd as LayoutData;
                            }
                            else if (pd is PropertyData)
                            {
                                Property.Add(pd as PropertyData);
                            }
                            else
                            {
                                // Objects of any other type are reported under the parent name and
                                // dropped.
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                // Only reached when data.Propertys is null; the element itself is reported with an
                // empty context.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Always returns an empty list; footprint objects come from ToFootPrint or ToLibrary
        /// instead.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Builds the placed footprint: InitializeFootPrint sets the name, side layer, path and
        /// instance id, then the shared pipeline fills it.
        /// </summary>
        public List<AbstractData> ToFootPrint()
        {
            // The record starts with empty object and text lists; AddObjectsToFootPrint appends to
            // them and returns the object list.
            var footprint = new FootprintRecord(InitializeFootPrint());
            return AddObjectsToFootPrint(footprint);
        }

        /// <summary>
        /// Same pipeline as ToFootPrint, but the footprint comes from InitializeFootPrintLib and so
        /// carries a library path and is named after PartNameRef.
        /// </summary>
        public List<AbstractData> ToLibrary()
        {
            var footprintLib = new FootprintRecord(InitializeFootPrintLib());
            return AddObjectsToFootPrint(footprintLib);
        }

        /// <summary>
        /// Order matters: the first layout pass adds objects before the footprint is rotated and
        /// moved, so only those objects take the placement, while the second pass adds its objects
        /// afterwards untransformed. Via stacks are replaced before the reference text is placed,
        /// pin numbers are made unique before mirroring, and the footprint is appended to the
        /// object list last.
        /// </summary>
        private List<AbstractData> AddObjectsToFootPrint(FootprintRecord footprint)
        {
            // 配置
            var point = new PointL(Location.PointX, Location.PointY);
            // Converts degrees into the long angle value that Rotate and the pin refer flags take.
            var angle = UnitConverterD.Degree2Du(PlacementAngle);
            // Inner layer numbers are read once and handed to both passes for copying the excluded
            // pad polygons onto each inner layer.
            var layerNos = EnvDatas.GetInnerLayerNoList();
            // First pass: layout objects with the refer flag set, and pins given the placement
            // point, angle and side.
            AddLayoutData(point, angle, layerNos, footprint);
            // Rotates the footprint about its own center, then moves it by the placement point,
            // carrying along everything the first pass added.
            AddLayoutData(point, angle, footprint);
            // Second pass: layout objects with the refer flag cleared and pins given zero
            // placement; reference-designator texts found here are the only ones
            // AddLibraryProperty later reads.
            AddCompPinData(layerNos, footprint);
            // Runs after both passes so that via stacks from either pass become pad stacks.
            ConvertViaStacks(footprint);

            // Called with false before the reference text is added, so that text is not yet among
            // the footprint's objects when this runs.
            footprint.GetFootPrint().CreateAssemblyAreaIfNeeded(false);
            
            // Needs the text list filled by AddCompPinData and places its default text from the
            // footprint area at this point.
            AddLibraryProperty(footprint);

            // SharedInnerObjectsのPadStackで未設定のSharedNetNameを空文字にする
            foreach (var p in footprint.GetFootPrint().SharedInnerObjects.PadStacks.Where(p => p.SharedNetName == null))
            {
                // Pad stacks whose net name is still null get an empty string; ones that already
                // have a name keep it.
                p.SharedNetName = string.Empty;
            }

            // Runs before MirrorHelper, so pad-layer merging sees the renumbered pins.
            FootprintHelper.SetUniquePinNo(footprint.GetFootPrint());

            // Mirrors pad stacks only for back-side placement but merges layer pads for every
            // side.
            MirrorHelper(footprint);
            // Any one of the three locks marks the footprint as locked; with all false it is
            // unlocked.
            footprint.GetFootPrint().SharedIsLocked = AngleLock || LocationLock || PlacementSideLock;
            // Added after the cutouts and wirebond objects, so the returned list ends with the
            // footprint.
            footprint.AddObject(footprint.GetFootPrint());

            // The caller gets the record's list: loose objects in the order found, then the
            // footprint.
            return footprint.GetObjects();
        }

        /// <summary>
        /// Chooses the side and the footprint name, registers the path and assigns a library
        /// instance id built from the part and reference names.
        /// </summary>
        private FootPrint InitializeFootPrint()
        {
            var footprint = new FootPrint();
            string referenceFootPrintName = null;
            // A null FootprintNameRef leaves the name null rather than failing; the same holds for
            // the back-side reference.
            if (FootprintNameRef != null) referenceFootPrintName = FootprintNameRef.FootprintName;
            string referenceBSideFootPrintName = null;
            if (BsideFootprintNameRef != null) referenceBSideFootPrintName = BsideFootprintNameRef.FootprintName;
            // Copies kept separately so the assigned front and back names can both be passed to
            // SetAssignFootPrints after footprint.Name is chosen.
            var assignedFootprintName = referenceFootPrintName;
            var bSideFootprintName = referenceBSideFootPrintName;
            // Only the exact name of SideType.a selects the front side; null, SideType.b or any
            // other text goes to the else branch.
            if (PlacementSide == RenranoDataIO._2010c.SideType.a.ToString())
            {
                // Front-side placement uses place layer 1 and always the front-side footprint
                // name.
                footprint.SetPlaceLayer(1);
                footprint.Name = assignedFootprintName;
            }
            else
            {
                // bSideフットプリント名が定義されていない場合、表のフットプリント名を使用する
                footprint.SetPlaceLayer(255);
                // When IsEmpty reports the back-side name empty, the front name is used; for
                // example front "F1" with no back name gives "F1".
                if (bSideFootprintName.IsEmpty())
                    footprint.Name = assignedFootprintName;
                else
                    footprint.Name = bSideFootprintName;
            }

            // The path comes from FootprintPathList.Instance for the chosen name; in the library
            // form InitializeFootPrintLib later replaces the name but not this path.
            footprint.Path = FootprintPathList.Instance.GetFootprintPathWithAdd(footprint.Name);
            // Records both names even when the back-side name is empty or equal to the front one.
            FootprintHelper.Instance.SetAssignFootPrints(footprint, assignedFootprintName, bSideFootprintName);
            // The id source is the part name and reference joined by an underscore, such as
            // "P1_R5"; a null part name concatenates as empty, giving "_R5".
            var id = AbstractHeader.GenerateNewId(PartNameRef + "_" + ReferenceDesignator);
            footprint.LibraryInstanceID = id;

            return footprint;
        }

        /// <summary>
        /// Reuses InitializeFootPrint, then turns the result into a library entry with its own path
        /// and the part name as footprint name.
        /// </summary>
        private FootPrint InitializeFootPrintLib()
        {
            var footprint = InitializeFootPrint();
            // Uses footprint.Name before it is overwritten below, so the id source is the part
            // name plus the chosen footprint name, such as "P1_F1".
            var idSource = PartNameRef + "_" + footprint.Name;
            // The header object is built only to get a path for the parts footprint category;
            // nothing else from it is kept.
            var header = new Header_objs(Header.Spatials.parts, Header.SubTypes.foot_prints, AbstractHeader.GenerateNewId(idSource), null);
            footprint.LibraryPath = header.Path;
            // From here the footprint is named after the part, not after the footprint reference.
            footprint.Name = PartNameRef;
            // Called after the rename, so any attributes it adds see the part name.
            footprint.AddNecessaryAttributes();
            return footprint;
        }

        /// <summary>
        /// footPrintに配置位置や角度から
        /// 算出したレイアウトオブジェクトを整形して追加する
        /// </summary>
        /// <param name="point">配置位置</param>
        /// <param name="angle">配置角度</param>
        /// <param name="layerNos">内層レイヤナンバーリスト</param>
        /// <param name="footprint">フットプリントレコード</param>
        private void AddLayoutData(PointL point, long angle, List<int> layerNos, FootprintRecord footprint)
        {
            // All additions below go to this FootPrint; the record itself only receives cutouts.
            var footPrint = footprint.GetFootPrint();

            // Set before calling ToObjects so the layout produces its objects for this first pass.
            Layout.SetReferFlag(true);
            // プレーン指定接続でのフラッド作成を抑止
            var excludeFloodPolys = new HashSet<AbstractData>();
            // Each layout object goes one of three ways: cutouts to the record, pad stacks split
            // by drill, everything else straight into the footprint.
            foreach (var obj in Layout.ToObjects())
            {
                // Cutouts stay outside the footprint, as loose objects in the record's list.
                if (obj is Cutout)
                {
                    // CutOutが摘出された
                    footprint.AddObject(obj);
                    continue;
                }

                // Pad stacks never reach the generic add at the end of the loop; each branch ends
                // in continue.
                if (obj.ItemType == PCBItemType.PadStack)
                {
                    // A drilled stack is adopted as it is; a stack without a drill is not added
                    // itself but rebuilt from its pads.
                    if (obj.SharedDrill != null)
                    {
                        // ParentData is set before adding so the object points at the footprint
                        // that now owns it.
                        obj.ParentData = footPrint;
                        footPrint.SharedInnerObjects.Add(obj);
                    }
                    else
                    {
                        // SMDパターンがポリゴンにされているので、パッドに戻す。
                        foreach (var pad in obj.SharedInnerObjects.Pads)
                        {
                            // Each pad's clearance outline on its own layer becomes the vertex
                            // list of a new polygon on that layer and layer type.
                            var vectors = pad.GetClearanceVectors(pad.Layer);
                            // The vertex list is created fresh so AddRange starts from empty.
                            var polygon = new Polygon(pad.Layer, pad.LayerType)
                            { SharedPathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>() };
                            // ToPathVertex(true) is the same call used by the second pass, so both
                            // passes build identical outlines from a pad.
                            polygon.SharedPathVertexes.AddRange(vectors.ToPathVertex(true));

                            // フラッドは作成しない
                            if (polygon.SharedLayer == -1 && polygon.SharedLayerType == EnvDatas.EtchOrBothLayer)
                            {
                                // Polygons on layer -1 with the EtchOrBothLayer layer type are
                                // held aside instead of added, so they do not go in with that
                                // layer value.
                                excludeFloodPolys.Add(polygon);
                                continue;
                            }

                            polygon.ParentData = footPrint;
                            footPrint.SharedInnerObjects.Add(polygon);
                        }
                    }

                    // Ends pad-stack handling, so the original stack without a drill is dropped
                    // from the footprint.
                    continue;
                }

                // Remaining object types, text included in this pass, go into the footprint
                // unchanged.
                obj.ParentData = footPrint;
                footPrint.SharedInnerObjects.Add(obj);
            }

            // フラッドは作成しない
            foreach (var excludePoly in excludeFloodPolys)
            {
                // Each held polygon is cloned once per inner layer; with layers {2, 3} one polygon
                // becomes two clones on 2 and 3, and with no inner layers it disappears.
                foreach (var layerNo in layerNos)
                {
                    // Clone(true) gives each layer its own polygon so setting SharedLayer does not
                    // touch the held one or the other clones.
                    var layerPoly = excludePoly.Clone(true);
                    layerPoly.SharedLayer = layerNo;
                    layerPoly.ParentData = footPrint;
                    footPrint.SharedInnerObjects.Add(layerPoly);
                }
            }

            // Cleared only to release the held polygons; the set is local to this call.
            excludeFloodPolys.Clear();

            // Pins are converted after the layout, in collection order, each given the placement
            // point, angle and side.
            foreach (var comppin in CompPin)
            {
                // The section scopes failure messages to this pin's number and is closed by using
                // when the block ends, even if an exception leaves it.
                using (FailedMessageList.Instance.CreateSection_CurrentPadNo(comppin.PinNumber))
                {
                    // Refer flag set with placement values, unlike the second pass which passes
                    // zeros and an empty side.
                    comppin.SetReferFlag(true, point.X, point.Y, angle, PlacementSide);
                    var objs = comppin.ToObjects();
                    // A pin that yields null is skipped without any report.
                    if (objs == null) continue;
                    foreach (var obj in objs)
                    {
                        // Cutouts from pins are kept outside the footprint, like the layout ones.
                        if (obj is Cutout)
                        {
                            // CutOutが摘出された
                            footprint.AddObject(obj);
                            continue;
                        }

                        // Footprintが摘出された
                        var objFootprint = obj as FootPrint;
                        // A FootPrint returned by a pin is not nested; its footprint type is
                        // copied and only its pad stacks are moved in, so its other inner objects
                        // are dropped.
                        if (objFootprint != null)
                        {
                            // Each such pin overwrites the type, so the last pin returning a
                            // footprint decides it.
                            footPrint.SharedFootPrintType = objFootprint.SharedFootPrintType;
                            // The pad stacks take this footprint as their parent, leaving their
                            // old footprint without owner links to them.
                            foreach (var subObj in objFootprint.SharedInnerObjects.PadStacks)
                            {
                                subObj.ParentData = footPrint;
                                footPrint.SharedInnerObjects.Add(subObj);
                            }

                            continue;
                        }

                        // Other pin objects are added with this footprint as parent; wirebond
                        // objects are not singled out in this pass.
                        obj.ParentData = footPrint;
                        footPrint.SharedInnerObjects.Add(obj);
                    }
                }
            }
        }

        /// <summary>
        /// footPrintを指定したangle角度で回転し
        /// pointに移動する
        /// </summary>
        /// <param name="point">配置位置</param>
        /// <param name="angle">配置角度</param>
        /// <param name="footprint">フットプリント</param>
        private void AddLayoutData(PointL point, long angle, FootprintRecord footprint)
        {
            // footPrintの配置位置と配置角度を適用する
            footprint.GetFootPrint().Rotate(footprint.GetFootPrint().CenterPoint(), angle, false);
            // Rotate uses the footprint's center as the pivot before Move, so rotation never
            // changes that center before it is shifted by the placement point.
            footprint.GetFootPrint().Move(point.X, point.Y);
        }

        /// <summary>
        /// footPrintにLayoutのデータと
        /// CompPinのデータを追加する
        /// </summary>
        /// <param name="layerNos">内層レイヤナンバーリスト</param>
        /// <param name="footprint">フットプリントレコード</param>
        private void AddCompPinData(List<int> layerNos, FootprintRecord footprint)
        {
            // Runs after the footprint has been rotated and moved, so what this pass adds keeps
            // its own coordinates.
            var footPrint = footprint.GetFootPrint();

            // Cleared before ToObjects so the layout yields its second-pass objects.
            Layout.SetReferFlag(false);
            // Same layer -1 exclusion and per-layer copying as the first pass, with its own set.
            var excludeFloodPolys = new HashSet<AbstractData>();
            // Unlike the first pass, Text objects are checked first and can be diverted to the
            // record's text list.
            foreach (var obj in Layout.ToObjects())
            {
                var text = obj as Text;
                // Only objects of the Text class take this branch; an AttributeText would reach it
                // only if it derives from Text.
                if (text != null)
                {
                    // A text whose ItemType is Text and whose content equals ReferenceDesignator
                    // is kept aside for AddLibraryProperty instead of being drawn as plain text.
                    if (obj.ItemType.Equals(PCBItemType.Text) && obj.SharedText.Equals(ReferenceDesignator))
                    {
                        // Stored in the record, not the footprint; AddLibraryProperty copies its
                        // position and style onto the reference attribute text.
                        footprint.AddText(text);
                        continue;
                    }

                    // Text that does not match the reference goes into the footprint like any
                    // other object.
                    obj.ParentData = footPrint;
                    footPrint.SharedInnerObjects.Add(obj);
                    continue;
                }

                // Pad stacks are handled exactly as in the first pass: drilled ones kept, others
                // rebuilt from pad clearance outlines.
                if (obj.ItemType == PCBItemType.PadStack)
                {
                    if (obj.SharedDrill != null)
                    {
                        obj.ParentData = footPrint;
                        footPrint.SharedInnerObjects.Add(obj);
                    }
                    else
                    {
                        // SMDパターンがポリゴンにされているので、パッドに戻す。
                        foreach (var pad in obj.SharedInnerObjects.Pads)
                        {
                            // Outline taken on the pad's own layer, as in the first pass.
                            var vectors = pad.GetClearanceVectors(pad.Layer);
                            var polygon = new Polygon(pad.Layer, pad.LayerType)
                            { SharedPathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>() };
                            polygon.SharedPathVertexes.AddRange(vectors.ToPathVertex(true));

                            // プレーン指定接続でのフラッド作成を抑止
                            if (polygon.SharedLayer == -1 && polygon.SharedLayerType == EnvDatas.EtchOrBothLayer)
                            {
                                // Polygons on layer -1 with the EtchOrBothLayer type wait for the
                                // per-layer copies below.
                                excludeFloodPolys.Add(polygon);
                                continue;
                            }

                            polygon.ParentData = footPrint;
                            footPrint.SharedInnerObjects.Add(polygon);
                        }
                    }

                    continue;
                }

                obj.ParentData = footPrint;
                footPrint.SharedInnerObjects.Add(obj);
            }

            // プレーン指定接続でのフラッド作成を抑止
            foreach (var excludePoly in excludeFloodPolys)
            {
                // With an empty inner layer list, the held polygons are dropped entirely.
                foreach (var layerNo in layerNos)
                {
                    var layerPoly = excludePoly.Clone(true);
                    layerPoly.SharedLayer = layerNo;
                    layerPoly.ParentData = footPrint;
                    footPrint.SharedInnerObjects.Add(layerPoly);
                }
            }

            excludeFloodPolys.Clear();

            // Each pin is converted a second time in this pass, now with zero placement values.
            foreach (var comppin in CompPin)
            {
                using (FailedMessageList.Instance.CreateSection_CurrentPadNo(comppin.PinNumber))
                {
                    // Refer flag cleared and placement zeroed, with an empty side string, so pins
                    // do not get the placement values the first pass passed in.
                    comppin.SetReferFlag(false, 0, 0, 0, string.Empty);
                    var objs = comppin.ToObjects();
                    // A null result skips the pin silently, as in the first pass.
                    if (objs == null) continue;
                    foreach (var obj in objs)
                    {
                        // CutOutが摘出された
                        if (obj is Cutout)
                        {
                            // Pin cutouts go to the record's loose objects, ahead of the footprint
                            // in the final list.
                            footprint.AddObject(obj);
                            continue;
                        }

                        // Footprintが摘出された
                        FootPrint objfootprint = obj as FootPrint;
                        // Same handling as the first pass: copy the footprint type and move only
                        // the pad stacks.
                        if (objfootprint != null)
                        {
                            // Overwrites the value the first pass may have set; the last pin
                            // returning a footprint wins.
                            footPrint.SharedFootPrintType = objfootprint.SharedFootPrintType;
                            foreach (var subObj in objfootprint.SharedInnerObjects.PadStacks)
                            {
                                subObj.ParentData = footPrint;
                                footPrint.SharedInnerObjects.Add(subObj);
                            }

                            continue;
                        }

                        // Wire bondはフットプリントから除く
                        // SharedPinNoで判別しているため
                        // wirebondを定義している処理と常に同期をとらないといけない
                        if (obj.SharedPinNo == RenranoDataIO._2010c.WirebondType.wirebond.ToString())
                        {
                            // The marker pin number is cleared before the object leaves the
                            // footprint, so the returned object carries an empty pin number.
                            obj.SharedPinNo = string.Empty;
                            // Wirebond objects become loose objects in the record's list rather
                            // than footprint children.
                            footprint.AddObject(obj);
                            continue;
                        }

                        // Everything else from the pin becomes a footprint child.
                        obj.ParentData = footPrint;
                        footPrint.SharedInnerObjects.Add(obj);
                    }
                }
            }
        }

        /// <summary>
        /// Flips pad stacks for back-side placement, then merges layer pads for every stack that
        /// has inner objects, whichever side was chosen.
        /// </summary>
        private void MirrorHelper(FootprintRecord footprint)
        {
            var footPrint = footprint.GetFootPrint();
            // Iterates a copy of the pad-stack collection, so the loop is unaffected if the
            // collection changes while it runs.
            foreach (var obj in footPrint.SharedInnerObjects.PadStacks.ToArray())
            {
                // 裏面配置の場合、裏面SMD以外のパッドスタックを反転する
                if (PlacementSide == RenranoDataIO._2010c.SideType.b.ToString())
                {
                    // The layer length decides whether the stack counts as SMD and which layer
                    // values it covers.
                    var layerLength = obj.GetLayerLength();
                    // Skips only stacks that are SMD and include layer value 255; a drilled stack,
                    // or an SMD stack without that layer, is flipped.
                    if (!layerLength.IsSMD || !layerLength.In(255))
                    {
                        // Rotates about the stack's own center by twice the footprint angle; a
                        // footprint angle of 30 gives a rotation of 60 in the same unit.
                        obj.Rotate(obj.CenterPoint(), footPrint.SharedAngle * 2, false);
                        // Mirrored after the rotation, and only on this back-side path.
                        obj.SharedMirror = true;
                    }
                }

                // Stacks without inner objects are left unmerged; the check runs on both sides.
                if (obj.SharedInnerObjects != null)
                {
                    // Merge step for this stack inside the footprint; it runs after any flip
                    // above.
                    FootprintHelper.MargeLayerPads(footPrint, obj);
                }
            }
        }

        /// <summary>
        /// Working state for one conversion: the footprint under construction, the loose objects
        /// that sit beside it, and reference-designator texts found in the second layout pass.
        /// </summary>
        private class FootprintRecord
        {
            /// <summary>
            /// Only AddCompPinData fills this list and only AddLibraryProperty reads it.
            /// </summary>
            private List<Text> _text;
            /// <summary>
            /// Collects cutouts, wirebond objects and finally the footprint; it is the list
            /// ToFootPrint and ToLibrary return.
            /// </summary>
            private List<AbstractData> _objects;
            /// <summary>
            /// Set once by the constructor; every helper works on this same instance.
            /// </summary>
            private FootPrint _footPrint;

            internal FootprintRecord(FootPrint footPrint)
            {
                this._text = new List<Text>();
                this._objects = new List<AbstractData>();
                this._footPrint = footPrint;
            }

            internal List<Text> GetText()
            {
                return this._text;
            }

            internal List<AbstractData> GetObjects()
            {
                return this._objects;
            }

            internal FootPrint GetFootPrint()
            {
                return this._footPrint;
            }

            internal void AddText(Text text)
            {
                // A null text is ignored, so the list holds only non-null entries.
                if (text != null) { this._text.Add(text); }
            }
            internal void AddObject(AbstractData obj)
            {
                // Null objects are dropped here, so callers may pass conversion results without
                // checking them.
                if (obj != null) { this._objects.Add(obj); }
            }
        }

        /// <summary>
        /// フットプリント内のビアスタックをパッドスタックに置き換える
        /// </summary>
        private void ConvertViaStacks(FootprintRecord footprint)
        {
            // Works only on the footprint's direct children; stacks nested deeper are not visited.
            var footPrint = footprint.GetFootPrint();
            // The new child list is built first and swapped in after the loop, so the collection
            // is not changed while it is enumerated.
            var converted = new List<AbstractData>();
            // Keeps the original order: each via stack's pad stack takes its place in the
            // sequence.
            foreach (AbstractData obj in footPrint.SharedInnerObjects.Objects)
            {
                // Identified by ItemType, so any object reporting ViaStack is converted whatever
                // its class.
                if (obj.ItemType.Equals(PCBItemType.ViaStack))
                {
                    // Copies net name, pin number, position, angle, mirror, teardrop refusal, swap
                    // id and description; fields not in this list are not carried over.
                    var padstack = new Data.PCB.PadStack(
                        obj.SharedNetName,
                        obj.SharedPinNo,
                        obj.SharedPointX,
                        obj.SharedPointY,
                        obj.SharedAngle,
                        obj.SharedMirror,
                        obj.SharedRefusingTearDrop,
                        obj.SharedPadSwapID,
                        obj.SharedDescription);

                    // Each inner object is moved under the new pad stack and reparented to it, not
                    // copied.
                    foreach (var inner in obj.SharedInnerObjects.Objects)
                    {
                        inner.ParentData = padstack;
                        padstack.SharedInnerObjects.Add(inner);
                    }
                    converted.Add(padstack);
                    continue;
                }

                // Objects of any other type pass through unchanged in place.
                converted.Add(obj);
            }
            // Clearing and re-adding replaces every child; anything holding the old via stack now
            // sees it outside the footprint.
            footPrint.SharedInnerObjects.Clear();
            footPrint.SharedInnerObjects.AddRange(converted);
        }

        /// <summary>
        /// 部品のReferenceDesignatorを属性テキストとしてフットプリントに追加する
        /// 同値のテキストがレイアウトにあった場合、その位置・書式で表示する
        /// </summary>
        /// <param name="footprint">Footprintのコンバートデータ</param>
        private void AddLibraryProperty(FootprintRecord footprint)
        {
            // Runs before mirroring and after via conversion, so the area used below covers all
            // geometry added so far.
            var footPrint = footprint.GetFootPrint();
            // Despite the name, this only checks that the footprint has any child at all.
            var hasReference = footPrint.SharedInnerObjects.Objects.Any();
            // An empty footprint gets no reference text and its Reference is left as it was.
            if (!hasReference) { return; }

            // The area of the rotated and moved footprint positions the default text.
            var bb = footprint.GetFootPrint().GetArea();
            // Horizontal center of the area: Left 0 and Right 100 give 50.
            var cx = (bb.Left + bb.Right) / 2;
            // Y plus height: with Y 10 and height 40 the text sits at 50.
            var cy = bb.Y + bb.Height;

            // Default reference attribute text at the computed point; it is used only when no
            // matching layout text was kept.
            var referenceDesignatorText = FootprintHelper.CreateAttributeText(
                DefinitionedAttribute.Reference.ToString(),
                ReferenceDesignator, cx, cy);

            // Footprint reference is set even when the text later takes a matching layout text's
            // place.
            footPrint.Reference = ReferenceDesignator;
            // Back-side placement sets layer 255 and mirroring on the default text; clones made
            // from it below then overwrite both.
            if (PlacementSide == RenranoDataIO._2010c.SideType.b.ToString())
            {
                referenceDesignatorText.SharedLayer = 255;
                referenceDesignatorText.SharedMirror = true;
            }

            // Holds the texts to add: one clone per matching layout text, or the default text
            // alone.
            var list = new List<AttributeText>();
            // Only texts kept by AddCompPinData appear here, so each already matched
            // ReferenceDesignator when kept.
            foreach (var text in footprint.GetText())
            {
                // Rechecks the match; if ReferenceDesignator is null this call throws before any
                // comparison.
                if (text.SharedText.Equals(ReferenceDesignator))
                {
                    // 同値のテキストが存在した場合、
                    // 部品定義のReferenceデータと同じレイヤ・場所に表示する
                    AttributeText referenceTmp = referenceDesignatorText.Clone(true) as AttributeText;
                    // Position, size, angle, thickness, mirror, italic, reversal, lock, type,
                    // pitch, alignment, layer and layer type all come from the layout text, so the
                    // clone looks like it.
                    referenceTmp.SharedPointX = text.SharedPointX;
                    referenceTmp.SharedPointY = text.SharedPointY;
                    referenceTmp.SharedTextSizeX = text.SharedTextSizeX;
                    referenceTmp.SharedTextSizeY = text.SharedTextSizeY;
                    referenceTmp.SharedAngle = text.SharedAngle;
                    referenceTmp.SharedTextLineThickness = text.SharedTextLineThickness;
                    referenceTmp.SharedMirror = text.SharedMirror;
                    referenceTmp.SharedItalic = text.SharedItalic;
                    referenceTmp.IsReversal = text.IsReversal;
                    referenceTmp.IsTextLocked = text.IsTextLocked;
                    referenceTmp.SharedTextType = text.SharedTextType;
                    referenceTmp.SharedTextPitch = text.SharedTextPitch;
                    referenceTmp.SharedAlign = text.SharedAlign;
                    referenceTmp.SharedLayer = text.SharedLayer;
                    referenceTmp.SharedLayerType = text.SharedLayerType;
                    // Reference visibility is switched on only when at least one matching layout
                    // text was found.
                    footPrint.SharedReferenceVisible = true;
                    // Each clone is marked visible, while the default text keeps whatever
                    // visibility CreateAttributeText gave it.
                    referenceTmp.SetAttributeVisible(true);
                    list.Add(referenceTmp);
                }
            }

            // With no matching layout text the default text at the area's top center is used.
            if (!list.Any())
            {
                // A single default text; on the back side it already carries layer 255 and
                // mirroring.
                list.Add(referenceDesignatorText);
            }

            // Each chosen text gets its font resolved from its content and current font name
            // before joining the footprint.
            foreach (var text in list)
            {
                // EnvDatas.GetFontName receives the text content and current font name; its result
                // replaces FontName.
                text.FontName = EnvDatas.GetFontName(text.Content, text.FontName);
                footPrint.SharedInnerObjects.Add(text);
            }
        }
    }
}
