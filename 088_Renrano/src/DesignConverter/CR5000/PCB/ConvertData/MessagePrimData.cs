/*
 * Holds a message primitive made of a tag reference, an info reference, an application id, a
 * message number, a level string, a point, a detail block and a property list. SetDatas lets the
 * base class consume its entries, then dispatches each remaining child by tag. The numeric tags go
 * through the command registered under NumericData.Key, and the level tag is converted with
 * ToMsgLevel and stored as text. Any other child is converted with ToConvertData, and what comes
 * back is sorted by its runtime type. Children that yield nothing usable are reported to
 * CommandCheck with the node's type name. ToObjects yields an empty list.
 */
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// ParsecData の MessagePrimData に対応するクラスです
    /// </summary>
    [DataContract(Name = "MessagePrimData", Namespace = "http://schema.designconv.example/2011/qconv")]
    public partial class MessagePrimData : AbstractPrimitiveData
    {
        private long msgTagRef;
        /// <summary>
        /// アイテムのポインタ値です
        /// </summary>
        [DataMember]
        public long MsgTagRef
        {
            get => msgTagRef;
            set
            {
                // long values compare by value, so reassigning the same number raises no
                // notifications. The same holds for InfoRef, MsgAppId and MsgNo.
                if (!msgTagRef.Equals(value))
                {
                    OnBeforePropertyChanged("MsgTagRef",this);
                    msgTagRef = value;
                    OnAfterPropertyChanged("MsgTagRef",this);
                }
            }
        }

        private long infoRef;
        /// <summary>
        /// 照会番号です
        /// </summary>
        [DataMember]
        public long InfoRef
        {
            get => infoRef;
            set
            {
                if (!infoRef.Equals(value))
                {
                    OnBeforePropertyChanged("InfoRef",this);
                    infoRef = value;
                    OnAfterPropertyChanged("InfoRef",this);
                }
            }
        }

        private PointVertexData point;
        /// <summary>
        /// ポイントデータです
        /// </summary>
        [DataMember]
        public PointVertexData Point
        {
            get => point;
            set
            {
                // The null check makes the first assignment always notify. Later ones notify only
                // when Equals reports a different value.
                if (point == null || !point.Equals(value))
                {
                    OnBeforePropertyChanged("Point",this);
                    point = value;
                    OnAfterPropertyChanged("Point",this);
                }
            }
        }

        private string msgLevel;
        /// <summary>
        /// アイテムのタイプです
        /// </summary>
        [DataMember]
        public string MsgLevel
        {
            get => msgLevel;
            set
            {
                // A null current level always lets the assignment through with notifications, even
                // if the new value is null too.
                if (msgLevel == null || !msgLevel.Equals(value))
                {
                    OnBeforePropertyChanged("MsgLevel",this);
                    msgLevel = value;
                    OnAfterPropertyChanged("MsgLevel",this);
                }
            }
        }

        private long msgAppId;
        /// <summary>
        /// アプリケーション ID です
        /// </summary>
        [DataMember]
        public long MsgAppId
        {
            get => msgAppId;
            set
            {
                if (!msgAppId.Equals(value))
                {
                    OnBeforePropertyChanged("MsgAppId",this);
                    msgAppId = value;
                    OnAfterPropertyChanged("MsgAppId",this);
                }
            }
        }

        private long msgNo;
        /// <summary>
        /// メッセージ番号です
        /// </summary>
        [DataMember]
        public long MsgNo
        {
            get => msgNo;
            set
            {
                if (!msgNo.Equals(value))
                {
                    OnBeforePropertyChanged("MsgNo",this);
                    msgNo = value;
                    OnAfterPropertyChanged("MsgNo",this);
                }
            }
        }

        private DetailData detail;
        /// <summary>
        /// メッセージの詳細です
        /// </summary>
        [DataMember]
        public DetailData Detail
        {
            get => detail;
            set
            {
                if (detail == null || !detail.Equals(value))
                {
                    OnBeforePropertyChanged("Detail",this);
                    detail = value;
                    OnAfterPropertyChanged("Detail",this);
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<PropertyData> property;
        /// <summary>
        /// 属性リストです
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<PropertyData> Property
        {
            get => property;
            set
            {
                if (property == null || !property.Equals(value))
                {
                    OnBeforePropertyChanged("Property",this);
                    property = value;
                    OnAfterPropertyChanged("Property",this);
                }
            }
        }

        /// <summary>
        /// MessagePrimData クラスのインスタンスを初期化します
        /// </summary>
        public MessagePrimData()
        {
            // The property list, detail and point start as empty instances, so SetDatas can Add to
            // Property without a null check. Only after-change notifications are raised, because
            // the setters are bypassed.
            property = new System.Collections.ObjectModel.ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property",this);
            detail = new DetailData();
            OnAfterPropertyChanged("Detail",this);
            point = new PointVertexData();
            OnAfterPropertyChanged("Point",this);
        }
		/// <summary>
		/// 現在の Clone を複製します
		/// </summary>
		public virtual MessagePrimData Clone()
		{
			// Shallow copy: Point, Detail and the Property collection are shared with the
			// original, so adding a property through the clone also adds it to the original's
			// list.
			return (MessagePrimData)this.MemberwiseClone();
		}
        /// <summary>
        /// ベースクラスの ParsecData の情報をセットします
        /// </summary>
        /// <param name="data">parsec のデータです</param>
        public override void SetDatas(ParsecData data)
        {
            // base.SetDatas runs first and handles the tags in _baseSetTypes; the loop skips them
            // so they are not logged a second time.
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (var obj in data.Propertys)
                {
                    string type = obj.GetTypeName();
                    //基底クラスと基底クラスを同じ場合か、基底クラスが、基底クラスと等しい場合は何もしない
                    if (type == data.GetTypeName() || this._baseSetTypes.Contains(type))
                    {
                        continue;
                    }

                    if (type.Equals(MessagePrimData._tag))
                    {
                        // The whole tag child is handed to the numeric command. A result that is
                        // not NumericData is logged, and MsgTagRef keeps its previous value.
                        var result = ParsecData.Commands[NumericData.Key].Excecute(obj, string.Empty) as NumericData;
                        if (result != null)
                        {
                            this.MsgTagRef = result.GetLong();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                        }
                    }
                    else if (type.Equals(MessagePrimData._info))
                    {
                        // The info, id and number tags follow the same pattern as the tag
                        // reference, each filling its own long field through GetLong.
                        var result = ParsecData.Commands[NumericData.Key].Excecute(obj, string.Empty) as NumericData;
                        if (result != null)
                        {
                            this.InfoRef = result.GetLong();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                        }
                    }
                    else if (type.Equals(MessagePrimData._level))
                    {
                        // The level is read from the child's second entry, so that entry must
                        // exist. It is converted with ToMsgLevel and stored as the text of the
                        // converted value. No error is logged on this branch.
                        var m = obj.Propertys[1].Data.ToMsgLevel();
                        this.MsgLevel = m.ToString();
                    }
                    else if (type.Equals(MessagePrimData._id))
                    {
                        var result = ParsecData.Commands[NumericData.Key].Excecute(obj, string.Empty) as NumericData;
                        if (result != null)
                        {
                            this.MsgAppId = result.GetLong();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                        }
                    }
                    else if (type.Equals(MessagePrimData._number))
                    {
                        var result = ParsecData.Commands[NumericData.Key].Excecute(obj, string.Empty) as NumericData;
                        if (result != null)
                        {
                            this.MsgNo = result.GetLong();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                        }
                    }
                    else
                    {
                        //型ごとに処理を分けるので、自身に対する変換の参照は行わない
                        List<AbstractParsecData> variable = obj.ToConvertData(data.GetTypeName());
                        // Each converted item is sorted by runtime type. A later PointVertexData
                        // or DetailData replaces the earlier one, while every PropertyData is
                        // appended, so properties accumulate across children.
                        foreach (var nobj in variable)
                        {
                            if (nobj is PointVertexData i2)
                            {
                                this.Point = i2;
                            }
                            else if (nobj is DetailData i1)
                            {
                                this.Detail = i1;
                            }
                            else if (nobj is PropertyData i3)
                            {
                                this.Property.Add(i3);
                            }
                            else
                            {
                                // Each item of any other type logs the whole child once. Later
                                // items from the same conversion are still examined.
                                CommandCheck.Instance.SetErrorCommand(obj,data.GetTypeName());
                                continue;
                            }
                        }
                    }
                }
                return;
            }
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            return;
        }
        /// <summary>
        /// ConvertData の形状データを作成するオブジェクトを作成します
        /// </summary>
        /// <returns>オブジェクトです</returns>
        public override List<Renrano.Data.PCB.AbstractData> ToObjects()
        {
            return new List<Renrano.Data.PCB.AbstractData>();
        }
    }
}
