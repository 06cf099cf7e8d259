/*
 * Holds a base point read from a parsed primitive record: its position, four scalar attributes and
 * a list of attached properties. The constructor fills Point and Property with empty objects, so
 * the getters return non-null until a reader replaces them. SetDatas first lets the base class
 * read its share. It then walks the child records, mapping four known tags to the scalar
 * properties and turning the remaining children into converted items that either append to
 * Property or replace Point. Each setter raises before-change and after-change notifications
 * around its assignment, and children that cannot be mapped are passed to CommandCheck as errors.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// プリミティブリストから展開される基準点データクラス
    /// </summary>
    [DataContract(Name = "BasePointPrimData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class BasePointPrimData : AbstractPrimitiveData
    {
        /// <summary>
        /// 
        /// </summary>
        public BasePointPrimData() : base()
        {
            // Only the after-change notification is raised for these initial values, with no
            // before-change call; the same pattern is used for Point just below.
            _property = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged(nameof(Property), this);
            _point = new PointVertexData();
            this.OnAfterPropertyChanged(nameof(Point), this);
        }

        #region FREEARC.QZD.Reader.Data Reflection Properties
        PointVertexData _point;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public PointVertexData Point
        {
            get { return _point; }
            set
            {
                // A null current value always passes this test, so assigning null over null still
                // raises both notifications; otherwise the assignment is skipped when the new
                // point is equal under PointVertexData.Equals.
                if (_point == null || !_point.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Point), this);
                    _point = value;
                    this.OnAfterPropertyChanged(nameof(Point), this);
                }
            }
        }
        int _basePointProgId;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public int BasePointProgId
        {
            get { return _basePointProgId; }
            set
            {
                // Value comparison on int: writing the same number again raises no notifications
                // and leaves the field untouched.
                if (!_basePointProgId.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(BasePointProgId), this);
                    _basePointProgId = value;
                    this.OnAfterPropertyChanged(nameof(BasePointProgId), this);
                }
            }
        }
        string _basePointMachineName;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public string BasePointMachineName
        {
            get { return _basePointMachineName; }
            set
            {
                // When the field is null the setter always runs, even for a null value; otherwise
                // an equal string, compared ordinally by string.Equals, is ignored.
                if (_basePointMachineName == null || !_basePointMachineName.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(BasePointMachineName), this);
                    _basePointMachineName = value;
                    this.OnAfterPropertyChanged(nameof(BasePointMachineName), this);
                }
            }
        }
        int _basePointProcessNo;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public int BasePointProcessNo
        {
            get { return _basePointProcessNo; }
            set
            {
                if (!_basePointProcessNo.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(BasePointProcessNo), this);
                    _basePointProcessNo = value;
                    this.OnAfterPropertyChanged(nameof(BasePointProcessNo), this);
                }
            }
        }
        int _basePointDistinctId;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public int BasePointDistinctId
        {
            get { return _basePointDistinctId; }
            set
            {
                if (!_basePointDistinctId.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(BasePointDistinctId), this);
                    _basePointDistinctId = value;
                    this.OnAfterPropertyChanged(nameof(BasePointDistinctId), this);
                }
            }
        }
        ObservableCollection<PropertyData> _property;

        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get { return _property; }
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning a different collection with the same items still replaces the field
                // and notifies.
                if (_property == null || !_property.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Property), this);
                    _property = value;
                    this.OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        #endregion FREEARC.QZD.Reader.Data Reflection Properties

        #region Functions

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual BasePointPrimData Clone() => (BasePointPrimData)this.MemberwiseClone();
        #endregion Functions
        #region ConvertMethods

        /// <summary>
        /// 
        /// </summary>
        public long PointX => this.Point?.PointX ?? 0;

        /// <summary>
        /// 
        /// </summary>
        public long PointY => this.Point?.PointY ?? 0;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="data"></param>
        public override void SetDatas(ParsecData data)
        {
            // The base reader runs before the null check below, so a record with no children still
            // reaches it, and this method then reports the record as an error afterwards.
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (ParsecData d in data.Propertys)
                {
                    var type = d.GetTypeName();
                    // Children that repeat the parent's own type name, or whose tags are in
                    // _baseSetTypes, are left to the base reader; every other tag is handled by
                    // one of the branches below.
                    if (type != data.GetTypeName() && !_baseSetTypes.Contains(type))
                    {
                        if (type.Equals("BPRG"))
                        {
                            // The NumericData command parses the child; if it yields no
                            // NumericData, the child is logged through CommandCheck with the
                            // parent's type name as context and the property keeps its previous
                            // value.
                            var data2 = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                            if (data2 != null)
                                this.BasePointProgId = data2.GetInt();
                            else
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                        else if (type.Equals("BPGN"))
                        {
                            // BPGN is parsed with the StringData command instead, and its text
                            // becomes the machine name.
                            var data2 = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                            if (data2 != null)
                                this.BasePointMachineName = data2.Data;
                            else
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                        else if (type.Equals("BPNO"))
                        {
                            // BPNO is read as a number and writes BasePointProcessNo, so when
                            // several are present the last one in record order wins.
                            var data2 = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                            if (data2 != null)
                                this.BasePointProcessNo = data2.GetInt();
                            else
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                        else if (type.Equals("SBPN"))
                        {
                            // SBPN is read the same way as BPRG and fills BasePointDistinctId.
                            var data2 = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                            if (data2 != null)
                                this.BasePointDistinctId = data2.GetInt();
                            else
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                        else
                        {
                            // Any other tag is converted generically, and one child can yield
                            // several items. Each PropertyData is appended, so properties
                            // accumulate across calls to SetDatas. Each PointVertexData overwrites
                            // Point, so the last point wins. Anything else is reported.
                            var irt = d.ToConvertData(data.GetTypeName());
                            foreach (var i in irt)
                            {
                                if (i is PropertyData)
                                {
                                    this.Property.Add(i as PropertyData);
                                }
                                else if (i is PointVertexData)
                                {
                                    this.Point = i as PointVertexData;
                                }
                                else
                                {
                                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A record without children is reported with an empty context string rather than
                // the parent's type name.
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        #endregion ConvertMethods
    }
}
