/*
 * Reads a user-data node into a name, an owner string and a packed color value. SetDatas first
 * takes the entry at index 1 as a provisional name, then walks the children. User-name and
 * selection nodes may replace that name, and owner and color nodes are read from their own
 * properties. Any other child is reported to CommandCheck unless its data is the current name.
 * Conversion produces no drawing objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using System.Runtime.CompilerServices;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name ="UserData")]
    public class UserData : AbstractParsecData
    {
        /// <summary>
        /// Name starts as an empty NameData, so the fallback branch in SetDatas can read
        /// Name.SystemName before any name has been parsed.
        /// </summary>
        public UserData()
        {
            this.m_Name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    // The same text becomes both SystemName and Value; this provisional name is
                    // what lets the loop below recognise the name token and skip it.
                    if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        this.Name = new NameData()
                        {
                            SystemName = data.Propertys[1].Data,
                            Value = data.Propertys[1].Data
                        };
                    }
                }

                foreach (var cechildData in data.Propertys)
                {
                    var key = cechildData.GetTypeName();
                    if (key != data.GetTypeName())
                    {
                        if (string.Equals(key, ParsecKind.UserName))
                        {
                            var usernameData = ParsecData.Commands[key].Excecute(cechildData, data.GetTypeName()) as NameData;
                            if (usernameData != null)
                            {
                                // A converted name with an empty SystemName is dropped without an
                                // error and the previous name is kept; otherwise the later of the
                                // UserName and SelectionComp children wins.
                                if (!string.IsNullOrEmpty(usernameData.SystemName))
                                {
                                    Name = usernameData;
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                            }

                        }
                        else if (string.Equals(key, ParsecKind.SelectionComp))
                        {
                            var usernameData = ParsecData.Commands[key].Excecute(cechildData, data.GetTypeName()) as NameData;
                            if (usernameData != null)
                            {
                                if (!string.IsNullOrEmpty(usernameData.SystemName))
                                {
                                    Name = usernameData;
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(key, ParsecKind.Owner))
                        {
                            // A missing or empty owner value is skipped silently rather than
                            // reported.
                            if (cechildData.Propertys != null && cechildData.Propertys.Count > 1 && !string.IsNullOrEmpty(cechildData.Propertys[1].Data))
                            {
                                Owner = cechildData.Propertys[1].Data;
                            }
                        }
                        else if (string.Equals(key, ParsecKind.Color))
                        {
                            // Needs at least four properties, with indexes 1 to 3 all parsing as
                            // integers; otherwise the node is reported and Color keeps its
                            // previous value.
                            if (cechildData.Propertys != null && cechildData.Propertys.Count > 3
                                && int.TryParse(cechildData.Propertys[1].Data, out int abvalue)
                                && int.TryParse(cechildData.Propertys[2].Data, out int rgbrvalue)
                                && int.TryParse(cechildData.Propertys[3].Data, out int gvalue))
                            {
                                var convertTo = 4278190080d;
                                // Each value is scaled by 2.55 and rounded up, then packed with
                                // index 1 in bits 16 to 23, index 2 in bits 8 to 15 and index 3 in
                                // bits 0 to 7, on top of the base 4278190080. Example: inputs 100,
                                // 50 and 0 give 255, 128 (ceil of 127.5) and 0, so the result is
                                // 4278190080 + (255*256 + 128)*256 = 4294934528. Inputs above 100
                                // spill into the next byte, and a total above UInt32.MaxValue
                                // makes Convert.ToUInt32 throw OverflowException.
                                var tempcolor = convertTo + (Math.Ceiling(abvalue * 2.55) * 256 + Math.Ceiling(rgbrvalue * 2.55)) * 256 + Math.Ceiling(gvalue * 2.55);

                                var colorvlaue = System.Convert.ToUInt32(tempcolor) ;

                                Color = colorvlaue;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // A child whose data equals the current Name.SystemName, normally the
                            // name token from index 1, is passed over. Everything else is
                            // reported, including that token if Name was already replaced by a
                            // different name earlier in the loop.
                            if (!string.IsNullOrEmpty(Name.SystemName))
                            {
                                if (Name.SystemName == cechildData.Data)
                                {
                                    continue;
                                }
                            }
                            CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }

        }

        /// <summary>
        /// User data yields no drawing objects, so the list is always empty.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        private NameData m_Name;
        /// <summary>
        /// name
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                if (this.m_Name == null || !this.m_Name.Equals(value))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.m_Name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        private UInt32 m_Color;
        /// <summary>
        /// color
        /// </summary>
        [DataMember]
        public UInt32 Color
        {
            get
            {
                return this.m_Color;
            }
            set
            {
                // Compares by value, so assigning the same color again raises no notifications.
                if (this.m_Color != value)
                {
                    this.OnBeforePropertyChanged("Color", this);
                    this.m_Color = value;
                    this.OnAfterPropertyChanged("Color", this);
                }
            }
        }

        private string m_Owner;
        /// <summary>
        /// Owner
        /// </summary>
        [DataMember]
        public string Owner
        {
            get
            {
                return this.m_Owner;
            }
            set
            {
                if (this.m_Owner == null || !this.m_Owner.Equals(value))
                {
                    this.OnBeforePropertyChanged("Owner", this);
                    this.m_Owner = value;
                    this.OnAfterPropertyChanged("Owner", this);
                }
            }
        }

        /// <summary>
        /// 複製用メソッド
        /// </summary>
        /// <returns></returns>
        public virtual UserData Clone()
        {
            // The copy is shallow: the clone shares the same Name object.
            return (UserData)MemberwiseClone();
        }
    }
}
