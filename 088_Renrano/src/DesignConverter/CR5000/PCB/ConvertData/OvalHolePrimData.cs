/*
 * Turns one parsed oval hole record into a pad. SetDatas takes oval geometry from the item keyed
 * by OvalData.Key and keeps every other item as PropertyData, reporting failures to
 * CommandCheck.Instance. ToObjects wraps the drill made from that geometry in a PadStack placed at
 * the geometry's centre point. HoleType and Property play no part in that output. No layer span is
 * read, so this type never produces a via.
 */
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = nameof(OvalHolePrimData), Namespace = DCommon.SchemaTypeName)]
    public class OvalHolePrimData : AbstractPrimitiveData
    {
        private int _HoleType = 0;
        private OvalData _OvalGeometry = null;
        private ObservableCollection<PropertyData> _Property = null;

        /// <summary>
        /// Property and OvalGeometry are created here, so neither starts null and SetDatas can add
        /// properties straight away.
        /// </summary>
        public OvalHolePrimData()
        {
            _Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property));
            _OvalGeometry = new OvalData();
            OnAfterPropertyChanged(nameof(OvalGeometry));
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
        public OvalData OvalGeometry
        {
            get => _OvalGeometry;
            set
            {
                // A null current geometry always accepts the new value, while an equal one raises
                // no notifications.
                if (_OvalGeometry == null || !_OvalGeometry.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(OvalGeometry));
                    _OvalGeometry = value;
                    OnAfterPropertyChanged(nameof(OvalGeometry));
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
        /// The copy is shallow: the clone and the original share the same Property collection and
        /// OvalGeometry object.
        /// </summary>
        public virtual OvalHolePrimData Clone()
        {
            return (OvalHolePrimData)MemberwiseClone();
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
                    // Items named like the record itself or listed in _baseSetTypes are skipped
                    // after base.SetDatas has seen the whole record.
                    if (typeName == name || _baseSetTypes.Contains(typeName)) continue;
                    if (typeName.Equals(OvalData.Key))
                    {
                        // Inner items that repeat the oval key are skipped; each other one is run
                        // through the command registered under its own name, and the last non-null
                        // OvalData becomes the geometry.
                        foreach (ParsecData innerOne in parsec.Propertys)
                        {
                            string innerOneName = innerOne.GetTypeName();
                            if (typeName != innerOneName)
                            {
                                OvalData result = ParsecData.Commands[innerOneName].Excecute(innerOne, typeName) as OvalData;
                                if (result != null)
                                    OvalGeometry = result;
                                else
                                    CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        //시스템에서 구별된 명령어가 아니다.
                        List<AbstractParsecData> values = parsec.ToConvertData(data.GetTypeName());
                        // Converted values that are not PropertyData are reported to CommandCheck
                        // and not stored.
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

            // A null geometry or a failed drill conversion leaves the pad without inner objects.
            AbstractHoleConvertData dataObject = OvalGeometry;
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
                    pad.NetName = string.Empty;
                }
            }
            // The result holds one pad when a drill was made and is empty otherwise.
            if (pad.SharedInnerObjects.Count() > 0)
                return new List<AbstractData>() { pad };
            return new List<AbstractData>();
        }
    }
}
