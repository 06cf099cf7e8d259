/*
 * Holds serializable records for four board primitives: shield line, dimension leader, dimension
 * and footprint pad. Each record is filled from a parsed tree by SetDatas and expanded into output
 * board objects by ToObjects. SetDatas first calls the base, then walks the node's children. It
 * skips the child that repeats the node's own type name and, except in FootPadPrimData, any type
 * listed in _baseSetTypes. Keys it recognises go through ParsecData.Commands, other children go
 * through ToConvertData into the Property list, and any result of the wrong type is reported to
 * CommandCheck. Property setters raise before and after notifications around a real change.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Shield line: a net name plus line geometry, emitted as routes.
    /// </summary>
    [DataContract(Name = "ShieldLinePrimData", Namespace = "http://schema.example/2011/qconv")]
    public class ShieldLinePrimData : AbstractPrimitiveData
    {
        /// <summary>
        /// Filled only from a "%net" child. It is not used when ToObjects builds the routes.
        /// </summary>
        private string _shieldnet;
        [DataMember]
        public string ShieldNet
        {
            get { return _shieldnet; }
            set
            {
                // A null field always counts as changed, so assigning null to a null field still
                // raises both notifications. Otherwise Equals on the old value decides, and an
                // equal value is ignored silently.
                if (_shieldnet == null || !_shieldnet.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(ShieldNet), this);
                    _shieldnet = value;
                    OnAfterPropertyChanged(nameof(ShieldNet), this);
                }
            }
        }

        private LineData _line;
        [DataMember]
        public LineData LineGeometry
        {
            get { return _line; }
            set
            {
                if (_line == null || !_line.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(LineGeometry), this);
                    _line = value;
                    OnAfterPropertyChanged(nameof(LineGeometry), this);
                }
            }
        }

        /// <summary>
        /// Collects every child that is neither a recognised key nor a base type, provided
        /// ToConvertData turns it into PropertyData.
        /// </summary>
        private ObservableCollection<PropertyData> _property;
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get { return _property; }
            set
            {
                if (_property == null || !_property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property), this);
                    _property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        /// <summary>
        /// Both members start non-null, so SetDatas can call Property.Add and ToObjects can call
        /// LineGeometry.ToObjects without null checks. Only the after notification is raised here.
        /// </summary>
        public ShieldLinePrimData()
        {
            _property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            _line = new LineData();
            OnAfterPropertyChanged(nameof(LineGeometry), this);
        }

        /// <summary>
        /// The clone is shallow, so the clone and the original share the same Property collection
        /// and LineData instance. Adding a property to one shows up in the other.
        /// </summary>
        public virtual ShieldLinePrimData Clone()
        {
            return (ShieldLinePrimData)this.MemberwiseClone();
        }

        /// <summary>
        /// Call on a fresh instance. Property is only appended to, so calling this twice on the
        /// same object duplicates the entries.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);

            // A node with no children is reported as an error with an empty parent name and leaves
            // every member at its default.
            if (data.Propertys != null)
            {
                foreach (var prop in data.Propertys)
                {
                    var typename = prop.GetTypeName();
                    // Skips the entry that repeats this node's own type name, and skips types
                    // already handled by the base SetDatas, so they are not stored twice as
                    // PropertyData.
                    if (typename == data.GetTypeName() || _baseSetTypes.Contains(typename)) continue;
                    if (typename.Equals("%net"))
                    {
                        // The StringData command reads the child's text value. Any other result
                        // type is logged as an error, and ShieldNet stays unchanged.
                        if (ParsecData.Commands[StringData.Key].Excecute(prop, typename) is StringData step)
                        {
                            this.ShieldNet = step.Data;
                        }
                        else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                    }
                    else if (typename.Equals("%line-coord"))
                    {
                        // Each grandchild that yields LineData replaces LineGeometry, so if
                        // several are present, the last one wins.
                        foreach (var v in prop.Propertys)
                        {
                            var k = v.GetTypeName();
                            // Skips the grandchild that repeats the "%line-coord" type name
                            // itself.
                            if (typename == k) continue;
                            // The command is picked by the grandchild's own type name. The error
                            // is logged against the outer "%line-coord" child, not the grandchild.
                            if (ParsecData.Commands[k].Excecute(v, typename) is LineData l)
                            {
                                LineGeometry = l;
                            }
                            else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // One child may expand into several results. Each PropertyData is kept,
                        // and each other result logs one error for the same child.
                        var ps = prop.ToConvertData(data.GetTypeName());
                        foreach (var abstr in ps)
                        {
                            if (abstr is PropertyData p)
                            {
                                Property.Add(p);
                            }
                            else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                }
            }
            else CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// Each segment produced by LineGeometry.ToObjects becomes one Route. The route takes its
        /// net from PrimNet, which is set by the base, and its endpoints, thickness, cap and layer
        /// from the segment.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> _objects = new List<AbstractData>();
            foreach (var line in this.LineGeometry.ToObjects())
            {
                var route = new Route(this.PrimNet, line.SharedStartPointX,
                    line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedLineThickness, line.SharedLineCap, line.SharedLayer);

                _objects.Add(route);
            }
            return _objects;
        }
    }

    /// <summary>
    /// Dimension leader: a font number and leader-text geometry, expanded by that geometry's own
    /// ToObjects.
    /// </summary>
    [DataContract(Name = "DimLeaderPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class DimLeaderPrimData : AbstractPrimitiveData
    {
        private int _font;

        [DataMember]
        public int Font
        {
            get { return _font; }
            set
            {
                // Font is a value type, so only a differing number raises the notifications.
                // Setting 0 on a new instance does nothing.
                if (!_font.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Font), this);
                    _font = value;
                    OnAfterPropertyChanged(nameof(Font), this);
                }
            }
        }

        private DimLeaderTextData _dimension;
        [DataMember]
        public DimLeaderTextData DimLeaderGeometry
        {
            get { return _dimension; }
            set
            {
                if (_dimension == null || !_dimension.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(DimLeaderGeometry), this);
                    _dimension = value;
                    OnAfterPropertyChanged(nameof(DimLeaderGeometry), this);
                }
            }
        }

        private ObservableCollection<PropertyData> _property;
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get { return _property; }
            set
            {
                if (_property == null || !_property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property), this);
                    _property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        /// <summary>
        /// Starts with empty geometry, so ToObjects works even when no "%dimleader-text" child was
        /// parsed.
        /// </summary>
        public DimLeaderPrimData()
        {
            _property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            _dimension = new DimLeaderTextData();
            OnAfterPropertyChanged(nameof(DimLeaderGeometry), this);
        }

        public virtual DimLeaderPrimData Clone()
        {
            return (DimLeaderPrimData)this.MemberwiseClone();
        }



        /// <summary>
        /// Follows the same child walk as the shield line. Here "%dimleader-text" fills the
        /// geometry and "%drawing-font" fills Font.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);

            if (data.Propertys != null)
            {
                foreach (var prop in data.Propertys)
                {
                    var typename = prop.GetTypeName();
                    if (typename == data.GetTypeName() || _baseSetTypes.Contains(typename)) continue;
                    if (typename.Equals("%dimleader-text"))
                    {
                        foreach (var v in prop.Propertys)
                        {
                            var k = v.GetTypeName();
                            if (typename == k) continue;
                            // Every grandchild that yields DimLeaderTextData overwrites
                            // DimLeaderGeometry, so the last one wins. Other results log an error
                            // against the outer child.
                            if (ParsecData.Commands[k].Excecute(v, typename) is DimLeaderTextData lt)
                            {
                                DimLeaderGeometry = lt;
                            }
                            else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                    else if (typename.Equals("%drawing-font"))
                    {
                        // The numeric command is run on the "%drawing-font" child itself, and its
                        // value is truncated to an int by GetInt.
                        if (ParsecData.Commands[NumericData.Key].Excecute(prop, typename) is NumericData step)
                        {
                            this.Font = step.GetInt();
                        }
                        else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                    }
                    else
                    {
                        var ps = prop.ToConvertData(data.GetTypeName());
                        foreach (var abstr in ps)
                        {
                            if (abstr is PropertyData p)
                            {
                                Property.Add(p);
                            }
                            else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                }
            }
            else CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// Adds nothing of its own: the output list is exactly what DimLeaderGeometry produces.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> _objects = new List<AbstractData>();
            _objects.AddRange(this.DimLeaderGeometry.ToObjects());
            return _objects;
        }
    }


    /// <summary>
    /// Dimension: a font number and geometry typed as AbstractDimensionData. The concrete kind is
    /// whatever the command for the grandchild's type name returns.
    /// </summary>
    [DataContract(Name = "DimensionPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class DimensionPrimData : AbstractPrimitiveData
    {
        private int _font;

        [DataMember]
        public int Font
        {
            get { return _font; }
            set
            {
                if (!_font.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Font), this);
                    _font = value;
                    OnAfterPropertyChanged(nameof(Font), this);
                }
            }
        }

        /// <summary>
        /// Declared as the base dimension type so that any dimension result from a command can be
        /// stored here.
        /// </summary>
        private AbstractDimensionData _dimension;
        [DataMember]
        public AbstractDimensionData DimensionGeometry
        {
            get { return _dimension; }
            set
            {
                if (_dimension == null || !_dimension.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(DimensionGeometry), this);
                    _dimension = value;
                    OnAfterPropertyChanged(nameof(DimensionGeometry), this);
                }
            }
        }

        private ObservableCollection<PropertyData> _property;
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get { return _property; }
            set
            {
                if (_property == null || !_property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property), this);
                    _property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        public DimensionPrimData()
        {
            _property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            // Default geometry is a plain AbstractDimensionData, so ToObjects still has an object
            // to call when no "%dimension" child exists.
            _dimension = new AbstractDimensionData();
            OnAfterPropertyChanged(nameof(DimensionGeometry), this);
        }

        public virtual DimensionPrimData Clone()
        {
            return (DimensionPrimData)this.MemberwiseClone();
        }

        /// <summary>
        /// Follows the same walk as the other primitives, with the keys "%dimension" and
        /// "%drawing-font".
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);

            if (data.Propertys != null)
            {
                foreach (var prop in data.Propertys)
                {
                    var typename = prop.GetTypeName();
                    if (typename == data.GetTypeName() || _baseSetTypes.Contains(typename)) continue;
                    if (typename.Equals("%dimension"))
                    {
                        foreach (var v in prop.Propertys)
                        {
                            var k = v.GetTypeName();
                            if (typename == k) continue;
                            // Accepts any AbstractDimensionData subtype. If several grandchildren
                            // match, the last one replaces the earlier ones.
                            if (ParsecData.Commands[k].Excecute(v, typename) is AbstractDimensionData ad)
                            {
                                DimensionGeometry = ad;
                            }
                            else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                    else if (typename.Equals("%drawing-font"))
                    {
                        // Unlike the leader version, the command is passed an empty string as its
                        // second argument rather than the child's type name.
                        if (ParsecData.Commands[NumericData.Key].Excecute(prop, string.Empty) is NumericData step)
                        {
                            this.Font = step.GetInt();
                        }
                        else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                    }
                    else
                    {
                        var ps = prop.ToConvertData(data.GetTypeName());
                        foreach (var abstr in ps)
                        {
                            if (abstr is PropertyData p)
                            {
                                Property.Add(p);
                            }
                            else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                }
            }
            else CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// Output depends entirely on DimensionGeometry.ToObjects.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> _objects = new List<AbstractData>();
            _objects.AddRange(this.DimensionGeometry.ToObjects());
            return _objects;
        }
    }

    /// <summary>
    /// Footprint pad: a pad name, a placement point and an angle. ToObjects resolves the pad name
    /// against PadList or CutoutList to produce placed pads.
    /// </summary>
    [DataContract(Name = "FootPadPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class FootPadPrimData : AbstractPrimitiveData
    {
        /// <summary>
        /// Taken from the second child of the parsed node. It is the key used for both lookups in
        /// ToObjects.
        /// </summary>
        private string _padname;

        [DataMember]
        public string PadName
        {
            get { return _padname; }
            set
            {
                if (_padname == null || !_padname.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PadName), this);
                    _padname = value;
                    OnAfterPropertyChanged(nameof(PadName), this);
                }
            }
        }

        private PointVertexData _point;
        [DataMember]
        public PointVertexData Point
        {
            get { return _point; }
            set
            {
                if (_point == null || !_point.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Point), this);
                    _point = value;
                    OnAfterPropertyChanged(nameof(Point), this);
                }
            }
        }

        /// <summary>
        /// In degrees. ToObjects converts it with Degree2Du before rotating.
        /// </summary>
        private double _padstackangle;
        [DataMember]
        public double PadstackAngle
        {
            get { return _padstackangle; }
            set
            {
                if (!_padstackangle.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PadstackAngle), this);
                    _padstackangle = value;
                    OnAfterPropertyChanged(nameof(PadstackAngle), this);
                }
            }
        }

        private bool _barechippad1;
        [DataMember]
        public bool BarechipPad1
        {
            get { return _barechippad1; }
            set
            {
                if (!_barechippad1.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(BarechipPad1), this);
                    _barechippad1 = value;
                    OnAfterPropertyChanged(nameof(BarechipPad1), this);
                }
            }
        }

        private bool _wirebondpad1;
        [DataMember]
        public bool WirebondPad1
        {
            get { return _wirebondpad1; }
            set
            {
                if (!_wirebondpad1.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(WirebondPad1), this);
                    _wirebondpad1 = value;
                    OnAfterPropertyChanged(nameof(WirebondPad1), this);
                }
            }
        }

        private ObservableCollection<PropertyData> _property;
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get { return _property; }
            set
            {
                if (_property == null || !_property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property), this);
                    _property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        /// <summary>
        /// Point starts as a default vertex, so ToObjects can read PointX and PointY even if no
        /// vertex child was parsed.
        /// </summary>
        public FootPadPrimData()
        {
            _property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            _point = new PointVertexData();
            OnAfterPropertyChanged(nameof(Point), this);
        }

        public virtual FootPadPrimData Clone()
        {
            return (FootPadPrimData)this.MemberwiseClone();
        }

        /// <summary>
        /// Unlike the other primitives, this walk does not consult _baseSetTypes. It recognises
        /// only "%padstackangle"; everything else goes through ToConvertData.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);

            if (data.Propertys != null)
            {
                // Only nodes with at least two children get a pad name. For example, if the second
                // child's Data is "P1", PadName becomes "P1".
                if (data.Propertys.Count > 1) PadName = data.Propertys[1].Data;
                foreach (var prop in data.Propertys)
                {
                    // Skips the pad-name child by comparing text, so any other child whose Data
                    // equals the pad name is skipped as well.
                    if (prop.Data == PadName) continue;
                    var typename = prop.GetTypeName();
                    if (typename == data.GetTypeName()) continue;
                    if (typename.Equals("%padstackangle"))
                    {
                        // The angle is read as a double through the numeric command. A result of
                        // any other type logs an error.
                        if (ParsecData.Commands[NumericData.Key].Excecute(prop, string.Empty) is NumericData step)
                        {
                            this.PadstackAngle = step.GetDouble();
                        }
                        else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                    }
                    else
                    {
                        // The placement vertex and any properties both arrive through
                        // ToConvertData. Here the result type, not the key, decides where each one
                        // goes.
                        var ps = prop.ToConvertData(data.GetTypeName());
                        foreach (var abstr in ps)
                        {
                            // Each PointVertexData replaces Point, so the last vertex found wins.
                            if (abstr is PointVertexData p)
                            {
                                Point = p;
                            }
                            else if (abstr is PropertyData a)
                            {
                                Property.Add(a);
                            }
                            else CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                }
            }
            else CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// Looks in PadList first and falls back to CutoutList only when the pad name is absent
        /// from PadList. A name found in neither list yields an empty result.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> _objects = new List<AbstractData>();

            bool containpad = PadList.Instance.ContainsKey(this.PadName);
            if (containpad)
            {
                var pads = PadList.Instance[this.PadName];
                // A pad name that is present but maps to null gives an empty list, and no
                // split-land message is raised.
                if (pads == null) return _objects;
                foreach (var pad in pads)
                {
                    // Each AbstractPad is wrapped in its own new PadStack with an empty net name
                    // and pad number. The pad's parent is set to that stack before the stack is
                    // transformed.
                    if (pad is AbstractPad paddata)
                    {
                        var padstack = new PadStack
                        {
                            NetName = string.Empty,
                            PadNumber = string.Empty,
                        };
                        pad.ParentData = padstack;
                        padstack.SharedInnerObjects.Add(paddata);
                        // Rotates about (0,0) before moving, so the pad turns around its own local
                        // origin. Moving first would swing it around the board origin and put it
                        // in the wrong place.
                        padstack.Rotate(new System.Drawing.PointL(0, 0), UnitConverterD.Degree2Du(PadstackAngle), false);
                        padstack.Move(Point.PointX, Point.PointY);
                        _objects.Add(padstack);
                    }
                    else if (pad.ItemType == PCBItemType.Cutout)
                    {
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, new string[2]);
                    }
                    else
                    {
                        // Other items are placed directly, with the same rotate-then-move order as
                        // the wrapped pads.
                        pad.Rotate(new System.Drawing.PointL(0, 0), UnitConverterD.Degree2Du(PadstackAngle), false);
                        pad.Move(Point.PointX, Point.PointY);
                        _objects.Add(pad);
                    }
                    
                }
                // Checked after the loop, so every entry is still emitted. For example, two pads
                // give two outputs plus one SplitPadLand message.
                if(pads.Count > 1)
                {
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, new string[4]);
                }
            }
            else if(CutoutList.Instance.ContainsKey(this.PadName))
            {
                // Recorded once for the pad name before any shape is built. An empty cutout entry
                // still logs it.
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.PosiThermal, new string[2]);
                var pads = CutoutList.Instance[this.PadName];
                foreach (var pad in pads)
                {
                    // Compared by reference to the first element, so only that element becomes the
                    // pad. Later shapes become polygons.
                    if (pad == pads.First())
                    {
                        // The first shape's vertices become a CustomPad inside a new PadStack. The
                        // stack is moved to Point but, unlike the PadList branch, not rotated by
                        // PadstackAngle.
                        var cust = new CustomPad(0, 0, 1, "SMD") { SharedPathVertexes = pad.SharedPathVertexes };
                        var padstack = new PadStack
                        {
                            NetName = string.Empty,
                            PadNumber = string.Empty,
                        };
                        cust.ParentData = padstack;
                        padstack.SharedInnerObjects.Add(cust);
                        padstack.Move(Point.PointX, Point.PointY);
                        _objects.Add(padstack);
                    }
                    else
                    {
                        // Each remaining shape becomes a Polygon sharing that shape's vertices,
                        // moved to Point with no rotation.
                        var poly = new Polygon(1, "SMD") { SharedPathVertexes = pad.SharedPathVertexes }; 
                        poly.Move(Point.PointX, Point.PointY);
                        _objects.Add(poly);
                    }
                }
            }
            // Returns the shapes in the order the lookup list held them.
            return _objects;
        }
    }
}
