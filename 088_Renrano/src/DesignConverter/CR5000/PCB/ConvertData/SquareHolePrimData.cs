/*
 * Turns one parsed square hole record into a pad. SetDatas reads square geometry from the item
 * keyed by SquareHoleFigureData.Key and keeps each other item as PropertyData, reporting anything
 * it cannot use to CommandCheck.Instance. ToObjects asks that geometry for a drill and its centre
 * point, and wraps both in a PadStack with an empty net name. HoleType is declared but never set
 * by SetDatas, and neither it nor Property reaches the output.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = nameof(SquareHolePrimData), Namespace = DCommon.SchemaTypeName)]
    public class SquareHolePrimData : AbstractPrimitiveData
    {
        private int _HoleType = 0;
        private SquareHoleFigureData _SquareGeometry = null;
        private ObservableCollection<PropertyData> _Property = null;

        /// <summary>
        /// Both the property list and the geometry exist from construction, so SetDatas can append
        /// properties and ToObjects finds a geometry object unless null is assigned later.
        /// </summary>
        public SquareHolePrimData()
        {
            _Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property));
            _SquareGeometry = new SquareHoleFigureData();
            OnAfterPropertyChanged(nameof(SquareGeometry));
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
        public SquareHoleFigureData SquareGeometry
        {
            get => _SquareGeometry;
            set
            {
                // Replacing a null geometry always goes through; assigning an equal one changes
                // nothing and raises no notifications.
                if (_SquareGeometry == null || !_SquareGeometry.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(SquareGeometry));
                    _SquareGeometry = value;
                    OnAfterPropertyChanged(nameof(SquareGeometry));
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
        /// MemberwiseClone copies references only, so the collection and geometry are shared with
        /// the original.
        /// </summary>
        public virtual SquareHolePrimData Clone()
        {
            return (SquareHolePrimData)MemberwiseClone();
        }
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                string name = data.GetTypeName();
                foreach (ParsecData parsec in data.Propertys)
                {
                    string typeName = parsec.GetTypeName();
                    // Items carrying the record's own name or a name in _baseSetTypes are passed
                    // over, after base.SetDatas has handled the whole record.
                    if (typeName == name || _baseSetTypes.Contains(typeName)) continue;
                    if (typeName.Equals(SquareHoleFigureData.Key))
                    {
                        // Every inner item except a repeat of the square key is dispatched by its
                        // own name with that key passed in; if several return geometry, the last
                        // one is kept.
                        foreach (ParsecData innerOne in parsec.Propertys)
                        {
                            string innerOneName = innerOne.GetTypeName();
                            if (typeName != innerOneName)
                            {
                                SquareHoleFigureData result = ParsecData.Commands[innerOneName].Excecute(innerOne, typeName) as SquareHoleFigureData;
                                if (result != null)
                                    SquareGeometry = result;
                                else
                                    CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        //시스템에서 구별된 명령어가 아니다.
                        List<AbstractParsecData> values = parsec.ToConvertData(data.GetTypeName());
                        // Only PropertyData values are stored; every other converted value is
                        // reported against this record.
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
            PadStack pad = new PadStack();

            // Without geometry, or when no drill figure can be made, no inner object is added and
            // the pad is discarded below.
            AbstractHoleConvertData dataObject = SquareGeometry;
            if (dataObject != null)
            {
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
            // At most one PadStack is returned, and only when it received a drill figure.
            if (pad.SharedInnerObjects.Count() > 0)
                return new List<AbstractData>() { pad };
            return new List<AbstractData>();
        }
    }
}
