/*
 * Records which layers are shown in one window: a window type, a DisplayPriorityPolicy, a
 * DisplayFlip setting and a list of LayerVisibleAttrData entries, each pairing a layer reference
 * with two visibility flags. WindowVisibleLayersData.SetDatas takes the window type by position
 * from the second child and walks the remaining children. It sends nested entries through
 * ToConvertData and keeps the LayerVisibleAttrData results. Each LayerVisibleAttrData fills itself
 * in its own SetDatas, reading two booleans by name and taking any converted layer reference as
 * its identifier. Setters notify only on a real change, and unreadable entries go to
 * CommandCheck.Instance.SetErrorCommand while the walk goes on.
 */
using Renrano.DesignConverter.Utility;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Window-level visibility record; its string members end up holding converter ToString() text
    /// rather than raw input once SetDatas completes.
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "WindowVisibleLayersData")]
    public class WindowVisibleLayersData : AbstractParsecData
    {
        #region メンバ
        /// <summary>
        /// WindowType
        /// </summary>
        private string windowType;

        /// <summary>
        /// DisplayPriorityPolicy
        /// </summary>
        private string displayPriorityPolicy;

        /// <summary>
        /// DisplayFlip
        /// </summary>
        private string displayFlip;

        /// <summary>
        /// LayerVisibleAttrs
        /// </summary>
        private ObservableCollection<LayerVisibleAttrData> layerVisibleAttrs;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WindowVisibleLayersData()
        {
            // The list is created up front so SetDatas can append without a null check; assigning
            // the field directly raises only the after-change notification.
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
                // Equals would throw on a null field, so the first assignment always notifies,
                // even when value is null; later ones notify only when the text differs.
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
        #region DisplayPriorityPolicy

        /// <summary>
        /// DisplayPriorityPolicy
        /// </summary>
        [DataMember]
        public string DisplayPriorityPolicy
        {
            get
            {
                return this.displayPriorityPolicy;
            }
            set
            {
                // Same null-guarded string rule as WindowType.
                if (this.displayPriorityPolicy != null)
                {
                    if (!this.displayPriorityPolicy.Equals(value))
                    {
                        this.OnBeforePropertyChanged("DisplayPriorityPolicy", this);
                        this.displayPriorityPolicy = value;
                        this.OnAfterPropertyChanged("DisplayPriorityPolicy", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DisplayPriorityPolicy", this);
                    this.displayPriorityPolicy = value;
                    this.OnAfterPropertyChanged("DisplayPriorityPolicy", this);
                }
            }
        }
        #endregion
        #region DisplayFlip

        /// <summary>
        /// DisplayFlip
        /// </summary>
        [DataMember]
        public string DisplayFlip
        {
            get
            {
                return this.displayFlip;
            }
            set
            {
                // Same null-guarded string rule: notifies on the first assignment and afterwards
                // only on a textual change.
                if (this.displayFlip != null)
                {
                    if (!this.displayFlip.Equals(value))
                    {
                        this.OnBeforePropertyChanged("DisplayFlip", this);
                        this.displayFlip = value;
                        this.OnAfterPropertyChanged("DisplayFlip", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DisplayFlip", this);
                    this.displayFlip = value;
                    this.OnAfterPropertyChanged("DisplayFlip", this);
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
                // Replacing the collection changes the list object; adding items through SetDatas
                // raises no notification from this class.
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
        public virtual WindowVisibleLayersData Clone()
        {
            // MemberwiseClone shares the LayerVisibleAttrs collection between the clone and the
            // original.
            return (WindowVisibleLayersData)this.MemberwiseClone();
        }

        /// <summary>
        /// 入力パラメータのデータ型が正しいかチェックし、入力パラメータのメンバ変数にセットを行います。
        /// </summary>
        /// <param name="data">入力パラメータ</param>
        public void SetDatas(ParsecData data)
        {
            // At least two children are needed because index 1 is read directly below; otherwise
            // the whole node is reported.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // WindowType is taken by position from the second child's raw Data, with no
                // command parse.
                this.WindowType = data.Propertys[1].Data;

                foreach (ParsecData property in data.Propertys)
                {
                    // Children whose Data matches WindowType by string value are skipped, which
                    // passes over the window-type entry itself; at this point WindowType still
                    // holds the raw text.
                    if (property.Data != WindowType)
                    {
                        string type = property.GetTypeName();

                        // Children carrying the parent's own type name are neither read nor
                        // reported.
                        if (type != data.GetTypeName())
                        {
                            if (type.Equals("DisplayPriorityPolicy"))
                            {
                                this.DisplayPriorityPolicy = RenranoDataIO._2010c.BinEnumConverter.DisplayPriorityPolicy(this.WindowType).ToString();
                            }
                            else if (type.Equals("DisplayFlip"))
                            {
                                this.DisplayFlip = ParameterConverter.ToDisplayFlip(this.WindowType).ToString();
                            }
                            else
                            {
                                #region 空コマンドチェック
                                // 層属性
                                List<AbstractParsecData> parasecDatas = property.ToConvertData(data.GetTypeName());

                                // 層属性以外
                                foreach (AbstractParsecData parsecData in parasecDatas)
                                {
                                    // Only LayerVisibleAttrData results are kept, and they are
                                    // appended, so a second SetDatas call duplicates them.
                                    if (parsecData is LayerVisibleAttrData)
                                    {
                                        this.LayerVisibleAttrs.Add(parsecData as LayerVisibleAttrData);
                                    }
                                    else
                                    {
                                        // Any other converted type causes the producing child to
                                        // be reported, once for each such object.
                                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                    }
                                }

                                #endregion
                            }
                        }
                    }
                }
                
                // Conversion happens after the loop so the skip test above compares against the
                // raw text; afterwards WindowType holds the converter result's ToString() text.
                this.WindowType = RenranoDataIO._2010c.BinEnumConverter.WindowType(this.WindowType).ToString();
            }
            else
            {
                // Fewer than two children, or no child list at all, reports the whole node with an
                // empty parent name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        #region var
        /// <summary>
        /// Returns a new empty list; this class contributes no PCB objects directly.
        /// </summary>
        public override List<Data.PCB.AbstractData> ToObjects()
        {
            return new List<Data.PCB.AbstractData>();
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Visibility settings for a single layer: a layer reference plus the LayerVisible and
    /// DrawLayerVisible flags, read by child name.
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "LayerVisibleAttrData")]
    public class LayerVisibleAttrData : AbstractParsecData
    {
        #region メンバ
        /// <summary>
        /// LayerIdentfier
        /// </summary>
        private AbstractLayerRefData layerIdentfier;

        /// <summary>
        /// LayerVisible
        /// </summary>
        private bool layerVisible;

        /// <summary>
        /// DrawLayerVisible
        /// </summary>
        private bool drawLayerVisible;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LayerVisibleAttrData()
        {
            // The constructor supplies a default layer reference so LayerIdentfier is non-null
            // before parsing; only the after-change notification fires because the setter is
            // bypassed.
            this.layerIdentfier = new AbstractLayerRefData();
            this.OnAfterPropertyChanged("LayerIdentfier", this);
        }
        #endregion
        #region プロパティ
        #region LayerIdentfier

        /// <summary>
        /// LayerIdentfier
        /// </summary>
        [DataMember]
        public AbstractLayerRefData LayerIdentfier
        {
            get
            {
                return this.layerIdentfier;
            }
            set
            {
                // Equals would throw on a null field, so while LayerIdentfier is null every
                // assignment notifies; otherwise Equals decides whether anything changed.
                if (this.layerIdentfier != null)
                {
                    if (!this.layerIdentfier.Equals(value))
                    {
                        this.OnBeforePropertyChanged("LayerIdentfier", this);
                        this.layerIdentfier = value;
                        this.OnAfterPropertyChanged("LayerIdentfier", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("LayerIdentfier", this);
                    this.layerIdentfier = value;
                    this.OnAfterPropertyChanged("LayerIdentfier", this);
                }
            }
        }
        #endregion
        #region LayerVisible

        /// <summary>
        /// LayerVisible
        /// </summary>
        [DataMember]
        public bool LayerVisible
        {
            get
            {
                return this.layerVisible;
            }
            set
            {
                // bool.Equals compares values; only a real change between true and false notifies.
                if (!this.layerVisible.Equals(value))
                {
                    this.OnBeforePropertyChanged("LayerVisible", this);
                    this.layerVisible = value;
                    this.OnAfterPropertyChanged("LayerVisible", this);
                }
            }
        }
        #endregion
        #region DrawLayerVisible

        /// <summary>
        /// DrawLayerVisible
        /// </summary>
        [DataMember]
        public bool DrawLayerVisible
        {
            get
            {
                return this.drawLayerVisible;
            }
            set
            {
                // Same value check as LayerVisible.
                if (!this.drawLayerVisible.Equals(value))
                {
                    this.OnBeforePropertyChanged("DrawLayerVisible", this);
                    this.drawLayerVisible = value;
                    this.OnAfterPropertyChanged("DrawLayerVisible", this);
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
        public virtual LayerVisibleAttrData Clone()
        {
            // The shallow copy shares the same layer reference object with the original.
            return (LayerVisibleAttrData)this.MemberwiseClone();
        }
                
        /// <summary>
        /// 入力パラメータのデータ型が正しいかチェックし、入力パラメータのメンバ変数にセットを行います。
        /// </summary>
        /// <param name="data">入力パラメータ</param>
        public void SetDatas(ParsecData data)
        {
            // A node with 0 or 1 children is reported as a whole and leaves every member
            // unchanged.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                foreach (ParsecData property in data.Propertys)
                {
                    string type = property.GetTypeName();

                    // Children named like the parent are skipped without being read or reported.
                    if (type != data.GetTypeName())
                    {
                        #region 空コマンドチェック
                        // Parsed by the boolean command; if no BooleanData comes back,
                        // LayerVisible keeps its value (false on a fresh object) and the child is
                        // reported.
                        if (type.Equals("LayerVisible"))
                        {
                            BooleanData booleanData = ParsecData.Commands[BooleanData.Key].Excecute(property, string.Empty) as BooleanData;
                            if (booleanData != null)
                            {
                                this.LayerVisible = booleanData.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else if (type.Equals("DrawLayerVisible"))
                        {
                            // Same parse as LayerVisible, applied to DrawLayerVisible.
                            BooleanData booleanData = ParsecData.Commands[BooleanData.Key].Excecute(property, string.Empty) as BooleanData;
                            if (booleanData != null)
                            {
                                this.DrawLayerVisible = booleanData.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // 層参照
                            List<AbstractParsecData> parasecDatas = property.ToConvertData(data.GetTypeName());

                            // 層参照以外
                            foreach (AbstractParsecData parsecData in parasecDatas)
                            {
                                // Each converted layer reference replaces the current one, so if
                                // several appear the last is kept.
                                if (parsecData is AbstractLayerRefData)
                                {
                                    this.LayerIdentfier = parsecData as AbstractLayerRefData;
                                }
                                else
                                {
                                    // Anything other than a layer reference is reported against
                                    // the producing child, once for each object.
                                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                }
                            }
                        }

                        #endregion
                    }
                }
            }
            else
            {
                // Without enough children the whole node is reported, with an empty string as the
                // parent name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        #region var
        /// <summary>
        /// Returns a fresh empty list, so per-layer visibility produces no PCB objects directly.
        /// </summary>
        public override List<Data.PCB.AbstractData> ToObjects()
        {
            return new List<Data.PCB.AbstractData>();
        }
        #endregion

        #endregion
    }
}
