/*
 * Parses a pin array entry into a name and a bit count. SetDatas seeds the name from the second
 * child's text, and a Variables child with a non-empty name replaces it. The bit count comes from
 * a BitCount child or from any other child whose text parses as an integer. Problems are reported
 * through CommandCheck and parsing goes on. ToObjects returns nothing; OffPageConnectorData takes
 * only Name from a resolved pin array.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// ::= (PinArray &lt;Variables&gt; &lt;BitCount&gt; &lt;Direction&gt;? (&lt;Variables&gt;* &lt;IO&gt;)?)
    /// </summary>
    [DataContract(Name = "PinArrayData")]
    public class PinArrayData : AbstractParsecData
    {
        private NameData name;
        /// <summary>
        /// Stays 0 until a BitCount child or a bare numeric child sets it; a later one overwrites
        /// an earlier one.
        /// </summary>
        private int bitCount;
        /// <summary>
        /// Requires at least two children. With fewer, the entry is reported with an empty context
        /// and both fields keep their defaults.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // Runs at most once and reads only Propertys[1]; an empty text leaves Name empty.
                for (int i = 1; i < (data.Propertys.Count <= 1 ? 1 : data.Propertys.Count); i++)
                {
                    if (string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        // 何もしない
                        break;
                    }
                    this.Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                    break;
                }
                foreach (var p in data.Propertys)
                {
                    var type = p.GetTypeName(); //variable型
                    if (type != data.GetTypeName())
                    {
                        if (string.Equals(type,"Variables"))
                        {
                            var result = ParsecData.Commands[type].Excecute(p, data.GetTypeName());
                            if (result is NameData)
                            {
                                if (!string.IsNullOrEmpty((result as NameData).SystemName))
                                {
                                    Name = result as NameData;
                                }
                            }
                            else
                            {
                                //エラー
                                CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(type,"BitCount"))
                        {
                            var result = ParsecData.Commands[type].Excecute(p, data.GetTypeName());
                            // A BitCount entry sets BitCount from a numeric result or a numeric name.
                            int count;
                            if (result is IntegerData)
                            {
                                BitCount = (result as IntegerData).Value;
                            }
                            else if (result is NameData && int.TryParse((result as NameData).SystemName, out count))
                            {
                                // For example, a resolved name "16" sets 16, while a name such as
                                // "x" fails TryParse and is reported.
                                BitCount = count;
                            }
                            else
                            {
                                //エラー
                                CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                            }
                        }
                        else if (string.IsNullOrEmpty(this.Name.SystemName) || !string.Equals(this.Name.SystemName, p.Data))
                        {
                            // Reached by each child that is neither Variables nor BitCount and
                            // whose text differs from the name. Children [head, "BUS", "8"] give
                            // Name "BUS" and BitCount 8, and a non-numeric child is reported. If
                            // the name itself is "8", a child "8" counts as the name and does not
                            // set the count.
                            int tmp = 0;
                            if (int.TryParse(p.Data, out tmp))
                            {
                                this.BitCount = tmp;
                            }
                            else {
                                //エラー
                                CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                //エラー
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        /// <summary>
        /// Returns an empty list; the parsed values are held only in Name and BitCount.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        public PinArrayData()
        {
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        [DataMember]
        public NameData Name
        {
            get
            { return this.name; }
            set
            {
                if ((this.name == null) || (!(this.name.Equals(value))))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMember]
        public int BitCount
        {
            get
            { return this.bitCount; }
            // Notifications fire only when the value changes, so setting the same count twice
            // raises nothing.
            set
            {
                if ((!(this.bitCount.Equals(value))))
                {
                    this.OnBeforePropertyChanged("BitCount", this);
                    this.bitCount = value;
                    this.OnAfterPropertyChanged("BitCount", this);
                }
            }
        }

#pragma warning disable 1591
        /// <summary>
        /// Shallow copy: BitCount is copied, but the clone shares the original's NameData instance.
        /// </summary>
        public virtual PinArrayData Clone()
        {
            return (PinArrayData)this.MemberwiseClone();
        }
    }
  
}
