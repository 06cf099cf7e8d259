/*
 * Turns one parsed hole record into board objects. SetDatas walks the record's child items and
 * fills in the object: a layer span goes into From and To, a drill type into DrillType, a bare
 * number into HoleType, and circle geometry into CircleGeometry. Any other item is collected as
 * PropertyData, and problems are reported to CommandCheck.Instance rather than thrown. ToObjects
 * then builds a PadStack around the drill made from the circle, and turns it into a ViaStack
 * through ToVia when the span does not reach both outer layers of the board given by EnvDatas.
 * SetDatas must run before ToObjects, because the output depends on the values it fills in.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = nameof(HolePrimData), Namespace = DCommon.SchemaTypeName)]
    public class HolePrimData : AbstractPrimitiveData
    {
        /// <summary>
        /// First and last layer numbers of the hole's span; ToObjects compares them with the
        /// board's layer count to choose between a pad and a via.
        /// </summary>
        private int _From = 0;
        private int _To = 0;
        /// <summary>
        /// Holds the name of a DrillType enum value, stored through ToString and compared by name
        /// with the check member in ToObjects.
        /// </summary>
        private string _DrillType = string.Empty;
        private int _HoleType = 0;
        private CircleData _CircleGeometry = null;
        private ObservableCollection<PropertyData> _Property = null;

        /// <summary>
        /// Fields are set directly, so Property and CircleGeometry never start null and SetDatas
        /// can add to Property without a check; only after-change notifications are raised here.
        /// </summary>
        public HolePrimData()
        {
            _Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property));
            _CircleGeometry = new CircleData();
            OnAfterPropertyChanged(nameof(CircleGeometry));
        }

        [DataMember]
        public int From
        {
            get => _From;
            set
            {
                // Setting the value it already holds raises no notifications; otherwise Before
                // fires ahead of the store and After once the field holds the new value.
                if (!_From.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(From));
                    _From = value;
                    OnAfterPropertyChanged(nameof(From));
                }
            }
        }
        [DataMember]
        public int To
        {
            get => _To;
            set
            {
                if (!_To.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(To));
                    _To = value;
                    OnAfterPropertyChanged(nameof(To));
                }
            }
        }
        [DataMember]
        public string DrillType
        {
            get => _DrillType;
            set
            {
                // A null current value always takes the assignment, so Equals is never called on
                // null.
                if (_DrillType == null || !_DrillType.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(DrillType));
                    _DrillType = value;
                    OnAfterPropertyChanged(nameof(DrillType));
                }
            }
        }
        [DataMember]
        public int HoleType
        {
            get => _HoleType;
            set
            {
                if (!_HoleType.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(HoleType));
                    _HoleType = value;
                    OnAfterPropertyChanged(nameof(HoleType));
                }
            }
        }
        [DataMember]
        public CircleData CircleGeometry
        {
            get => _CircleGeometry;
            set
            {
                if (_CircleGeometry == null || !_CircleGeometry.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(CircleGeometry));
                    _CircleGeometry = value;
                    OnAfterPropertyChanged(nameof(CircleGeometry));
                }
            }
        }
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get => _Property;
            set
            {
                if (_Property == null || !_Property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property));
                    _Property = value;
                    OnAfterPropertyChanged(nameof(Property));
                }
            }
        }
        /// <summary>
        /// MemberwiseClone copies references, so the clone shares its Property collection and
        /// CircleGeometry object with the original.
        /// </summary>
        public virtual HolePrimData Clone()
        {
            return (HolePrimData)MemberwiseClone();
        }
        public override void SetDatas(ParsecData data)
        {
            // The base class sees the whole record first; items named like the record itself or
            // listed in _baseSetTypes are then skipped below.
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                string name = data.GetTypeName();
                foreach (ParsecData parsec in data.Propertys)
                {
                    string typeName = parsec.GetTypeName();
                    if (typeName == name || _baseSetTypes.Contains(typeName)) continue;
                    if (typeName.Equals(CarryCoin.Key))
                    {
                        // Both ends of the span take the number at index 1, so a single value
                        // gives From equal to To. A number at index 2 then overwrites To alone:
                        // items 3 and 6 give From 3 and To 6.
                        if (parsec.Propertys.Count > 1)
                        {
                            NumericData result = ParsecData.Commands[NumericData.Key].Excecute(parsec.Propertys[1], string.Empty) as NumericData;
                            if (result != null)
                            {
                                From = result.GetInt();
                                To = result.GetInt();
                            }
                            else
                                CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                        if (parsec.Propertys.Count > 2)
                        {
                            NumericData result = ParsecData.Commands[NumericData.Key].Excecute(parsec.Propertys[2], string.Empty) as NumericData;
                            if (result != null)
                                To = result.GetInt();
                            else
                                CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                    }
                    else if (typeName.Equals(DrillTypeParser.Key))
                    {
                        // The text at index 1 is converted to the DrillType enum and kept by its
                        // name.
                        RenranoDataIO._2010c.DrillType type = RenranoDataIO._2010c.BinEnumConverter.DrillType(parsec.Propertys[1].Data);
                        DrillType = type.ToString();
                    }
                    else if (typeName.Equals(NumericData.Key))
                    {
                        // A bare number at this level becomes the hole type.
                        NumericData result = ParsecData.Commands[NumericData.Key].Excecute(parsec, string.Empty) as NumericData;
                        if (result != null)
                            HoleType = result.GetInt();
                        else
                            CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                    }
                    else if (typeName.Equals(CircleData.Key))
                    {
                        // Each inner item other than a repeat of the circle key is run through the
                        // command registered under its own name, with the circle key passed along;
                        // when several succeed, the last one becomes CircleGeometry.
                        foreach (ParsecData innerOne in parsec.Propertys)
                        {
                            string innerOneName = innerOne.GetTypeName();
                            if (typeName != innerOneName)
                            {
                                CircleData result = ParsecData.Commands[innerOneName].Excecute(innerOne, typeName) as CircleData;
                                if (result != null)
                                    CircleGeometry = result;
                                else
                                    CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        //시스템에서 구별된 명령어가 아니다.
                        List<AbstractParsecData> values = parsec.ToConvertData(data.GetTypeName());
                        // Values that are not PropertyData are reported and dropped, while
                        // PropertyData items are kept in the order they were produced.
                        foreach (AbstractParsecData value in values)
                        {
                            if (value is PropertyData)
                                Property.Add(value as PropertyData);
                            else
                                CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                    }
                }
            }
            else
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> values = new List<AbstractData>();
            // Typed as AbstractData so that ToVia can replace the pad with a ViaStack further
            // down.
            AbstractData pad = new PadStack();
            AbstractHoleConvertData dataObject = CircleGeometry;
            if (dataObject != null)
            {
                // With no drill figure the pad stays empty and the method returns an empty list;
                // HoleType and Property play no part in the output.
                AbstractDrill figure = dataObject.ToHoleObject();
                if (figure != null)
                {
                    pad.SharedInnerObjects.Add(figure);
                    figure.ParentData = pad;

                    PointL point = dataObject.GetCenterPoint();
                    pad.SharedPointX = point.X;
                    pad.SharedPointY = point.Y;
                    pad.SharedNetName = string.Empty;
                }
            }
            if (pad.SharedInnerObjects.Count() > 0)
            {

                // Equal ends keep a plain pad. Otherwise a span that starts after layer 1 or ends
                // before the bottom layer becomes a via: on a 4-layer board, From 1 and To 4 stays
                // a pad, while From 2 and To 4 goes to ToVia.
                if (From != To)
                {
                    if (From > 1 || To < EnvDatas.LayerList.PCBLayer.LayerCount)
                        pad = ToVia(pad);
                }
                // A drill type of check clears the plated flag on whichever stack was built.
                if (DrillType == RenranoDataIO._2010c.DrillType.check.ToString())
                    pad.SharedPlated = false;
                values.Add(pad);
            }
            return values;
        }

        /// <summary>
        /// Builds a ViaStack with the pad's position and net name and moves over the inner objects
        /// that fit the span; each moved object is re-parented to the via.
        /// </summary>
        private ViaStack ToVia(AbstractData pad)
        {
            int first = From;
            int second = To;
            int bottomLayer = EnvDatas.LayerList.PCBLayer.LayerCount;
            // The bottom layer number is swapped for byte.MaxValue before layers are matched.
            if (second == bottomLayer)
                second = byte.MaxValue;
            int count = first;
            ViaStack via = new ViaStack();
            foreach (AbstractData inner in pad.SharedInnerObjects.Objects)
            {
                // An inner object is kept when its layer is 0 or less, equals From, or equals the
                // adjusted To; others are left out. For example, From 2 and To 4 on a 4-layer
                // board keeps layers 0, 2 and byte.MaxValue and drops layer 3.
                if (0 < inner.SharedLayer && inner.SharedLayer != count && second != inner.SharedLayer) continue;
                inner.ParentData = via;
                via.SharedInnerObjects.Add(inner);
            }
            via.SharedKeepAliveUnderUnconnection = true;
            via.SharedPointX = pad.SharedPointX;
            via.SharedPointY = pad.SharedPointY;
            via.SharedNetName = pad.SharedNetName;
            return via;
        }
    }
}
