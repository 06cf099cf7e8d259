/*
 * Builds an off-page connector's name from a parsed entry. SetDatas seeds a NameData from the
 * second child's raw text. A later Variables, Name or PinArray child that resolves to a name then
 * replaces it. Any other child whose text differs from the current name is reported through
 * CommandCheck, and parsing goes on. ToObjects returns nothing, so the connector adds no drawing
 * objects itself.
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
    /// ::= (OffPageConnector &lt;Name&gt; (&lt;Property&gt;))
    /// ::= (&lt;Group&gt;) | (Pin Array)
    /// </summary>
    [DataContract(Name = "OffPageConnectorData")]
    public class OffPageConnectorData : AbstractParsecData
    {
        private NameData name;
        /// <summary>
        /// Needs at least two children. With fewer, the whole entry is reported with an empty
        /// context and Name stays the empty NameData from the constructor.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // The body runs at most once and always reads Propertys[1], whatever i is. For
                // example, children [head, "OPC1"] give a Name whose SystemName and Value are both
                // "OPC1".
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
                // In the loop below, an unrecognised child passes silently only when its text
                // equals the current name; that is how the Propertys[1] child used for seeding
                // gets through. With Name "OPC1", a stray child "X" is reported.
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
                                // A resolved name with an empty SystemName is ignored, so it
                                // cannot wipe the seeded name.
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
                        else if (string.Equals(type,"Name"))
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
                        else if (string.Equals(type,"PinArray"))
                        {
                            var result = ParsecData.Commands[type].Excecute(p, data.GetTypeName());
                            if (result is PinArrayData)
                            {
                                // Unlike the branches above, the pin array's name is taken even
                                // when its SystemName is empty.
                                Name = (result as PinArrayData).Name;
                            }
                            else
                            {
                                //エラー
                                CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                            }
                        }
                        else if (string.IsNullOrEmpty(this.Name.SystemName) || !string.Equals(this.Name.SystemName, p.Data))
                        {
                            //エラー
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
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
        /// Returns a new empty list on each call.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        public OffPageConnectorData()
        {
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        [DataMember]
        public NameData Name
        {
            get
            { return this.name; }
            // Assigns and raises the before and after notifications only when the current value is
            // null or not Equals the new one.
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

#pragma warning disable 1591
        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same NameData instance with the
        /// original.
        /// </summary>
        public virtual OffPageConnectorData Clone()
        {
            return (OffPageConnectorData)this.MemberwiseClone();
        }
    }
  
}
