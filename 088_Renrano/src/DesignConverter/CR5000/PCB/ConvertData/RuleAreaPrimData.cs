/*
 * Holds an area rule primitive: design, trace and default padstack rule names, an interstitial via
 * setting, a single-layer flag with its layer, a surface geometry and a property list. SetDatas
 * lets the base class consume its entries, then matches each remaining child against a fixed set
 * of tags. The string, boolean and numeric tags each run the command registered for that value
 * kind. The surface tag dispatches its nested entries by type to obtain geometry, and any other
 * child is converted with ToConvertData, of which only PropertyData is kept. Failures are reported
 * to CommandCheck. ToObjects yields an empty list, so this data is carried but not turned into
 * output objects.
 */
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// ParsecData の RuleAreaPrimData に対応するクラスです
    /// </summary>
    [DataContract(Name = "RuleAreaPrimData", Namespace = "http://schema.designconv.example/2011/qconv")]
    public partial class RuleAreaPrimData : AbstractPrimitiveData
    {
        private string ruleAreaDesignRule;
        /// <summary>
        /// エリアルールの名前です
        /// </summary>
        [DataMember]
        public string RuleAreaDesignRule
        {
            get => ruleAreaDesignRule;
            set
            {
                // The first assignment always notifies because the field starts null. Later ones
                // notify only when Equals reports a different name.
                if (ruleAreaDesignRule == null || !ruleAreaDesignRule.Equals(value))
                {
                    OnBeforePropertyChanged("RuleAreaDesignRule",this);
                    ruleAreaDesignRule = value;
                    OnAfterPropertyChanged("RuleAreaDesignRule",this);
                }
            }
        }

        private string ruleAreaTraceRule;
        /// <summary>
        /// トレースのルール名です
        /// </summary>
        [DataMember]
        public string RuleAreaTraceRule
        {
            get => ruleAreaTraceRule;
            set
            {
                if (ruleAreaTraceRule == null || !ruleAreaTraceRule.Equals(value))
                {
                    OnBeforePropertyChanged("RuleAreaTraceRule",this);
                    ruleAreaTraceRule = value;
                    OnAfterPropertyChanged("RuleAreaTraceRule",this);
                }
            }
        }

        private string ruleAreaDefaultPadstack;
        /// <summary>
        /// ビア穴が設定されていない場合に使用するビア名です
        /// </summary>
        [DataMember]
        public string RuleAreaDefaultPadstack
        {
            get => ruleAreaDefaultPadstack;
            set
            {
                if (ruleAreaDefaultPadstack == null || !ruleAreaDefaultPadstack.Equals(value))
                {
                    OnBeforePropertyChanged("RuleAreaDefaultPadstack",this);
                    ruleAreaDefaultPadstack = value;
                    OnAfterPropertyChanged("RuleAreaDefaultPadstack",this);
                }
            }
        }

        private InterstitialViaData ruleAreaInterstitialVia;
        /// <summary>
        /// エリアルールに紐付く中継ビアトンネルの設定です
        /// </summary>
        [DataMember]
        public InterstitialViaData RuleAreaInterstitialVia
        {
            get => ruleAreaInterstitialVia;
            set
            {
                if (ruleAreaInterstitialVia == null || !ruleAreaInterstitialVia.Equals(value))
                {
                    OnBeforePropertyChanged("RuleAreaInterstitialVia",this);
                    ruleAreaInterstitialVia = value;
                    OnAfterPropertyChanged("RuleAreaInterstitialVia",this);
                }
            }
        }

        private bool ruleAreaSingleLayerMode;
        /// <summary>
        /// シングルレイヤーモードについて
        /// </summary>
        [DataMember]
        public bool RuleAreaSingleLayerMode
        {
            get => ruleAreaSingleLayerMode;
            set
            {
                // bool compares by value, so setting the flag to its current state raises no
                // notifications.
                if (!ruleAreaSingleLayerMode.Equals(value))
                {
                    OnBeforePropertyChanged("RuleAreaSingleLayerMode",this);
                    ruleAreaSingleLayerMode = value;
                    OnAfterPropertyChanged("RuleAreaSingleLayerMode",this);
                }
            }
        }

        private long ruleAreaLayer;
        /// <summary>
        /// シングルレイヤーモードが有効になっている場合のレイヤー
        /// </summary>
        [DataMember]
        public long RuleAreaLayer
        {
            get => ruleAreaLayer;
            set
            {
                if (!ruleAreaLayer.Equals(value))
                {
                    OnBeforePropertyChanged("RuleAreaLayer",this);
                    ruleAreaLayer = value;
                    OnAfterPropertyChanged("RuleAreaLayer",this);
                }
            }
        }

        private AbstractGeometryData surfaceGeometry;
        /// <summary>
        /// サーフェース形状データです
        /// </summary>
        [DataMember]
        public AbstractGeometryData SurfaceGeometry
        {
            get => surfaceGeometry;
            set
            {
                // SurfaceGeometry is typed as AbstractGeometryData, so any geometry a surface
                // command returns, whatever its subtype, can be stored here.
                if (surfaceGeometry == null || !surfaceGeometry.Equals(value))
                {
                    OnBeforePropertyChanged("SurfaceGeometry",this);
                    surfaceGeometry = value;
                    OnAfterPropertyChanged("SurfaceGeometry",this);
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
        /// RuleAreaPrimData クラスのインスタンスを初期化します
        /// </summary>
        public RuleAreaPrimData()
        {
            // The property list, surface geometry and interstitial via setting start as empty
            // instances, so none of them is null after construction. Only after-change
            // notifications are raised for them.
            property = new System.Collections.ObjectModel.ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property",this);
            surfaceGeometry = new AbstractGeometryData();
            OnAfterPropertyChanged("SurfaceGeometry",this);
            ruleAreaInterstitialVia = new InterstitialViaData();
            OnAfterPropertyChanged("RuleAreaInterstitialVia",this);
        }

		/// <summary>
		/// 現在の Clone を複製します
		/// </summary>
		public virtual RuleAreaPrimData Clone()
		{
			// Shallow copy: SurfaceGeometry, RuleAreaInterstitialVia and the Property collection
			// are shared with the original. The rule name strings are immutable, so they cannot be
			// changed through either object.
			return (RuleAreaPrimData)this.MemberwiseClone();
		}

        /// <summary>
        /// ベースクラスの ParsecData の情報をセットします
        /// </summary>
        /// <param name="data">parsec のデータです</param>
        public override void SetDatas(ParsecData data)
        {
            // base.SetDatas runs first and handles the tags listed in _baseSetTypes; the skip
            // below keeps those tags from being logged here.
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

                    // The plain string tag sets the design rule name. A result that is not
                    // StringData is logged with an empty type name, and the name keeps its
                    // previous value.
                    if (type.Equals(StringData.Key))
                    {
                        var result = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
                        if (result != null)
                        {
                            this.RuleAreaDesignRule = result.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                    }
                    else if (type.Equals(RuleAreaPrimData._trace))
                    {
                        var result = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
                        if (result != null)
                        {
                            this.RuleAreaTraceRule = result.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                    }
                    else if (type.Equals(RuleAreaPrimData._default))
                    {
                        var result = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
                        if (result != null)
                        {
                            this.RuleAreaDefaultPadstack = result.Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                    }
                    else if (type.Equals(RuleAreaPrimData._mode))
                    {
                        // The mode tag goes through the command registered under BooleanData.Key,
                        // and its Value becomes the single-layer flag.
                        var result = ParsecData.Commands[BooleanData.Key].Excecute(data, string.Empty) as BooleanData;
                        if (result != null)
                        {
                            this.RuleAreaSingleLayerMode = result.Value;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                    }
                    else if (type.Equals(RuleAreaPrimData._layer_))
                    {
                        // The layer tag is read through the numeric command as a long. It is meant
                        // for use when single-layer mode is on, but the two fields are set
                        // independently here.
                        var result = ParsecData.Commands[NumericData.Key].Excecute(data, string.Empty) as NumericData;
                        if (result != null)
                        {
                            this.RuleAreaLayer = result.GetLong();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                        }
                    }
                    else if (type.Equals(RuleAreaPrimData._surface))
                    {
                        foreach (var nobj in obj.Propertys)
                        {
                            var type1 = nobj.GetTypeName();
                            // Nested entries carrying the surface tag itself are skipped. Every
                            // other nested entry is dispatched by its own type name, with the
                            // surface tag as context, and each successful result replaces the
                            // previous geometry.
                            if (!type.Equals(type1))
                            {
                                var result = ParsecData.Commands[type1].Excecute(nobj, type) as AbstractGeometryData;
                                if (result != null)
                                {
                                    this.SurfaceGeometry = result;
                                }
                                else
                                {
                                    // A result that is not AbstractGeometryData logs the surface
                                    // child with the node's type name, and the remaining nested
                                    // entries are still tried.
                                    CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                                }
                                continue;
                            }
                        }
                        continue;
                    }
                    else
                    {
                        //型ごとに処理を分けるので、自身に対する変換の参照は行わない
                        List<AbstractParsecData> variable = obj.ToConvertData(data.GetTypeName());
                        foreach (var nobj in variable)
                        {
                            // Only PropertyData items are kept and appended to Property. Each item
                            // of another type logs the child once, and later items are still
                            // examined.
                            if (nobj is PropertyData i1)
                            {
                                this.Property.Add(i1);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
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
