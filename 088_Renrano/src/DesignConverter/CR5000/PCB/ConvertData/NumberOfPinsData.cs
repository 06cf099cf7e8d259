/*
 * Holds two integer pin counts read from entries 1 and 2 of a parsed node. It follows the same
 * pattern as HeightRangeData but converts with GetInt. Setters return early on unchanged values
 * and otherwise bracket the assignment with the base callbacks. ToObjects contributes nothing.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "NumberOfPinsData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class NumberOfPinsData : AbstractParsecData
    {
        private int _NumberOfPin1;
        private int _NumberOfPin2;

        public NumberOfPinsData()
            : base()
        {

        }

        [DataMember()]
        public int NumberOfPin1 { get { return _NumberOfPin1; } set { if (_NumberOfPin1.Equals(value)) return; OnBeforePropertyChanged("NumberOfPin1", this); _NumberOfPin1 = value; OnAfterPropertyChanged("NumberOfPin1", this); } }

        [DataMember()]
        public int NumberOfPin2 { get { return _NumberOfPin2; } set { if (_NumberOfPin2.Equals(value)) return; OnBeforePropertyChanged("NumberOfPin2", this); _NumberOfPin2 = value; OnAfterPropertyChanged("NumberOfPin2", this); } }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>プロパティと同じ値を持つ新規作成したオブジェクト</returns>
        public virtual NumberOfPinsData Clone()
        {
            // The shallow copy is enough because both members are integers, so the clone is fully
            // independent.
            return (NumberOfPinsData)MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // At least three entries are required. With three, entry 1 gives NumberOfPin1 and
                // entry 2 gives NumberOfPin2; with two or fewer, the node is reported once and
                // both counts stay as they were.
                if (data.Propertys.Count > 2)
                {
                    // Numberofpins1の解析
                    NumericData numData1 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[1], String.Empty) as NumericData;
                    // A failed first count is reported on that child with the parent's type name
                    // and does not stop the second count from being read.
                    if (numData1 != null)
                        NumberOfPin1 = numData1.GetInt();
                    else
                        CommandCheck.Instance.SetErrorCommand(data.Propertys[1], data.GetTypeName());

                    // Numberofpins2の解析
                    NumericData numData2 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[2], String.Empty) as NumericData;
                    if (numData2 != null)
                        NumberOfPin2 = numData2.GetInt();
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
        /// Returns a new empty list on every call.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
    }
}
