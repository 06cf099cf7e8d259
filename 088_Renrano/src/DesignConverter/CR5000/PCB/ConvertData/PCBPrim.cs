/*
 * Holds four kinds of CR5000 PCB primitive records: a pad reference, a delete record, a refer
 * record and a symbol text. Each has observable, serializable properties and is filled from a
 * parsed ParsecData tree, then turned into Renrano PCB objects. SetDatas walks the node's children
 * and skips the child that repeats the node's own type and any type in _baseSetTypes. It handles a
 * few tags directly, sends the rest through ToConvertData, and reports anything it cannot use to
 * CommandCheck.Instance. ToObjects reads only what SetDatas stored, so SetDatas must run first;
 * pad conversion also needs PadList or CutoutList already filled under the pad's name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Linq;
using Renrano.DesignConverter.Utility;
using Renrano.Utility.Converter;
using Q = Renrano.Data.PCB;
using System.Windows;
using Renrano.DesignConverter.CR5000.PCB.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// A primitive that places a named pad at a point with a rotation. The pad's shape is looked up
    /// by name at conversion time rather than carried here.
    /// </summary>
    [DataContract(Name = "PcbPadPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class PcbPadPrimData : AbstractPrimitiveData
    {
        /// <summary>
        /// Key into PadList and CutoutList that ToObjects uses to find the pad's geometry.
        /// </summary>
        private string _padName;
        [DataMember]
        public string PadName
        {
            get
            {
                return _padName;
            }
            set
            {
                // While the field is still null the events fire even when null is assigned again;
                // after that they fire only on a real change.
                if (_padName == null || !_padName.Equals(value))
                {
                    OnBeforePropertyChanged("PadName", this);
                    _padName = value;
                    OnAfterPropertyChanged("PadName", this);
                }
            }
        }


        /// <summary>
        /// Placement offset applied after rotation in ToObjects. The constructor starts it at a
        /// default vertex, so ToObjects can read PointX and PointY even when no vertex was parsed.
        /// </summary>
        private PointVertexData _pd;
        [DataMember]
        public PointVertexData Point
        {
            get
            {
                return _pd;
            }
            set
            {
                if (_pd == null || !_pd.Equals(value))
                {
                    OnBeforePropertyChanged("Point", this);
                    _pd = value;
                    OnAfterPropertyChanged("Point", this);
                }
            }
        }


        /// <summary>
        /// Rotation in degrees, filled from the TEXT_HOR child and converted with Degree2Du before
        /// rotating.
        /// </summary>
        private double _padAngle;
		[DataMember]
        public double PadAngle
        {
            get
            {
                return _padAngle;
            }
            set
            {
                // For double, Equals treats NaN as equal to NaN, so assigning NaN twice raises the
                // events only once.
                if (!_padAngle.Equals(value))
                {
                    OnBeforePropertyChanged("PadAngle", this);
                    _padAngle = value;
                    OnAfterPropertyChanged("PadAngle", this);
                }
            }
        }


        /// <summary>
        /// Geometry collected from STROKE children, one entry per child command that returned
        /// geometry.
        /// </summary>
        private ObservableCollection<AbstractGeometryData> _padGeometry;
        [DataMember]
        public ObservableCollection<AbstractGeometryData> PadGeometry
        {
            get
            {
                return _padGeometry;
            }
            set
            {
                if (_padGeometry == null || !_padGeometry.Equals(value))
                {
                    OnBeforePropertyChanged("PadGeometry", this);
                    _padGeometry = value;
                    OnAfterPropertyChanged("PadGeometry", this);
                }
            }
        }

        /// <summary>
        /// Property children appended in parse order; duplicates are kept.
        /// </summary>
        private ObservableCollection<PropertyData> _property;
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return _property;
            }
            set
            {
                if (_property == null || !_property.Equals(value))
                {
                    OnBeforePropertyChanged("Property", this);
                    _property = value;
                    OnAfterPropertyChanged("Property", this);
                }
            }
        }

        /// <summary>
        /// Fields are assigned directly so collections and the point are never null; only the
        /// after-change notification is raised, with no before-change event.
        /// </summary>
        public PcbPadPrimData()
        {
            _property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);

            _padGeometry = new ObservableCollection<AbstractGeometryData>();
            OnAfterPropertyChanged("PadGeometry", this);

            _pd = new PointVertexData();
            OnAfterPropertyChanged("Point", this);
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the Point instance and both collections
        /// with the original.
        /// </summary>
        public virtual PcbPadPrimData Clone()
        {
            return (PcbPadPrimData)MemberwiseClone();
        }

        /// <summary>
        /// Requires at least two children, because the second child's Data is taken as the pad
        /// name; with fewer, or with no children, the whole node is reported as an error and
        /// nothing is set.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);

            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                PadName = data.Propertys[1].Data;

                // Index 1 is visited again here and skipped by the name check below, as is any
                // other child whose Data equals the pad name.
                foreach (ParsecData elementData in data.Propertys)
                {
                    string typeName;
                    if (elementData.Data == PadName)
                        continue;

                    typeName = elementData.GetTypeName();
                    if (typeName == data.GetTypeName() || _baseSetTypes.Contains(typeName))
                        continue;

                    // For a pad, TEXT_HOR carries the rotation angle as a number read through the
                    // shared numeric command.
                    if (typeName.Equals("TEXT_HOR"))
                    {
                        NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(elementData, string.Empty) as NumericData;


                        if (numericData != null)
                        {
                            PadAngle = numericData.GetDouble();
                            continue;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                            continue;
                        }
                    }
                    // The STROKE node's own children are commands keyed by type name; the child
                    // repeating the STROKE tag is skipped and each other one must produce
                    // geometry.
                    if (typeName.Equals("STROKE"))
                    {
                        foreach (ParsecData strokeData in elementData.Propertys)
                        {
                            string strokeTypeName;

                            strokeTypeName = strokeData.GetTypeName();
                            if (typeName == strokeTypeName)
                                continue;

                            AbstractGeometryData pathData = ParsecData.Commands[strokeTypeName].Excecute(strokeData, typeName) as AbstractGeometryData;
                            if (pathData != null)
                            {
                                PadGeometry.Add(pathData);
                            }
                            else
                            {
                                // The failure is recorded against the whole STROKE element, not
                                // the single child that failed, and the remaining children are
                                // still processed.
                                CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                            }
                        }
                        continue;
                    }


                    // Remaining children are converted generically: a vertex replaces Point, so
                    // the last one wins, while property data accumulates.
                    foreach (AbstractParsecData absData in elementData.ToConvertData(data.GetTypeName()))
                    {
                        if (absData is PointVertexData)
                        {
                            Point = absData as PointVertexData;
                        }
                        else if (absData is PropertyData)
                        {
                            Property.Add(absData as PropertyData);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                        }
                    }

                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Produces placed pad objects by looking the name up first in PadList and then in
        /// CutoutList. If neither holds the name, the result is an empty list.
        /// </summary>
        public override List<Q.AbstractData> ToObjects()
        {
            List<Q.AbstractData> result = new List<Q.AbstractData>();
            if (PadList.Instance.ContainsKey(PadName))
            {
                // The set may be null even when the key exists; then nothing is produced.
                HashSet<Q.AbstractData> padHash = PadList.Instance[PadName];

                if (padHash != null)
                {
                    foreach (Q.AbstractData ad in padHash)
                    {
                        // Each pad shape gets its own new PadStack carrying this primitive's net
                        // and an empty pad number.
                        if (ad is Q.AbstractPad)
                        {
                            Q.PadStack padStack = new Q.PadStack { NetName = PrimNet, PadNumber = string.Empty };
                            ad.ParentData = padStack;
                            padStack.SharedInnerObjects.Add(ad as Q.AbstractPad);
                            // Rotation is about the origin and happens before the move, so the
                            // shape turns in its own frame and is then placed. Reversing the order
                            // would swing it around the board origin.
                            padStack.Rotate(new System.Drawing.PointL(0, 0), UnitConverterD.Degree2Du(PadAngle), false);
                            padStack.Move(Point.PointX, Point.PointY);
                            result.Add(padStack);
                        }
                        else if (ad.ItemType == Renrano.Type.PCBItemType.Cutout)
                        {
                            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, PadName, string.Empty);
                            continue;
                        }
                        else
                        {
                            // Other item types are rotated and moved directly and added as they
                            // are, without a PadStack wrapper.
                            ad.Rotate(new System.Drawing.PointL(0, 0), UnitConverterD.Degree2Du(PadAngle), false);
                            ad.Move(Point.PointX, Point.PointY);
                            result.Add(ad);
                        }
                    }
                    // A definition with more than one item is reported as a split land, but the
                    // items gathered above are still returned.
                    if (padHash.Count > 1)
                    {
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, PadName, string.Empty, string.Empty, string.Empty);
                        return result;
                    }
                }
            }
            else if (CutoutList.Instance.ContainsKey(PadName))
            {
                // A name found only among cutouts is reported as a positive thermal, then rebuilt
                // from each cutout's path vertices.
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.PosiThermal, PadName, string.Empty);
                List<Q.AbstractData> cutoutDatas = CutoutList.Instance[PadName];

                foreach (Q.AbstractData copySource in cutoutDatas)
                {
                    // The comparison is by reference against the list's first entry. That entry
                    // becomes a custom pad inside a PadStack, and every other entry becomes a
                    // plain polygon. An empty list skips the loop, so First is never called on it.
                    if (copySource == cutoutDatas.First())
                    {
                        Q.CustomPad cStack = new Renrano.Data.PCB.CustomPad(0U, 0U, 1, "451")
                        {
                            SharedPathVertexes = copySource.SharedPathVertexes
                        };
                        Q.PadStack padStack = new Renrano.Data.PCB.PadStack { NetName = PrimNet, PadNumber = string.Empty };
                        cStack.ParentData = padStack;
                        padStack.SharedInnerObjects.Add(cStack);
                        padStack.Rotate(new System.Drawing.PointL(0, 0), UnitConverterD.Degree2Du(PadAngle), false);
                        padStack.Move(Point.PointX, Point.PointY);
                        result.Add(padStack);
                    }
                    else
                    {
                        // The later cutout outlines are returned as free polygons, transformed the
                        // same way as the pad stack: rotate about the origin, then move to Point.
                        Q.Polygon polygon = new Q.Polygon(1, "451")
                        {
                            SharedPathVertexes = copySource.SharedPathVertexes
                        };
                        polygon.Rotate(new System.Drawing.PointL(0, 0), UnitConverterD.Degree2Du(PadAngle), false);
                        polygon.Move(Point.PointX, Point.PointY);
                        result.Add(polygon);
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// A primitive that wraps another primitive marked for deletion and yields no objects of its
    /// own.
    /// </summary>
    [DataContract(Name = "DeletePrimData", Namespace = "http://schema.example/2011/qconv")]
    public class DeletePrimData : AbstractPrimitiveData
    {
        private AbstractPrimitiveData _delete;
        [DataMember]
        public AbstractPrimitiveData Delete
        {
            get
            {
                return _delete;
            }
            set
            {
                if (_delete == null || !_delete.Equals(value))
                {
                    OnBeforePropertyChanged("Delete", this);
                    _delete = value;
                    OnAfterPropertyChanged("Delete", this);
                }
            }
        }

        /// <summary>
        /// Starts with a plain AbstractPrimitiveData so Delete is never null before parsing.
        /// </summary>
        public DeletePrimData()
        {
            _delete = new AbstractPrimitiveData();
            OnAfterPropertyChanged("Delete", this);
        }

        public virtual DeletePrimData Clone()
        {
            return (DeletePrimData)MemberwiseClone();
        }

        /// <summary>
        /// Unlike the pad, any child count is accepted; only a null child list is an error.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (ParsecData elementData in data.Propertys)
                {
                    string typeName = elementData.GetTypeName();
                    if (typeName == data.GetTypeName() || _baseSetTypes.Contains(typeName))
                        continue;

                    foreach (AbstractParsecData absData in elementData.ToConvertData(data.GetTypeName()))
                    {
                        // When several children convert to primitives, each assignment replaces
                        // the previous one, so the last one is kept.
                        if (absData is AbstractPrimitiveData)
                        {
                            Delete = absData as AbstractPrimitiveData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                        }

                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Always returns an empty list, whatever Delete holds.
        /// </summary>
        public override List<Q.AbstractData> ToObjects()
        {
            return new List<Q.AbstractData>();
        }
    }

    /// <summary>
    /// A primitive that wraps another primitive and re-emits its objects, optionally forcing them
    /// onto this primitive's net.
    /// </summary>
    [DataContract(Name = "ReferPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class ReferPrimData : AbstractPrimitiveData
    {
        private AbstractPrimitiveData _refer;
        [DataMember]
        public AbstractPrimitiveData Refer
        {
            get
            {
                return _refer;
            }
            set
            {
                if (_refer == null || !_refer.Equals(value))
                {
                    OnBeforePropertyChanged("Refer", this);
                    _refer = value;
                    OnAfterPropertyChanged("Refer", this);
                }
            }
        }

        /// <summary>
        /// Starts with a plain AbstractPrimitiveData, so ToObjects can call Refer even if parsing
        /// found no primitive.
        /// </summary>
        public ReferPrimData()
        {
            _refer = new AbstractPrimitiveData();
            OnAfterPropertyChanged("Refer", this);
        }

        public virtual ReferPrimData Clone()
        {
            return (ReferPrimData)MemberwiseClone();
        }

        /// <summary>
        /// Parses the same way as DeletePrimData: the last child that converts to a primitive
        /// becomes Refer, and other results are reported.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (ParsecData elementData in data.Propertys)
                {
                    string typeName = elementData.GetTypeName();
                    if (typeName == data.GetTypeName() || _baseSetTypes.Contains(typeName))
                        continue;

                    foreach (AbstractParsecData absData in elementData.ToConvertData(data.GetTypeName()))
                    {
                        if (absData is AbstractPrimitiveData)
                        {
                            Refer = absData as AbstractPrimitiveData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                        }

                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Delegates conversion to the wrapped primitive. The objects it returns are changed in
        /// place, not copied.
        /// </summary>
        public override List<Q.AbstractData> ToObjects()
        {
            List<Q.AbstractData> result = new List<Q.AbstractData>();
            foreach (Q.AbstractData refer in Refer.ToObjects())
            {
                Q.AbstractData settingAd = refer;
                // An empty or null PrimNet leaves each object's own net name unchanged; otherwise
                // this primitive's net replaces it.
                if (!string.IsNullOrEmpty(PrimNet))
                    settingAd.SharedNetName = PrimNet;
                result.Add(settingAd);
            }

            return result;
        }
    }


    /// <summary>
    /// A symbol text primitive: font, text type, text geometry and attached properties parsed from
    /// one node.
    /// </summary>
    [DataContract(Name = "SymbolPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class SymbolPrimData : AbstractPrimitiveData
    {
        /// <summary>
        /// Filled from TEXT_HOR as an integer, unlike the pad class, where that tag holds an angle.
        /// </summary>
        private int _font;
        [DataMember]
        public int Font
        {
            get
            {
                return _font;
            }
            set
            {
                if (!_font.Equals(value))
                {
                    OnBeforePropertyChanged("Font", this);
                    _font = value;
                    OnAfterPropertyChanged("Font", this);
                }
            }
        }

        /// <summary>
        /// Text form of the integer read from the TEXT child's second entry.
        /// </summary>
        private string _type;
        [DataMember]
        public string SymbolTextType
        {
            get
            {
                return _type;
            }
            set
            {
                if (_type == null || !_type.Equals(value))
                {
                    OnBeforePropertyChanged("SymbolTextType", this);
                    _type = value;
                    OnAfterPropertyChanged("SymbolTextType", this);
                }
            }
        }

        /// <summary>
        /// The text geometry from the GRHFLAG child; ToObjects uses only this field.
        /// </summary>
        private TextData _text;
        [DataMember]
        public TextData TextGeometry
        {
            get
            {
                return _text;
            }
            set
            {
                if (_text == null || !_text.Equals(value))
                {
                    OnBeforePropertyChanged("TextGeometry", this);
                    _text = value;
                    OnAfterPropertyChanged("TextGeometry", this);
                }
            }
        }

        private ObservableCollection<PropertyData> _property;
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return _property;
            }
            set
            {
                if (_property == null || !_property.Equals(value))
                {
                    OnBeforePropertyChanged("Property", this);
                    _property = value;
                    OnAfterPropertyChanged("Property", this);
                }
            }
        }

        /// <summary>
        /// The constructor sets a default TextData so TextGeometry.ToObjects can be called even
        /// when no GRHFLAG child was parsed.
        /// </summary>
        public SymbolPrimData()
        {
            _property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);

            _text = new TextData();
            OnAfterPropertyChanged("TextGeometry", this);
        }

        /// <summary>
        /// Shallow copy: the clone shares TextGeometry and the Property collection.
        /// </summary>
        public virtual SymbolPrimData Clone()
        {
            return (SymbolPrimData)MemberwiseClone();
        }

        /// <summary>
        /// Follows the same child loop as the pad, but handles TEXT_HOR, TEXT and GRHFLAG directly
        /// and accepts only property data from the generic path.
        /// </summary>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (ParsecData elementData in data.Propertys)
                {
                    string typeName;
                    typeName = elementData.GetTypeName();
                    if (typeName == data.GetTypeName() || _baseSetTypes.Contains(typeName))
                        continue;

                    if (typeName.Equals("TEXT_HOR"))
                    {
                        // Uses the shared numeric command; on failure the element is reported and
                        // Font keeps its previous value.
                        NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(elementData, string.Empty) as NumericData;
                        if (numericData != null)
                        {
                            Font = numericData.GetInt();
                            continue;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                            continue;
                        }
                    }
                    if (typeName.Equals("TEXT"))
                    {
                        // Reads the TEXT element's second child, so that element needs at least
                        // two children. Passing the value through ToInt32 and back stores it as
                        // the integer's text.
                        SymbolTextType = elementData.Propertys[1].Data.ToInt32().ToString();
                        continue;
                    }
                    if (typeName.Equals("GRHFLAG"))
                    {
                        // Each GRHFLAG child except the tag itself is run as a command expected to
                        // yield TextData; if several succeed, the last one becomes TextGeometry.
                        foreach (ParsecData textData in elementData.Propertys)
                        {
                            string textTypeName;

                            textTypeName = textData.GetTypeName();
                            if (typeName == textTypeName)
                                continue;

                            TextData pathData = ParsecData.Commands[textTypeName].Excecute(textData, typeName) as TextData;
                            if (pathData != null)
                            {
                                TextGeometry = pathData;
                            }
                            else
                            {
                                // As with STROKE, a failing child is reported against the
                                // enclosing GRHFLAG element.
                                CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                            }
                        }
                        continue;
                    }


                    // Any other child must convert to property data; vertices and other results
                    // are reported rather than stored.
                    foreach (AbstractParsecData absData in elementData.ToConvertData(data.GetTypeName()))
                    {
                        if (absData is PropertyData)
                        {
                            Property.Add(absData as PropertyData);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(elementData, data.GetTypeName());
                        }

                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Only the text geometry becomes output; Font, SymbolTextType and Property are not passed
        /// to the converted objects here.
        /// </summary>
        public override List<Q.AbstractData> ToObjects()
        {
            List<Q.AbstractData> result = new List<Q.AbstractData>();
            result.AddRange(TextGeometry.ToObjects());
            return result;
        }
    }
}
