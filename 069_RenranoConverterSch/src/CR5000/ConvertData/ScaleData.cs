/*
 * Reads a scale command into a size, a zoom factor and a unit. The second entry must be an integer
 * and becomes Size. The remaining entries are matched by type name: zoom and unit entries set
 * their properties, and anything else is reported through CommandCheck. No conversion output is
 * produced here; the values are only stored for other code to read.
 */
using System.Runtime.Serialization;
using System;
using System.Reflection;
using Renrano.Converter.Sch.CR5000.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "ScaleData")]
    public class ScaleData : AbstractParsecData
    {
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // A non-integer second entry is reported, but reading continues. Zoom and unit can
                // still be set, while Size keeps its previous value.
                if (int.TryParse(data.Propertys[1].Data, out int res))
                {
                    Size = res;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                // With fewer than two entries, nothing else is read.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            foreach (var prop in data.Propertys)
            {
                if (prop.GetTypeName() == data.GetTypeName())
                {
                    continue;
                }
                switch (prop.GetTypeName())
                {
                    case BrainParam.ScaleDataParam.ZOOM:
                        // Zoom is given as a mantissa and a power of ten: items 5 and -1 give 5 ×
                        // 10^-1 = 0.5. If either item fails to parse, the error is reported
                        // against the whole scale command and Zoom stays unchanged.
                        if (double.TryParse(prop.Propertys[1].Data, out double zoomNum) && double.TryParse(prop.Propertys[2].Data, out double zoomNum10))
                        {
                            Zoom = zoomNum * Math.Pow(10, zoomNum10);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                        break;
                    case BrainParam.ScaleDataParam.UNIT:
                        // An empty unit is reported against the scale command and leaves Unit
                        // unchanged.
                        if (string.IsNullOrEmpty(prop.Propertys[1].Data))
                        {
                            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                        else
                        {
                            Unit = prop.Propertys[1].Data;
                        }
                        break;
                    default:
                        // The size entry at index 1 is exempted by reference comparison, so only
                        // unknown entries are reported, each with the scale type as parent.
                        if (prop != data.Propertys[1])
                        {
                            CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                        break;
                }
            }
        }

        #region Property
        private double _zoom;
        [DataMember]
        public double Zoom
        {
            set
            {
                // double.Equals compares exact values, so any change at all raises the change
                // events.
                if (!_zoom.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _zoom = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _zoom; }
        }

        private double _size;
        [DataMember]
        public double Size
        {
            set
            {
                if (!_size.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _size = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _size; }
        }
        // 単位
        private string _unit;
        [DataMember]
        public string Unit
        {
            set
            {
                if (_unit == null || !_unit.Equals(value))
                {
                    OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                    _unit = value;
                    OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
                }
            }
            get { return _unit; }
        }
        #endregion
        /// <summary>
        /// Shallow copy; every field declared here is a value or an immutable string, so the copied
        /// scale values are independent of the original.
        /// </summary>
        public virtual ScaleData Clone()
        {
            return (ScaleData)MemberwiseClone();
        }
    }
}
