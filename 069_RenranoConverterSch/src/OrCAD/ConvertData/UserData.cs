/*
 * Reads a user text record from a parsed node. SetDatas walks the node's entries and fills the
 * name, owner and a packed colour, logging any entry it cannot use through CommandCheck. The
 * record produces no drawing objects of its own, and each setter raises before and after change
 * notifications keyed by a resource identifier.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "UserData")]
    /// <summary>
    /// ユーザーデータ
    /// </summary>
    public class UserData : AbstractParsecData
    {
        /// <summary>
        /// データの設定
        /// </summary>
        /// <param name="data">ParsecData</param>
        public void SetDatas(ParsecData data)
        {
            // A missing list or one with fewer than two entries logs the whole node as an error,
            // with an empty parent type.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                for (int i = 1; i < data.Propertys.Count; ++i)
                {
                    if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        // When entry 1's data is non-empty, it seeds the name; a user id or second
                        // name entry found below replaces it.
                        Name = new NameData
                        {
                            SystemName = data.Propertys[1].Data,
                            Value = data.Propertys[1].Data,
                        };

                        break;
                    }
                }

                foreach (var plot in data.Propertys)
                {
                    string type = plot.GetTypeName();
                    if (type != data.GetTypeName())
                    {
                        if (string.Equals(type, Resource1.Id_Dot001distUserId))
                        {
                            // The command result must be a NameData; otherwise the entry is logged
                            // and the current name is kept.
                            if (ParsecData.Commands[type].Excecute(plot, data.GetTypeName()) is NameData nameData)
                            {
                                Name = nameData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(type, Resource1.Id_Dot001distNameId2))
                        {
                            // The second name form is parsed and checked the same way as the user
                            // id.
                            if (ParsecData.Commands[type].Excecute(plot, data.GetTypeName()) is NameData nameData)
                            {
                                Name = nameData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(type, Resource1.Id_Dot001TextOwner))
                        {
                            if (plot.Propertys != null && plot.Propertys.Count > 1 && !string.IsNullOrEmpty(plot.Propertys[1].Data))
                            {
                                // Owner comes from the sub-entry's entry 1; a missing or empty
                                // value is ignored without logging.
                                Owner = plot.Propertys[1].Data;
                            }
                        }
                        else if (string.Equals(type, Resource1.Id_Dot001TextColor))
                        {
                            // A colour needs entries 1 to 3 for red, green and blue; a shorter
                            // or non-numeric entry is logged instead.
                            if (plot.Propertys != null && plot.Propertys.Count > 3
                                && int.TryParse(plot.Propertys[1].Data, out int r)
                                && int.TryParse(plot.Propertys[2].Data, out int g)
                                && int.TryParse(plot.Propertys[3].Data, out int b))
                            {

                                // Each component is multiplied by 2.55, rounded up, and packed
                                // under a fully opaque alpha byte. For example, red 10, green 30
                                // and blue 50 give 26, 77 and 128, which is 0xFF1A4D80.
                                var color = 0xFF000000 + (Math.Ceiling(r * 2.55) * 0x100 * 0x100 + Math.Ceiling(g * 2.55) * 0x100 + Math.Ceiling(b * 2.55));

                                Color = Convert.ToUInt32(color);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // Unrecognised entries are logged unless their data equals the current
                            // system name, since that is the entry that supplied the name.
                            if (Name.SystemName != plot.Data)
                            {
                                CommandCheck.Instance.SetErrorCommand(plot, data.GetTypeName());
                            }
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
        /// オブジェクトへの変換
        /// </summary>
        /// <returns>オブジェクト</returns>
        public override List<AbstractData> ToObjects()
        {
            // Always returns a new empty list, so a user record adds nothing to the converted
            // output.
            return new List<AbstractData>();
        }

        /// <summary>
        /// 名前
        /// </summary>
        private NameData name;

        /// <summary>
        /// 名前の取得と設定
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (name == null || (!name.Equals(value)))
                {
                    OnBeforePropertyChanged(Resource1.Id_Dot001distUserId, this);
                    this.name = value;
                    OnAfterPropertyChanged(Resource1.Id_Dot001distUserId, this);
                }
            }
        }

        /// <summary>
        /// 色
        /// </summary>
        private uint color;

        /// <summary>
        /// 色の取得と設定
        /// </summary>
        [DataMember]
        public uint Color
        {
            get
            {
                return this.color;
            }
            set
            {
                // Colour is a uint, so the notifications fire only when the packed number actually
                // changes.
                if (!color.Equals(value))
                {
                    OnBeforePropertyChanged(Resource1.Id_Dot001TextColor, this);

                    this.color = value;

                    OnAfterPropertyChanged(Resource1.Id_Dot001TextColor, this);
                }
            }
        }

        /// <summary>
        /// オーナー
        /// </summary>
        private string owner;

        /// <summary>
        /// オーナーの取得と設定
        /// </summary>
        [DataMember]
        public string Owner
        {
            get
            {
                return this.owner;
            }
            set
            {
                if (owner == null || (!owner.Equals(value)))
                {
                    OnBeforePropertyChanged(Resource1.Id_Dot001TextOwner, this);
                    this.owner = value;
                    OnAfterPropertyChanged(Resource1.Id_Dot001TextOwner, this);
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserData()
        {
            // Only the name is created here; owner stays null and colour zero until SetDatas
            // assigns them.
            this.name = new NameData();
            OnAfterPropertyChanged(Resource1.Id_Dot001TextDesign, this);
        }
    
        /// <summary>
        /// クローンの取得
        /// </summary>
        /// <returns>クローン</returns>
        public virtual UserData Clone()
        {
            // The copy is shallow, so the clone shares the same NameData instance with the
            // original.
            UserData newObj = (UserData)this.MemberwiseClone();
            
            return newObj;
        }
    }
}
