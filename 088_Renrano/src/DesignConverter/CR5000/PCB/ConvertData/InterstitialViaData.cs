/*
 * Holds a padstack name and a from/to layer pair read from a parsed node. Each setter raises
 * before/after change notifications only when the stored value changes. SetDatas walks the node's
 * child entries: the second entry supplies the name, a SPAN child supplies the layer range, and
 * every other child that is neither the name nor an entry of the node's own type is reported to
 * CommandCheck. ToObjects yields an empty list, so this object only carries settings for whatever
 * holds it, such as a rule area's RuleAreaInterstitialVia.
 */
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// ParsecData の VAdummyStackData に対応するクラスです
    /// </summary>
    [DataContract(Name = "InterstitialViaData", Namespace = "http://schema.designconv.example/2011/qconv")]
    public class InterstitialViaData : AbstractParsecData
    {
        private string padstackName;
        /// <summary>
        /// ビア穴名です
        /// </summary>
        [DataMember]
        public string PadstackName
        {
            get => padstackName;
            set
            {
                // The null check makes the first assignment always notify, even when the new value
                // is also null. After that, notifications fire only when Equals reports a
                // different string.
                if (padstackName == null || !padstackName.Equals(value))
                {
                    OnBeforePropertyChanged("PadstackName",this);
                    padstackName = value;
                    OnAfterPropertyChanged("PadstackName",this);
                }
            }
        }

        private long fromLayer;
        /// <summary>
        /// 始点のビア穴レイヤーです
        /// </summary>
        [DataMember]
        public long From
        {
            get => fromLayer;
            set
            {
                // long values compare by value, so assigning the layer number already stored
                // raises no notifications.
                if (!fromLayer.Equals(value))
                {
                    OnBeforePropertyChanged("From",this);
                    fromLayer = value;
                    OnAfterPropertyChanged("From",this);
                }
            }
        }

        private long toLayer;
        /// <summary>
        /// 終点のビア穴レイヤーです
        /// </summary>
        [DataMember]
        public long To
        {
            get => toLayer;
            set
            {
                if (!toLayer.Equals(value))
                {
                    OnBeforePropertyChanged("To",this);
                    toLayer = value;
                    OnAfterPropertyChanged("To",this);
                }
            }
        }

        /// <summary>
        /// InterstitialViaData クラスのインスタンスを初期化します
        /// </summary>
        public InterstitialViaData()
        {
        }
		/// <summary>
		/// 現在の Clone を複製します
		/// </summary>
		public virtual InterstitialViaData Clone()
		{
			// MemberwiseClone copies every field; the name is an immutable string and the layers
			// are values, so the copy can be changed without affecting the original.
			return (InterstitialViaData)this.MemberwiseClone();
		}
        /// <summary>
        /// 型の独自のオブジェクトを作成します
        /// </summary>
        /// <param name="data">作成するオブジェクトのソースデータです</param>
        public void SetDatas(ParsecData data)
        {
            // Without a property list, nothing is set and the whole node is reported with an empty
            // parent type name.
            if (data.Propertys != null)
            {
                // Entry one, not entry zero, is read as the name, so the node is expected to hold
                // at least two entries. The name is set before the loop so the check below can
                // recognise it.
                PadstackName = data.Propertys[1].Data;
                foreach (var obj in data.Propertys)
                {
                    // Any entry whose text equals the name just read is skipped; this covers the
                    // name entry itself and any other entry with the same text.
                    bool flag = this.PadstackName == obj.Data;
                    if (flag)
                    {
                        continue;
                    }
                    string type = obj.GetTypeName();
                    //基底クラスと基底クラスを同じ場合か、基底クラスが、基底クラスと等しい場合は何もしない
                    if (type == data.GetTypeName())
                    {
                        continue;
                    }
                    if (type.Equals("SPAN"))
                    {
                        // A SPAN with fewer than two entries leaves From and To unchanged and is
                        // not reported.
                        if (obj.Propertys.Count > 1)
                        {
                            var result = ParsecData.Commands[NumericData.Key].Excecute(obj.Propertys[1], string.Empty) as NumericData;
                            if (result != null)
                            {
                                // Both ends start at the first number, so a one-number SPAN gives
                                // a single-layer range. For example, SPAN 3 gives From 3 and To 3,
                                // while SPAN 2 5 gives From 2 and then To 5 after the override
                                // below.
                                From = result.GetInt();
                                To = result.GetInt();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                            }

                            // A third entry overrides To. If it fails to parse, To keeps the first
                            // number and the SPAN is logged.
                            if (obj.Propertys.Count > 2)
                            {
                                result = ParsecData.Commands[NumericData.Key].Excecute(obj.Propertys[2], string.Empty) as NumericData;
                                if (result != null)
                                {
                                    To = result.GetInt();
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                                }
                            }
                        }
                        continue;
                    }

                    // Any child that is not SPAN, and was not skipped above, is logged as
                    // unexpected for this node type.
                    CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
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
