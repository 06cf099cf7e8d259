/*
 * Extends the dimension arrow with an assist point and an omit flag, and makes the assist point
 * the position it reports. Its SetDatas hides the base method. It first checks that the record has
 * children, then runs the base reader to fill the arrow shape, point and length. It then makes a
 * second pass over the same children for the CASP and CASO tags, reporting any other tag the base
 * does not own. SetDatas and Clone are declared with new rather than override, so a call through a
 * DimArrowInfoData reference runs the base versions.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Calc = Renrano.Utility.Calc;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 寸法アシスト矢印
    /// </summary>
    [DataContract(Name = "DimAssistArrowData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class DimAssistArrowData : DimArrowInfoData
    {
        /// <summary>
        /// 
        /// </summary>
        public DimAssistArrowData() : base()
        {
            // The assist point starts as an empty point, so the overridden PointX and PointY and
            // AssisstDistance can be read before SetDatas.
            _assistPoint = new PointVertexData();
            this.OnAfterPropertyChanged(nameof(AssistPoint), this);
        }

        #region FREEARC.QZD.Reader.Data Reflection Properties

        PointVertexData _assistPoint;

        /// <summary>
        /// アシスト矢印の接続ポイント
        /// </summary>
        [DataMember]
        public PointVertexData AssistPoint
        {
            get { return _assistPoint; }
            set
            {
                if (_assistPoint == null || !_assistPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(AssistPoint), this);
                    _assistPoint = value;
                    this.OnAfterPropertyChanged(nameof(AssistPoint), this);
                }
            }
        }
        bool _assistOmit;
        /// <summary>
        /// 
        /// </summary>
        [DataMember]
        public bool AssistOmit
        {
            get { return _assistOmit; }
            set
            {
                if (!_assistOmit.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(AssistOmit), this);
                    _assistOmit = value;
                    this.OnAfterPropertyChanged(nameof(AssistOmit), this);
                }
            }
        }

        #endregion FREEARC.QZD.Reader.Data Reflection Properties

        #region Functions
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public new virtual DimAssistArrowData Clone() => (DimAssistArrowData)this.MemberwiseClone();
        #endregion Functions
        #region ConvertMethods

        /// <summary>
        /// 
        /// </summary>
        /// <param name="data"></param>
        public new void SetDatas(ParsecData data)
        {
            var arise = data.Propertys;
            // Here the null check comes before the base call, so a record without children is
            // reported once by this method and the base reader does not run.
            if (arise != null)
            {
                base.SetDatas(data);
                foreach (ParsecData s in data.Propertys)
                {
                    var type = s.GetTypeName();
                    // Records owned by the base reader, such as DSAS, CPOI and DSAL, are in
                    // _baseSetTypes and so are skipped here, as the base already read them.
                    if (type != data.GetTypeName() && !_baseSetTypes.Contains(type))
                    {
                        if (String.Equals(type, "CASP"))
                        {
                            // The CASP child is converted to points; the last PointVertexData
                            // becomes AssistPoint and any other item is reported.
                            var irt = s.ToConvertData(data.GetTypeName());
                            foreach (var i in irt)
                            {
                                if (i is PointVertexData)
                                {
                                    this.AssistPoint = i as PointVertexData;
                                }
                                else
                                {
                                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(s, data.GetTypeName());
                                }
                            }
                        }
                        else if (String.Equals(type, "CASO"))
                        {
                            // CASO is parsed with the BooleanData command; a missing result is
                            // reported and AssistOmit keeps its value, false by default.
                            var data2 = ParsecData.Commands[BooleanData.Key].Excecute(s, string.Empty) as BooleanData;
                            if (data2 != null)
                                this.AssistOmit = data2.Value;
                            else
                                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(s, data.GetTypeName());
                        }
                        else
                        {
                            // Any other tag outside _baseSetTypes is reported, including tags the
                            // base reader passed over silently.
                            DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(s, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        public override long PointX => this.AssistPoint.PointX;

        /// <summary>
        /// 
        /// </summary>
        public override long PointY => this.AssistPoint.PointY;

        /// <summary>
        /// 矢印の点とアシスト点の距離
        /// </summary>
        public long AssisstDistance => Calc.GetDistance.PointToPoint(this.ArrowPoint.PointX, this.ArrowPoint.PointY, this.AssistPoint.PointX, this.AssistPoint.PointY);
        #endregion ConvertMethods
    }
}
