/*
 * Holds the display settings of one layer: a layer reference, ColerId, DisplayPriority,
 * DisplayMode, hatch parameters, MrcMode and a list of NounDisplayModeData entries. Each class
 * fills itself in SetDatas by walking the child entries of a ParsecData node. Scalar children are
 * parsed through the shared ParsecData.Commands table, and nested children go to ToConvertData,
 * whose results are sorted by runtime type into the matching members. In this way
 * LayerParameterData comes to own one HatchParameterData and any number of NounDisplayModeData
 * objects. Setters raise before/after notifications only on a real change, and entries that cannot
 * be read are passed to CommandCheck.Instance.SetErrorCommand while the walk goes on with the next
 * child.
 */
using Renrano.DesignConverter.Utility;
using Renrano.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Data-contract type whose DataMember properties, not the private backing fields, carry the
    /// layer settings when serialized.
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "LayerParameterData")]
    public class LayerParameterData : AbstractParsecData
    {
        #region メンバ
        /// <summary>
        /// layerIdentifier
        /// </summary>
        private AbstractLayerRefData layerIdentifierData;

        /// <summary>
        /// ColerId
        /// </summary>
        private int colerId;

        /// <summary>
        /// DisplayPriority
        /// </summary>
        private int displayPriority;

        /// <summary>
        /// DisplayMode
        /// </summary>
        private string displayMode;

        /// <summary>
        /// HatchParameters
        /// </summary>
        private HatchParameterData hatchParameters;

        /// <summary>
        /// MrcMode
        /// </summary>
        private bool mrcMode;

        /// <summary>
        /// NounDisplayMode
        /// </summary>
        private ObservableCollection<NounDisplayModeData> nounDisplayMode;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LayerParameterData()
        {
            // The constructor gives all three reference members non-null defaults, so SetDatas can
            // Add to NounDisplayMode directly and callers can read HatchParameters and
            // layerIdentifier before any data has been parsed.
            this.nounDisplayMode = new ObservableCollection<NounDisplayModeData>();
            // The fields are assigned directly rather than through the setters, so each member
            // raises only the after-change notification here, with no matching before-change call.
            this.OnAfterPropertyChanged("NounDisplayMode", this);
            this.hatchParameters = new HatchParameterData();
            this.OnAfterPropertyChanged("HatchParameters", this);
            this.layerIdentifierData = new AbstractLayerRefData();
            this.OnAfterPropertyChanged("layerIdentifier", this);
        }
        #endregion
        #region プロパティ
        #region layerIdentifier

        /// <summary>
        /// layerIdentifier
        /// </summary>
        [DataMember]
        public AbstractLayerRefData layerIdentifier
        {
            get
            {
                return this.layerIdentifierData;
            }
            set
            {
                // Calling Equals on a null field would throw, so when no layer reference is held
                // yet the notifications fire unconditionally, even when value is null as well;
                // otherwise Equals decides whether anything changed.
                if (this.layerIdentifierData != null)
                {
                    if (!this.layerIdentifierData.Equals(value))
                    {
                        // Before-change is raised while the old reference is still stored and
                        // after-change once the new one is in place, so a handler reading this
                        // member through the passed-in object sees the old value first and then
                        // the new one.
                        this.OnBeforePropertyChanged("layerIdentifier", this);
                        this.layerIdentifierData = value;
                        this.OnAfterPropertyChanged("layerIdentifier", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("layerIdentifier", this);
                    this.layerIdentifierData = value;
                    this.OnAfterPropertyChanged("layerIdentifier", this);
                }
            }
        }
        #endregion
        #region ColerId

        /// <summary>
        /// ColerId
        /// </summary>
        [DataMember]
        public int ColerId
        {
            get
            {
                return this.colerId;
            }
            set
            {
                // int.Equals compares by value, so assigning the current ColerId again (for
                // example 3 when it already holds 3) raises neither notification.
                if (!this.colerId.Equals(value))
                {
                    this.OnBeforePropertyChanged("ColerId", this);
                    this.colerId = value;
                    this.OnAfterPropertyChanged("ColerId", this);
                }
            }
        }
        #endregion
        #region DisplayPriority

        /// <summary>
        /// DisplayPriority
        /// </summary>
        [DataMember]
        public int DisplayPriority
        {
            get
            {
                return this.displayPriority;
            }
            set
            {
                // Same value check as ColerId; a fresh object starts at 0, so assigning 0 to it
                // notifies nothing.
                if (!this.displayPriority.Equals(value))
                {
                    this.OnBeforePropertyChanged("DisplayPriority", this);
                    this.displayPriority = value;
                    this.OnAfterPropertyChanged("DisplayPriority", this);
                }
            }
        }
        #endregion
        #region DisplayMode

        /// <summary>
        /// DisplayMode
        /// </summary>
        [DataMember]
        public string DisplayMode
        {
            get
            {
                return this.displayMode;
            }
            set
            {
                // Same null-guarded check as layerIdentifier; string.Equals is ordinal and
                // case-sensitive, so assigning "A" and then "A" notifies once, while "A" and then
                // "a" notifies twice.
                if (this.displayMode != null)
                {
                    if (!this.displayMode.Equals(value))
                    {
                        this.OnBeforePropertyChanged("DisplayMode", this);
                        this.displayMode = value;
                        this.OnAfterPropertyChanged("DisplayMode", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DisplayMode", this);
                    this.displayMode = value;
                    this.OnAfterPropertyChanged("DisplayMode", this);
                }
            }
        }
        #endregion
        #region HatchParameters

        /// <summary>
        /// HatchParameters
        /// </summary>
        [DataMember]
        public HatchParameterData HatchParameters
        {
            get
            {
                return this.hatchParameters;
            }
            set
            {
                // Replacing the hatch block follows the same null-guarded Equals rule, so
                // re-assigning the very instance already held raises nothing.
                if (this.hatchParameters != null)
                {
                    if (!this.hatchParameters.Equals(value))
                    {
                        this.OnBeforePropertyChanged("HatchParameters", this);
                        this.hatchParameters = value;
                        this.OnAfterPropertyChanged("HatchParameters", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("HatchParameters", this);
                    this.hatchParameters = value;
                    this.OnAfterPropertyChanged("HatchParameters", this);
                }
            }
        }
        #endregion
        #region MrcMode

        /// <summary>
        /// MrcMode
        /// </summary>
        [DataMember]
        public bool MrcMode
        {
            get
            {
                return this.mrcMode;
            }
            set
            {
                // bool.Equals compares values, so only a real flip between true and false
                // notifies.
                if (!this.mrcMode.Equals(value))
                {
                    this.OnBeforePropertyChanged("MrcMode", this);
                    this.mrcMode = value;
                    this.OnAfterPropertyChanged("MrcMode", this);
                }
            }
        }
        #endregion
        #region NounDisplayMode

        /// <summary>
        /// NounDisplayMode
        /// </summary>
        [DataMember]
        public ObservableCollection<NounDisplayModeData> NounDisplayMode
        {
            get
            {
                return this.nounDisplayMode;
            }
            set
            {
                // Replacing the collection swaps the list object itself; items that SetDatas later
                // adds go into whichever collection is current, and those Add calls raise no
                // notification from this class.
                if (this.nounDisplayMode != null)
                {
                    if (!this.nounDisplayMode.Equals(value))
                    {
                        this.OnBeforePropertyChanged("NounDisplayMode", this);
                        this.nounDisplayMode = value;
                        this.OnAfterPropertyChanged("NounDisplayMode", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("NounDisplayMode", this);
                    this.nounDisplayMode = value;
                    this.OnAfterPropertyChanged("NounDisplayMode", this);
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
        public virtual LayerParameterData Clone()
        {
            // MemberwiseClone copies field values only, so the clone shares the same
            // NounDisplayMode collection, HatchParameterData and layer reference with the
            // original; adding an entry to one list shows up in both.
            return (LayerParameterData)this.MemberwiseClone();
        }
                
        /// <summary>
        /// 入力パラメータのデータ型が正しいかチェックし、入力パラメータのメンバ変数にセットを行います。
        /// </summary>
        /// <param name="data">入力パラメータ</param>
        public void SetDatas(ParsecData data)
        {
            // Unlike HatchParameterData.SetDatas below, no minimum child count is required, so a
            // node with an empty child list passes this check and changes nothing.
            if (data.Propertys != null)
            {
                foreach (ParsecData property in data.Propertys)
                {
                    // The child's type name picks the branch, and the names below are matched
                    // exactly and case-sensitively.
                    string type = property.GetTypeName();

                    // Children whose type name equals the parent's are skipped entirely, so they
                    // are neither read nor reported.
                    if (type != data.GetTypeName())
                    {
                        if (type.Equals("ColerId"))
                        {
                            // The numeric command registered under NumericData.Key parses the
                            // child; if the as-cast yields null, the child is reported under the
                            // parent's type name and ColerId keeps its previous value.
                            NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty) as NumericData;
                            if (numericData != null)
                            {
                                this.ColerId = numericData.GetInt();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else if (type.Equals("DisplayPriority"))
                        {
                            // Parsed exactly like ColerId; on failure DisplayPriority keeps its
                            // earlier value, which is 0 on a fresh object.
                            NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty) as NumericData;
                            if (numericData != null)
                            {
                                this.DisplayPriority = numericData.GetInt();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else if (type.Equals("DisplayMode"))
                        {
                            // DisplayMode is read by position from the child's own second
                            // sub-entry (index 1) and passed through BinEnumConverter.DisplayMode,
                            // and the property stores the ToString() text of the converter's
                            // result rather than the raw Data.
                            this.DisplayMode = RenranoDataIO._2010c.BinEnumConverter.DisplayMode(property.Propertys[1].Data).ToString();
                        }
                        else if (type.Equals("MrcMode"))
                        {
                            // The boolean command parses the child; if it yields no BooleanData,
                            // MrcMode keeps its value (false on a fresh object) and the child is
                            // reported.
                            BooleanData booleanData = ParsecData.Commands[BooleanData.Key].Excecute(property, string.Empty) as BooleanData;
                            if (booleanData != null)
                            {
                                this.MrcMode = booleanData.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else
                        {
                            #region 空コマンドチェック
                            // 層参照
                            List<AbstractParsecData> parasecDatas = property.ToConvertData(data.GetTypeName());

                            // 層参照以外
                            foreach (AbstractParsecData parsecData in parasecDatas)
                            {
                                // Converted objects are sorted by runtime type, and the first
                                // matching test wins: a layer reference or hatch block replaces
                                // the current one, so the last one seen is kept, while
                                // NounDisplayModeData entries accumulate. For example, a child
                                // converting to [layer ref, mode A, mode B] sets layerIdentifier
                                // once and appends two entries.
                                if (parsecData is AbstractLayerRefData)
                                {
                                    // Assigned through the property, so the change notifications
                                    // fire and the constructor's default reference is replaced.
                                    this.layerIdentifier = parsecData as AbstractLayerRefData;
                                }
                                else if (parsecData is HatchParameterData)
                                {
                                    this.HatchParameters = parsecData as HatchParameterData;
                                }
                                else if (parsecData is NounDisplayModeData)
                                {
                                    // Entries are appended rather than replaced, so calling
                                    // SetDatas twice on the same object adds each
                                    // NounDisplayModeData a second time.
                                    this.NounDisplayMode.Add(parsecData as NounDisplayModeData);
                                }
                                else
                                {
                                    // Any other converted type is unexpected here, and the child
                                    // that produced it is reported once for each such object.
                                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                                }
                            }

                            #endregion
                        }
                    }
                }
            }
            else
            {
                // With no child list, the whole node is reported, with an empty string in place of
                // a parent type name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        #region var
        /// <summary>
        /// Returns a new, empty list on every call, so this class contributes no PCB objects of its
        /// own.
        /// </summary>
        public override List<Data.PCB.AbstractData> ToObjects()
        {
            return new List<Data.PCB.AbstractData>();
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Hatch settings read by name from child entries: HatchAngle is kept as a double and
    /// HatchPitch as an int.
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "HatchParameterData")]
    public class HatchParameterData : AbstractParsecData
    {
        #region メンバ
        /// <summary>
        /// HatchAngle
        /// </summary>
        private double hatchAngle;

        /// <summary>
        /// HatchPitch
        /// </summary>
        private int hatchPitch;
        #endregion
        #region プロパティ
        #region HatchAngle

        /// <summary>
        /// HatchAngle
        /// </summary>
        [DataMember]
        public double HatchAngle
        {
            get
            {
                return this.hatchAngle;
            }
            set
            {
                // double.Equals, unlike ==, treats NaN as equal to NaN, so assigning NaN twice
                // notifies only once; 0.0 and -0.0 also count as equal here.
                if (!this.hatchAngle.Equals(value))
                {
                    this.OnBeforePropertyChanged("HatchAngle", this);
                    this.hatchAngle = value;
                    this.OnAfterPropertyChanged("HatchAngle", this);
                }
            }
        }
        #endregion
        #region HatchPitch

        /// <summary>
        /// HatchPitch
        /// </summary>
        [DataMember]
        public int HatchPitch
        {
            get
            {
                return this.hatchPitch;
            }
            set
            {
                // Integer value check; re-assigning the current pitch raises nothing.
                if (!this.hatchPitch.Equals(value))
                {
                    this.OnBeforePropertyChanged("HatchPitch", this);
                    this.hatchPitch = value;
                    this.OnAfterPropertyChanged("HatchPitch", this);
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
        public virtual HatchParameterData Clone()
        {
            // 簡易コピーを作成
            return (HatchParameterData)this.MemberwiseClone();
        }
                
        /// <summary>
        /// 入力パラメータのデータ型が正しいかチェックし、入力パラメータのメンバ変数にセットを行います。
        /// </summary>
        /// <param name="data">入力パラメータ</param>
        public void SetDatas(ParsecData data)
        {
            // More than one child is required; a node with 0 or 1 children is reported as a whole
            // and no member changes.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // 指定データからメンバ変数に値を格納
                foreach (ParsecData property in data.Propertys)
                {
                    string type = property.GetTypeName();

                    #region 空コマンドチェック
                    // Children carrying the parent's type name are passed over without being read
                    // or reported.
                    if (type != data.GetTypeName())
                    {

                        if (type.Equals("HatchAngle"))
                        {
                            NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty) as NumericData;
                            if (numericData != null)
                            {
                                // GetDouble keeps fractional angles, whereas HatchPitch below goes
                                // through GetInt.
                                this.HatchAngle = numericData.GetDouble();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else if (type.Equals("HatchPitch"))
                        {
                            NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(property, string.Empty) as NumericData;
                            if (numericData != null)
                            {
                                // On failure HatchPitch keeps its previous value, 0 on a fresh
                                // object.
                                this.HatchPitch = numericData.GetInt();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                            }
                        }
                        else
                        {
                            // Any child name other than HatchAngle or HatchPitch is reported, so
                            // unexpected entries do not pass by unnoticed.
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }

                     
                    }
                    #endregion
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        #region var
        /// <summary>
        /// Always yields a new empty list, so hatch data produces no PCB objects directly.
        /// </summary>
        public override List<Data.PCB.AbstractData> ToObjects()
        {
            return new List<Data.PCB.AbstractData>();
        }
        #endregion

        #endregion

    }

    /// <summary>
    /// A named on/off pair that is read by position in SetDatas rather than by child type name.
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "NounDisplayModeData")]
    public class NounDisplayModeData : AbstractParsecData
    {
        #region メンバ
        /// <summary>
        /// ModeName
        /// </summary>
        private string modeName;

        /// <summary>
        /// Mode
        /// </summary>
        private bool mode;
        #endregion
        #region プロパティ
        #region ModeName

        /// <summary>
        /// ModeName
        /// </summary>
        [DataMember]
        public string ModeName
        {
            get
            {
                return this.modeName;
            }
            set
            {
                // Null-guarded like the other string setters: while ModeName is null, any
                // assignment notifies, including assigning null.
                if (this.modeName != null)
                {
                    if (!this.modeName.Equals(value))
                    {
                        this.OnBeforePropertyChanged("ModeName", this);
                        this.modeName = value;
                        this.OnAfterPropertyChanged("ModeName", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ModeName", this);
                    this.modeName = value;
                    this.OnAfterPropertyChanged("ModeName", this);
                }
            }
        }
        #endregion
        #region Mode

        /// <summary>
        /// Mode
        /// </summary>
        [DataMember]
        public bool Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                // Only a real change of the flag raises notifications.
                if (!this.mode.Equals(value))
                {
                    this.OnBeforePropertyChanged("Mode", this);
                    this.mode = value;
                    this.OnAfterPropertyChanged("Mode", this);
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
        public virtual NounDisplayModeData Clone()
        {
            // 簡易コピーを作成
            return (NounDisplayModeData)this.MemberwiseClone();
        }
                
        /// <summary>
        /// 入力パラメータのデータ型が正しいかチェックし、入力パラメータのメンバ変数にセットを行います。
        /// </summary>
        /// <param name="data">入力パラメータ</param>
        public void SetDatas(ParsecData data)
        {
            // Indices 1 and 2 are read directly, so at least three children are required: [entry
            // 0, name entry, flag entry] has Count 3 and passes, while two children cause the
            // whole node to be reported.
            if (data.Propertys != null && data.Propertys.Count > 2)
            {
                // ModeName takes the raw Data text of the second child, with no command parse or
                // conversion.
                this.ModeName = data.Propertys[1].Data;
                // Only the third child goes through the boolean command; if that fails, ModeName
                // has already been set, Mode keeps its old value, and only that child is reported.
                BooleanData value = ParsecData.Commands[BooleanData.Key].Excecute(data.Propertys[2], string.Empty) as BooleanData;
                if (value != null)
                {
                    this.Mode = value.Value;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data.Propertys[2], data.GetTypeName());
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        #region var
        /// <summary>
        /// Returns a fresh empty list each time; this class contributes no PCB objects.
        /// </summary>
        public override List<Data.PCB.AbstractData> ToObjects()
        {
            return new List<Data.PCB.AbstractData>();
        }
        #endregion

        #endregion

    }
}
