/*
 * Reads a visible-layer set: a window type plus a list of LayerVisibleAttrData entries. SetDatas
 * first extracts the window type by running the string command on the whole node. It then converts
 * the remaining children with ToConvertData and keeps only the LayerVisibleAttrData results. Last,
 * it replaces the raw window type with the ToString() text of BinEnumConverter.WindowType. That
 * final step has to stay after the loop, because the loop recognises the window-type entry by
 * comparing each child's Data with the raw WindowType string.
 */
using Renrano.DesignConverter.Utility;
using Renrano.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "VisibleLayerSetParameterData")]
    public class VisibleLayerSetParameterData : AbstractParsecData
    {
        #region メンバ
        /// <summary>
        /// WindowType
        /// </summary>
        private string windowType;

        /// <summary>
        /// LayerVisibleAttrs
        /// </summary>
        private ObservableCollection<LayerVisibleAttrData> layerVisibleAttrs;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VisibleLayerSetParameterData()
        {
            // The list exists from construction so SetDatas can append to it directly; the setter
            // is bypassed, so only the after-change notification fires.
            this.layerVisibleAttrs = new ObservableCollection<LayerVisibleAttrData>();
            this.OnAfterPropertyChanged("LayerVisibleAttrs", this);
        }
        #endregion
        #region プロパティ
        #region WindowType

        /// <summary>
        /// WindowType
        /// </summary>
        [DataMember]
        public string WindowType
        {
            get
            {
                return this.windowType;
            }
            set
            {
                // Equals would throw on a null field, so while WindowType is unset every
                // assignment notifies; after that, only a textually different value does.
                if (this.windowType != null)
                {
                    if (!this.windowType.Equals(value))
                    {
                        this.OnBeforePropertyChanged("WindowType", this);
                        this.windowType = value;
                        this.OnAfterPropertyChanged("WindowType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("WindowType", this);
                    this.windowType = value;
                    this.OnAfterPropertyChanged("WindowType", this);
                }
            }
        }
        #endregion
        #region LayerVisibleAttrs

        /// <summary>
        /// LayerVisibleAttrs
        /// </summary>
        [DataMember]
        public ObservableCollection<LayerVisibleAttrData> LayerVisibleAttrs
        {
            get
            {
                return this.layerVisibleAttrs;
            }
            set
            {
                if (this.layerVisibleAttrs != null)
                {
                    if (!this.layerVisibleAttrs.Equals(value))
                    {
                        this.OnBeforePropertyChanged("LayerVisibleAttrs", this);
                        this.layerVisibleAttrs = value;
                        this.OnAfterPropertyChanged("LayerVisibleAttrs", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("LayerVisibleAttrs", this);
                    this.layerVisibleAttrs = value;
                    this.OnAfterPropertyChanged("LayerVisibleAttrs", this);
                }
            }
        }
        #endregion
        #endregion
        #region メソッド
 
        /// <summary>
        /// MemberwiseCloneメソッドのラッパーメソッド。
        /// オブジェクトの簡易コピーを行います。
        /// </summary>
        /// <returns>コピーしたオブジェクト</returns>
        public virtual VisibleLayerSetParameterData Clone()
        {
            // The shallow copy shares the LayerVisibleAttrs collection with the original, so
            // entries added to either one appear in both.
            return (VisibleLayerSetParameterData)this.MemberwiseClone();
        }
                
        /// <summary>
        /// 入力パラメータのデータ型が正しいかチェックし、入力パラメータのメンバ変数にセットを行います。
        /// </summary>
        /// <param name="data">入力パラメータ</param>
        public void SetDatas(ParsecData data)
        {
            // A node with 0 or 1 children is reported as a whole and nothing is set.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // The string command runs on the whole node, not on a single child; if it yields
                // no StringData the node is reported, yet parsing continues with WindowType
                // unchanged.
                StringData value = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
                if (value != null)
                {
                    this.WindowType = value.Data;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }

                foreach (ParsecData property in data.Propertys)
                {
                    // Children whose Data equals WindowType by string value are skipped, which
                    // passes over the window-type entry itself; any other child with the same text
                    // is skipped as well.
                    if (property.Data != WindowType)
                    {
                        #region 空コマンドチェック
                        if (property.GetTypeName() != data.GetTypeName())
                        {
                            // 層属性
                            List<AbstractParsecData> parasecDatas = property.ToConvertData(data.GetTypeName());

                            // 層属性以外
                            foreach (AbstractParsecData parsecData in parasecDatas)
                            {
                                if (parsecData is LayerVisibleAttrData)
                                {
                                    // Entries are appended, so repeated SetDatas calls accumulate
                                    // them.
                                    this.LayerVisibleAttrs.Add(parsecData as LayerVisibleAttrData);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                }
                            }
                        }

                        #endregion
                    }
                }
                
                // Converting only after the loop keeps the skip test above comparing against the
                // raw text; from here on WindowType holds the converter result's ToString() text.
                this.WindowType = RenranoDataIO._2010c.BinEnumConverter.WindowType(this.WindowType).ToString();
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        #region var
        /// <summary>
        /// Returns a new empty list, so this set yields no PCB objects directly.
        /// </summary>
        public override List<Data.PCB.AbstractData> ToObjects()
        {
            return new List<Data.PCB.AbstractData>();
        }
        #endregion

        #endregion
    }
}
