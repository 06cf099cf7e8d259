/*
 * Holds one component expansion entry: a name with X and Y expansion integers. SetDatas fills it
 * from fixed positions of a parsed node. Each property setter returns early on an unchanged value
 * and otherwise wraps the assignment in the base before and after change callbacks. ToObjects
 * yields nothing, so the values are only carried for serialization and for the parent parameters
 * record.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "CompExpandData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class CompExpandData : AbstractParsecData
    {
        private String _Name;
        private int _XExpand;
        private int _YExpand;

        public CompExpandData()
            : base()
        {

        }

        /// <summary>
        /// When _Name is null the setter always assigns and raises both callbacks, even if value is
        /// also null; a non-null equal value returns without notifying.
        /// </summary>
        [DataMember()]
        public String Name { get { return _Name; } set { if (_Name != null && _Name.Equals(value)) return; OnBeforePropertyChanged("Name", this); _Name = value; OnAfterPropertyChanged("Name", this); } }

        [DataMember()]
        public int XExpand { get { return _XExpand; } set { if (_XExpand.Equals(value)) return; OnBeforePropertyChanged("XExpand", this); _XExpand = value; OnAfterPropertyChanged("XExpand", this); } }

        [DataMember()]
        public int YExpand { get { return _YExpand; } set { if (_YExpand.Equals(value)) return; OnBeforePropertyChanged("YExpand", this); _YExpand = value; OnAfterPropertyChanged("YExpand", this); } }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>プロパティと同じ値を持つ新規作成したオブジェクト</returns>
        public virtual CompExpandData Clone()
        {
            return (CompExpandData)MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // At least four entries are needed because indices 2 and 3 are read; a node with
                // three or fewer is reported once and no property is touched.
                if (data.Propertys.Count > 3)
                {
                    // Nameの解析
                    StringData strData = ParsecData.Commands[StringData.Key].Excecute(data, String.Empty) as StringData;
                    if (strData != null)
                        Name = strData.Data;
                    else
                        CommandCheck.Instance.SetErrorCommand(data, String.Empty);

                    // XExpandの解析
                    NumericData numData1 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[2], String.Empty) as NumericData;
                    // Each field fails on its own: a failed conversion reports the whole node with
                    // an empty type name, leaves that property at its previous value, and the
                    // remaining fields are still parsed.
                    if (numData1 != null)
                        XExpand = numData1.GetInt();
                    else
                        CommandCheck.Instance.SetErrorCommand(data, String.Empty);

                    // YExpandの解析
                    NumericData numData2 = ParsecData.Commands[NumericData.Key].Excecute(data.Propertys[3], String.Empty) as NumericData;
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
        /// Returns a new empty list on every call, so this record adds no converted objects by
        /// itself.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
    }
}
