/*
 * Holds a pair of double height-range values parsed from a node's entries 1 and 2. SetDatas needs
 * at least three entries and reports a short or missing list on the node itself. A failed number
 * is reported on the offending child with the parent's type name, so the error points at the exact
 * entry. Setters return early on unchanged values, and ToObjects contributes nothing.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "HeightRangeData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class HeightRangeData : AbstractParsecData
    {
        private double _HeightRange1;
        private double _HeightRange2;

        public HeightRangeData()
            : base()
        {

        }

        /// <summary>
        /// double.Equals treats NaN as equal to NaN, so assigning NaN twice in a row notifies only
        /// once.
        /// </summary>
        [DataMember()]
        public double HeightRange1 { get { return _HeightRange1; } set { if (_HeightRange1.Equals(value)) return; OnBeforePropertyChanged("HeightRange1", this); _HeightRange1 = value; OnAfterPropertyChanged("HeightRange1", this); } }

        [DataMember()]
        public double HeightRange2 { get { return _HeightRange2; } set { if (_HeightRange2.Equals(value)) return; OnBeforePropertyChanged("HeightRange2", this); _HeightRange2 = value; OnAfterPropertyChanged("HeightRange2", this); } }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>プロパティと同じ値を持つ新規作成したオブジェクト</returns>
        public virtual HeightRangeData Clone()
        {
            return (HeightRangeData)MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 2)
                {
                    // HeightRange1の解析
                    NumericData numData1 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[1], String.Empty) as NumericData;
                    // GetDouble keeps the fractional part, unlike the integer reads used by the
                    // expansion and pin records.
                    if (numData1 != null)
                        HeightRange1 = numData1.GetDouble();
                    else
                        CommandCheck.Instance.SetErrorCommand(data.Propertys[1], data.GetTypeName());

                    // HeightRange2の解析
                    NumericData numData2 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[2], String.Empty) as NumericData;
                    if (numData2 != null)
                        HeightRange2 = numData2.GetDouble();
                    else
                        CommandCheck.Instance.SetErrorCommand(data.Propertys[2], data.GetTypeName());
                }
                else
                    CommandCheck.Instance.SetErrorCommand(data, String.Empty);
            }
            else
                CommandCheck.Instance.SetErrorCommand(data, String.Empty);
        }

        /// <summary>
        /// Returns a new empty list on each call.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
    }
}
