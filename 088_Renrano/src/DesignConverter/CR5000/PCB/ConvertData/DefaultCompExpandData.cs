/*
 * Holds the default X and Y component expansion integers that CompExpandParametersData keeps apart
 * from its per-name entries. SetDatas reads them from fixed positions of a parsed node. Each
 * setter returns early on an unchanged value and otherwise brackets the assignment with the base
 * before and after callbacks. ToObjects yields nothing.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "DefaultCompExpandData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class DefaultCompExpandData : AbstractParsecData
    {
        private int _XExpand;
        private int _YExpand;

        public DefaultCompExpandData()
            : base()
        {

        }

        [DataMember()]
        public int XExpand { get { return _XExpand; } set { if (_XExpand.Equals(value)) return; OnBeforePropertyChanged("XExpand", this); _XExpand = value; OnAfterPropertyChanged("XExpand", this); } }

        [DataMember()]
        public int YExpand { get { return _YExpand; } set { if (_YExpand.Equals(value)) return; OnBeforePropertyChanged("YExpand", this); _YExpand = value; OnAfterPropertyChanged("YExpand", this); } }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>プロパティと同じ値を持つ新規作成したオブジェクト</returns>
        public virtual DefaultCompExpandData Clone()
        {
            return (DefaultCompExpandData)MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // Index 2 is the highest position read, so at least three entries are required and
                // index 0 is not read. With three entries, entry 1 sets XExpand and entry 2 sets
                // YExpand; with two or fewer, the node is reported once and neither is set.
                if (data.Propertys.Count > 2)
                {
                    // XExpandの解析
                    NumericData numData1 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[1], String.Empty) as NumericData;
                    // Unlike HeightRangeData, a failed conversion reports the parent node with an
                    // empty type name rather than the failing child; the other value is still
                    // parsed.
                    if (numData1 != null)
                        XExpand = numData1.GetInt();
                    else
                        CommandCheck.Instance.SetErrorCommand(data, String.Empty);

                    // YExpandの解析
                    NumericData numData2 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[2], String.Empty) as NumericData;
                    if (numData2 != null)
                        YExpand = numData2.GetInt();
                    else
                        CommandCheck.Instance.SetErrorCommand(data, String.Empty);
                }
                else
                    CommandCheck.Instance.SetErrorCommand(data, String.Empty);
            }
            else
                CommandCheck.Instance.SetErrorCommand(data, String.Empty);
        }

        /// <summary>
        /// Always returns a fresh empty list, so no output objects come from this record.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
    }
}
