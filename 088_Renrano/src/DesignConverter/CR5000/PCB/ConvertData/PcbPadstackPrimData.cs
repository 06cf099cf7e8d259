/*
 * Stores one placed padstack primitive parsed from a design file and converts it into PCB data
 * objects. SetDatas fills the change-notifying properties by dispatching each child node on its
 * type name, and it must run before ToObjects, which reads them all. ToObjects looks up the
 * padstack definition by PadstackName and builds one stack from it. It then threads that stack
 * through the private helpers as a (loose objects, stack) pair: definition cutouts, conductive and
 * non-conductive pads, hole drill, layer-range filtering, and finally rotation by PadstackAngle
 * and a move to Point.
 */
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using static Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Drawing = System.Drawing;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// "PcbPadstackPrim2" 的契約。
    /// </summary>
    [DataContract(Name = "PcbPadstackPrimData", Namespace = "http://schema.vendor.example/2011/conv")]
    public class PcbPadstackPrimData : AbstractPrimitiveData
    {
        #region [Constructor]

        /// <summary>
        /// 初始化建構 <see cref="PcbPadstackPrimData"/>。
        /// </summary>
        public PcbPadstackPrimData() : base()
        {
            // Every collection and reference-typed member is created up front, so SetDatas can
            // call Add on the collections and ToObjects can read Point without null checks; each
            // creation raises an after-change notification.
            _property = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged(nameof(PcbPadstackHoleGeometry), this);

            _pcbPadstackHoleGeometry = new ObservableCollection<AbstractGeometryData>();
            this.OnAfterPropertyChanged(nameof(PcbPadstackHoleGeometry), this);

            _nonCondPadstackPad = new ObservableCollection<NonCondPadstackPadLayerData>();
            this.OnAfterPropertyChanged(nameof(PcbPadstackHoleGeometry), this);

            _condPadstackPad = new ObservableCollection<CondPadstackPadLayerData>();
            this.OnAfterPropertyChanged(nameof(PcbPadstackHoleGeometry), this);

            _isTestPad = new IsTestPadData();
            this.OnAfterPropertyChanged(nameof(PcbPadstackHoleGeometry), this);

            _point = new PointVertexData();
            this.OnAfterPropertyChanged(nameof(PcbPadstackHoleGeometry), this);
        }
        #endregion


        #region [Properties]

        /// <summary>
        /// Set from the second child of the parsed node in SetDatas. ToObjects uses it as the key
        /// for the padstack definition lookup and as the description written onto via stacks.
        /// </summary>
        private string _padstackName;

        /// <summary>
        /// 取得或設定 Padstack Name。。
        /// </summary>
        [DataMember]
        public string PadstackName
        {
            get => _padstackName;
            set
            {
                // Notifications fire only when the value changes, and always while the stored name
                // is null, even if null is assigned again; strings compare by content here.
                if (_padstackName == null || !_padstackName.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(PadstackName), this);
                    _padstackName = value;
                    this.OnAfterPropertyChanged(nameof(PadstackName), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Point。
        /// </summary>
        private PointVertexData _point;

        /// <summary>
        /// 取得或設定 Point。
        /// </summary>
        [DataMember]
        public PointVertexData Point
        {
            get => _point;
            set
            {
                // ToObjects and AddCutout read PointX and PointY from this object without a null
                // check, so Point must stay non-null once SetDatas has run.
                if (_point == null || !_point.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Point), this);
                    _point = value;
                    this.OnAfterPropertyChanged(nameof(Point), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Padstack Angle。
        /// </summary>
        private double _padstackAngle;

        /// <summary>
        /// 取得或設定 Padstack Angle。
        /// </summary>
        [DataMember]
        public double PadstackAngle
        {
            get => _padstackAngle;
            set
            {
                // Converted with Degree2Du before every rotation in ToObjects, AddCutout,
                // CreateCutout and AddUnplacedPad; assigning the same double raises no
                // notification.
                if (!_padstackAngle.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(PadstackAngle), this);
                    _padstackAngle = value;
                    this.OnAfterPropertyChanged(nameof(PadstackAngle), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 From。
        /// </summary>
        private int _from;

        /// <summary>
        /// 取得或設定 From。
        /// </summary>
        [DataMember]
        public int From
        {
            get => _from;
            set
            {
                // First layer of the padstack's span, taken from the first number of the fromto
                // node; a node with a single number makes From and To equal.
                if (!_from.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(From), this);
                    _from = value;
                    this.OnAfterPropertyChanged(nameof(From), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 To。
        /// </summary>
        private int _to;

        /// <summary>
        /// 取得或設定 To。
        /// </summary>
        [DataMember]
        public int To
        {
            get => _to;
            set
            {
                // Last layer of the span; in ToObjects a value equal to the board layer count is
                // mapped to 255 before any filtering.
                if (!_to.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(To), this);
                    _to = value;
                    this.OnAfterPropertyChanged(nameof(To), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Drill Type。
        /// </summary>
        private string _drillType;

        /// <summary>
        /// 取得或設定 Drill Type。
        /// </summary>
        [DataMember]
        public string DrillType
        {
            get => _drillType;
            set
            {
                // Holds the enum name produced by BinEnumConverter.DrillType; ToObjects compares
                // it with the name of the check member to clear plating.
                if (_drillType == null || !_drillType.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(DrillType), this);
                    _drillType = value;
                    this.OnAfterPropertyChanged(nameof(DrillType), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Hole Type。
        /// </summary>
        private int _holeType;

        /// <summary>
        /// 取得或設定 Hole Type。
        /// </summary>
        [DataMember]
        public int HoleType
        {
            get => _holeType;
            set
            {
                if (!_holeType.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(HoleType), this);
                    _holeType = value;
                    this.OnAfterPropertyChanged(nameof(HoleType), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Is Clearance。
        /// </summary>
        private bool _isClearance;

        /// <summary>
        /// 取得或設定 Is Clearance。
        /// </summary>
        [DataMember]
        public bool IsClearance
        {
            get => _isClearance;
            set
            {
                if (!_isClearance.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(IsClearance), this);
                    _isClearance = value;
                    this.OnAfterPropertyChanged(nameof(IsClearance), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Is FixLandKind。
        /// </summary>
        private bool _isFixLandKind;

        /// <summary>
        /// 取得或設定 Is FixLandKind。
        /// </summary>
        [DataMember]
        public bool IsFixLandKind
        {
            get => _isFixLandKind;
            set
            {
                if (!_isFixLandKind.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(IsFixLandKind), this);
                    _isFixLandKind = value;
                    this.OnAfterPropertyChanged(nameof(IsFixLandKind), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Is Test Pad。
        /// </summary>
        private IsTestPadData _isTestPad;

        /// <summary>
        /// 取得或設定 Is Test Pad。
        /// </summary>
        [DataMember]
        public IsTestPadData IsTestPad
        {
            get => _isTestPad;
            set
            {
                // Replaced by the last IsTestPadData that SetDatas receives from a generically
                // converted child.
                if (_isTestPad == null || !_isTestPad.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(IsTestPad), this);
                    _isTestPad = value;
                    this.OnAfterPropertyChanged(nameof(IsTestPad), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Is Buildup Via。
        /// </summary>
        private bool _isBuildupVia;

        /// <summary>
        /// 取得或設定 Is Buildup Via。
        /// </summary>
        [DataMember]
        public bool IsBuildupVia
        {
            get => _isBuildupVia;
            set
            {
                if (!_isBuildupVia.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(IsBuildupVia), this);
                    _isBuildupVia = value;
                    this.OnAfterPropertyChanged(nameof(IsBuildupVia), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Cond PadstackPad。
        /// </summary>
        private ObservableCollection<CondPadstackPadLayerData> _condPadstackPad;

        /// <summary>
        /// 取得或設定 Cond PadstackPad。
        /// </summary>
        [DataMember]
        public ObservableCollection<CondPadstackPadLayerData> CondPadstackPad
        {
            get => _condPadstackPad;
            set
            {
                // ObservableCollection does not override Equals, so this is a reference
                // comparison: assigning a different collection with the same items still notifies.
                // Each entry adds its layer number and status to the layer dictionary in
                // ToObjects, and its pads to the stack.
                if (_condPadstackPad == null || !_condPadstackPad.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(CondPadstackPad), this);
                    _condPadstackPad = value;
                    this.OnAfterPropertyChanged(nameof(CondPadstackPad), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Non-Cond PadstackPad。
        /// </summary>
        private ObservableCollection<NonCondPadstackPadLayerData> _nonCondPadstackPad;

        /// <summary>
        /// 取得或設定 Non-Cond PadstackPad。
        /// </summary>
        [DataMember]
        public ObservableCollection<NonCondPadstackPadLayerData> NonCondPadstackPad
        {
            get => _nonCondPadstackPad;
            set
            {
                // These pads are merged after the conductive ones, so on the same layer and layer
                // type they replace conductive pads.
                if (_nonCondPadstackPad == null || !_nonCondPadstackPad.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(NonCondPadstackPad), this);
                    _nonCondPadstackPad = value;
                    this.OnAfterPropertyChanged(nameof(NonCondPadstackPad), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 PcbPadstackHoleGeometry。
        /// </summary>
        private ObservableCollection<AbstractGeometryData> _pcbPadstackHoleGeometry;

        /// <summary>
        /// 取得或設定 PcbPadstackHoleGeometry。
        /// </summary>
        [DataMember]
        public ObservableCollection<AbstractGeometryData> PcbPadstackHoleGeometry
        {
            get => _pcbPadstackHoleGeometry;
            set
            {
                // Each geometry can supply a drill in AddHoleCutout, and a later geometry
                // overwrites the drill set by an earlier one.
                if (_pcbPadstackHoleGeometry == null || !_pcbPadstackHoleGeometry.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(PcbPadstackHoleGeometry), this);
                    _pcbPadstackHoleGeometry = value;
                    this.OnAfterPropertyChanged(nameof(PcbPadstackHoleGeometry), this);
                }
            }
        }

        /// <summary>
        /// 取得或設定 Property。
        /// </summary>
        private ObservableCollection<PropertyData> _property;

        /// <summary>
        /// 取得或設定 Property。
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get => _property;
            set
            {
                // SetDatas only appends to this and the other collections and never clears them,
                // so a second call adds to what an earlier call left.
                if (_property == null || !_property.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(Property), this);
                    _property = value;
                    this.OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        #endregion

        #region [Method]

        /// <summary>
        /// 複製自己並回傳。
        /// </summary>
        /// <returns>回傳複製出來的資料。</returns>
        public virtual PcbPadstackPrimData Clone()
        {
            // MemberwiseClone is shallow: the copy shares the same collections, Point and
            // IsTestPad objects, so adding a pad to the clone's CondPadstackPad also changes this
            // instance.
            return (PcbPadstackPrimData)this.MemberwiseClone();
        }

        /// <summary>
        /// 設定資料。
        /// </summary>
        /// <param name="data">儲存資料。</param>
        public override void SetDatas(ParsecData data)
        {
            // 共用 Set
            base.SetDatas(data);

            // A node needs at least two children, the second being the padstack name; otherwise it
            // is reported as an error and nothing beyond what base.SetDatas set is filled.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            PadstackName = data.Propertys[1].Data;

            foreach (var data2 in data.Propertys)
            {
                // Skips the name child itself; any other child whose Data text equals the name is
                // skipped as well.
                if (data2.Data == PadstackName)
                {
                    continue;
                }

                var key = data2.GetTypeName();

                // Children of the node's own type and those listed in _baseSetTypes are not
                // handled here; base.SetDatas was given the same node.
                if (key == data.GetTypeName() || _baseSetTypes.Contains(key))
                {
                    continue;
                }

                if (key.Equals(AngleData.Key))
                {
                    // Numbers go through the shared command table under NumericData.Key. A result
                    // that is not NumericData is reported against this node's type name, and the
                    // angle keeps its previous value (0 for a new instance).
                    var value = ParsecData.Commands[NumericData.Key].Excecute(data2, string.Empty) as NumericData;

                    if (value != null)
                    {
                        this.PadstackAngle = value.GetDouble();
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                    }
                }
                else if (key.Equals(DrillTypeData.Key))
                {
                    // Reads the text of the drilltype node's second child and keeps the converted
                    // enum value's name as a string.
                    var value = RenranoDataIO._2010c.BinEnumConverter.DrillType(data2.Propertys[1].Data);
                    this.DrillType = value.ToString();
                }
                else if (key.Equals(HoletypeData.Key))
                {
                    var value = ParsecData.Commands[NumericData.Key].Excecute(data2, string.Empty) as NumericData;

                    if (value != null)
                    {
                        this.HoleType = value.GetInt();
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                    }
                }
                else if (key.Equals(IsClearanceData.Key))
                {
                    // The three flags use the BooleanData command and follow the same error path
                    // as the numeric values.
                    var value = ParsecData.Commands[BooleanData.Key].Excecute(data2, string.Empty) as BooleanData;

                    if (value != null)
                    {
                        this.IsClearance = value.Value;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                    }
                }
                else if (key.Equals(IsFixLandKindData.Key))
                {
                    var value = ParsecData.Commands[BooleanData.Key].Excecute(data2, string.Empty) as BooleanData;

                    if (value != null)
                    {
                        this.IsFixLandKind = value.Value;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                    }
                }
                else if (key.Equals(IsBuildupViaData.Key))
                {
                    var value = ParsecData.Commands[BooleanData.Key].Excecute(data2, string.Empty) as BooleanData;

                    if (value != null)
                    {
                        this.IsBuildupVia = value.Value;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                    }
                }
                else if (key.Equals(FromtoData.Key))
                {
                    // One number sets both From and To; a third child overrides To. For example,
                    // children (fromto, 2, 5) give From 2 and To 5, and (fromto, 3) gives From 3
                    // and To 3. A node with only its header child changes nothing.
                    if (data2.Propertys.Count > 1)
                    {
                        var value = ParsecData.Commands[NumericData.Key].Excecute(data2.Propertys[1], string.Empty) as NumericData;

                        if (value != null)
                        {
                            this.From = value.GetInt();
                            this.To = value.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                        }

                        if (data2.Propertys.Count > 2)
                        {
                            value = ParsecData.Commands[NumericData.Key].Excecute(data2.Propertys[2], string.Empty) as NumericData;

                            if (value != null)
                            {
                                this.To = value.GetInt();
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                            }
                        }
                    }
                }
                else if (key.Equals(PadstackHoleGeometryData.Key))
                {
                    // Every child except the container's own header (same type name) is dispatched
                    // by its own type name with the container key as context. The result is kept
                    // only if it has the expected type; a bad child reports the whole container
                    // node, but the loop goes on.
                    foreach (var data3 in data2.Propertys)
                    {
                        var key2 = data3.GetTypeName();

                        if (key != key2)
                        {
                            var value = ParsecData.Commands[key2].Excecute(data3, key) as AbstractGeometryData;

                            if (value != null)
                            {
                                PcbPadstackHoleGeometry.Add(value);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                            }
                        }
                    }
                }
                else if (key.Equals(CondPadstackPadData.Key))
                {
                    // Same pattern as the hole geometry, producing conductive pad layer entries.
                    foreach (var data3 in data2.Propertys)
                    {
                        var key2 = data3.GetTypeName();

                        if (key != key2)
                        {
                            var value = ParsecData.Commands[key2].Excecute(data3, key) as CondPadstackPadLayerData;

                            if (value != null)
                            {
                                CondPadstackPad.Add(value);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                            }
                        }
                    }
                }
                else if (key.Equals(NonCondPadstackPadData.Key))
                {
                    // Same pattern again, producing non-conductive pad layer entries.
                    foreach (var data3 in data2.Propertys)
                    {
                        var key2 = data3.GetTypeName();

                        if (key != key2)
                        {
                            var value = ParsecData.Commands[key2].Excecute(data3, key) as NonCondPadstackPadLayerData;

                            if (value != null)
                            {
                                NonCondPadstackPad.Add(value);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                            }
                        }
                    }
                }
                else
                {
                    // Any other child is converted generically. A point replaces Point and an
                    // IsTestPadData replaces IsTestPad, so the last of each wins; properties
                    // accumulate, and any other result type is reported as an error.
                    foreach (var baseData in data2.ToConvertData(data.GetTypeName()))
                    {
                        if (baseData is PointVertexData)
                        {
                            this.Point = baseData as PointVertexData;
                        }
                        else if (baseData is PropertyData)
                        {
                            this.Property.Add(baseData as PropertyData);
                        }
                        else if (baseData is IsTestPadData)
                        {
                            this.IsTestPad = baseData as IsTestPadData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data2, data.GetTypeName());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 轉換成 Objects。
        /// </summary>
        /// <returns>轉換完成的Objects。</returns>
        public override List<Data.PCB.AbstractData> ToObjects()
        {
            // 回傳值
            var result = new List<Data.PCB.AbstractData>();

            // If the lookup yields null, the method returns an empty list, so this primitive
            // produces no objects at all.
            var padStackData = PadstackGroupList.Instance.GetPadStackData(PadstackName, Core.DesignInfo.Message.GetMessageStr("52049"));

            if (padStackData == null)
            {
                return result;
            }

            PadStack padStack = null;

            // PadstackData
            var from = From;
            // Example: on a 6-layer board To 6 becomes 255, the layer number CorrectCutout gives
            // unplaced pads, so the range filters below keep layers up to 255; any other To is
            // used as is.
            var to = (To == LayerList.PCBLayer.LayerCount) ? 255 : To;

            // Maps each conductive pad layer number to its status; when two entries share a layer
            // number, the later one wins. The definition uses this map to choose pads and cutouts.
            var layerDictionary = new Dictionary<long, string>();

            foreach (var data in CondPadstackPad)
            {
                layerDictionary[data.GetLayerNumber()] = data.GetStatus();
            }

            // padStack is still null here, so the first stack comes from the definition itself;
            // the definition's loose shapes go straight into the result.
            var cutoutPair = CreateCutout(padStackData, padStack);
            var cutoutObjs = cutoutPair.Item1;
            padStack = cutoutPair.Item2;
            result.AddRange(cutoutObjs);

            // Definition pads chosen by the layer dictionary are layered onto that stack, creating
            // one if the definition had none; CorrectCutout runs only when a stack exists.
            padStack = CreateCutout(padStackData, padStack, layerDictionary);
            if (padStack != null)
            {
                CorrectCutout(padStack);
            }

            // CondPadstackPad
            foreach (var data in CondPadstackPad)
            {
                // Each entry's objects are merged into the running stack, and later entries
                // replace earlier pads on the same layer and layer type; non-pad objects go
                // straight into the result.
                var padList = data.ToObjects();
                var pair = AddCutout(padStack, padList);
                var padList2 = pair.Item1;
                padStack = pair.Item2;

                result.AddRange(padList2);
            }

            // PCB_NON_COND_PADSTACK_PAD
            foreach (var data in NonCondPadstackPad)
            {
                // Non-conductive entries follow the same merge, after all conductive ones.
                var padList = data.ToObjects();
                var pair = AddCutout(padStack, padList);
                var padList2 = pair.Item1;
                padStack = pair.Item2;

                result.AddRange(padList2);
            }

            // PCB_PADSTACK_HOLE_GEOMETRY
            var tuple = AddHoleCutout(padStack);
            // Hole geometry supplies the drill, or the whole stack if none has been built yet; its
            // other objects join the result.
            var result2 = tuple.Item1;
            padStack = tuple.Item2;
            result.AddRange(result2);

            // PadstackData
            if (padStack != null)
            {
                // A missing pad number is normalised to string.Empty before the stack is returned.
                if (padStack.PadNumber.IsEmpty())
                {
                    padStack.PadNumber = string.Empty;
                }

                // Only a partial span is rebuilt as a via stack; equal From and To, or the full
                // span from 1 to the layer count, keep the stack as built. Example: From 2 and To
                // 4 on a 6-layer board keep pads on layers 2 to 4 and on layers 0 or below.
                if(From != To)
                {
                    if (From != 1 || To != LayerList.PCBLayer.LayerCount)
                    {
                        padStack = AddViaStackRange(padStack, from, to);
                    }
                }

                padStack.SharedNetName = this.PrimNet;

                // A drill type equal to the check member's name marks the stack as unplated.
                if (DrillType == RenranoDataIO._2010c.DrillType.@check.ToString())
                {
                    padStack.SharedPlated = false;
                }

                // The stack is rotated about its own reference point and only then shifted by
                // Point.
                padStack.Rotate(new System.Drawing.PointL(padStack.SharedPointX, padStack.SharedPointY), this.PadstackAngle.Degree2Du(), false);
                padStack.Move(Point.PointX, Point.PointY);

                (new PlacePadstackConverter()).CheckAndCenter(padStack);
                // CheckAndCenter runs on the fully placed stack before it joins the result.
                result.Add(padStack);
            }

            // Runs over every via stack in the result, including the placed stack and any that
            // came from loose objects, to set keep-alive and the description and to strip inner
            // pads that are not on the span ends.
            AddViaStackRange(result, from, to);

            // Unplaced pads from the definition are placed separately with the primitive's net,
            // angle and point.
            var result3 = AddUnplacedPad(padStackData, layerDictionary);
            result.AddRange(result3);

            // WirebondPad comes from the base class; when it is set, the pin number carries the
            // name of the wirebond enum member.
            if (padStack != null && this.WirebondPad)
            {
                padStack.SharedPinNo = RenranoDataIO._2010c.WirebondType.wirebond.ToString();
            }

            // A stack without a drill is split by SeparateUnplaceLayer; the original is swapped
            // for the pieces only when at least one piece exists.
            if (padStack != null && padStack.SharedDrill == null)
            {
                var result4 = SeparateUnplaceLayer(padStack);

                if(result4.Any())
                {
                    result.Remove(padStack);
                    result.AddRange(result4);
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the definition's objects. A stack that is unplated or has no drill becomes the
        /// current stack as is, while a plated, drilled one is rebuilt as a ViaStack that takes
        /// over its inner objects and is kept alive when unconnected. If the definition has several
        /// stacks, the last one wins. Polygons are rotated about the origin and moved to Point;
        /// every non-stack object is returned in the list.
        /// </summary>
        private (List<Data.PCB.AbstractData>, PadStack) CreateCutout(PadStackData padStackData, PadStack padStack)
        {
            (List<Data.PCB.AbstractData>, PadStack) result = (new List<Data.PCB.AbstractData>(), new PadStack());
            // The tuple's new PadStack is discarded at once; the caller's stack, null in
            // ToObjects, is the starting value.
            result.Item2 = padStack;

            foreach (var data in padStackData.ToObjects())
            {
                if (data == null)
                {
                    continue;
                }

                if (data.ItemType.Equals(PCBItemType.PadStack))
                {
                    if (!data.SharedPlated || data.SharedDrill == null)
                    {
                        result.Item2 = data as PadStack;
                        continue;
                    }

                    result.Item2 = new Data.PCB.ViaStack();

                    foreach (var data2 in data.SharedInnerObjects.Objects)
                    {
                        // Each moved object is re-parented before it is added, so it no longer
                        // points at the definition's stack.
                        data2.ParentData = result.Item2;
                        result.Item2.SharedInnerObjects.Add(data2);
                    }

                    result.Item2.SharedKeepAliveUnderUnconnection = true;
                }
                else
                {
                    if (data.ItemType == PCBItemType.Polygon)
                    {
                        data.Rotate(new System.Drawing.PointL(0, 0), PadstackAngle.Degree2Du(), false);
                        data.Move(Point.PointX, Point.PointY);
                    }

                    result.Item1.Add(data);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds each pad the definition yields for the layer dictionary, first removing any pad
        /// already on the same layer and layer type; non-pad objects are ignored. Returns the input
        /// stack, a new stack if there were pads but no stack, or null when both are absent.
        /// </summary>
        private PadStack CreateCutout(PadStackData padStackData, PadStack newPadStack, Dictionary<long, string> layerDictionary)
        {
            foreach (var data in padStackData.GetPadStack(layerDictionary))
            {
                var radiusData = data as Data.PCB.AbstractPad;

                if (radiusData == null)
                {
                    continue;
                }

                if (newPadStack == null)
                {
                    newPadStack = new PadStack();
                }

                newPadStack.RemovePad(data.SharedLayer, data.SharedLayerType);

                data.ParentData = newPadStack;
                newPadStack.SharedInnerObjects.Add(data as Data.PCB.AbstractPad);
            }

            return newPadStack;
        }

        /// <summary>
        /// When From equals To, every inner object is moved to that single layer. Objects then on
        /// the last board layer are renumbered to 255 and go through the same replace step
        /// (RemovePad, then Add) used elsewhere. If any were renumbered, the stack is mirrored
        /// about its CenterPoint.
        /// </summary>
        private void CorrectCutout(PadStack newPadStack)
        {
            var removeList = new HashSet<Renrano.Data.PCB.AbstractData>();

            foreach (var data in newPadStack.SharedInnerObjects.Objects)
            {
                var from = From;
                var to = To;

                if (from == to)
                {
                    data.SharedLayer = From;
                }

                if (data.SharedLayer == LayerList.PCBLayer.LayerCount)
                {
                    // 未配置は255にする
                    data.SharedLayer = 255;

                    // Objects are collected first and re-added in a second loop, because the inner
                    // collection cannot change while it is being enumerated.
                    removeList.Add(data);
                }
            }

            foreach (var data in removeList)
            {
                newPadStack.RemovePad(data.SharedLayer, data.SharedLayerType);
                data.ParentData = newPadStack;
                newPadStack.SharedInnerObjects.Add(data);
            }

            if (removeList.Any())
            {
                newPadStack.Mirror(newPadStack.CenterPoint(), true, false);
            }
        }

        /// <summary>
        /// Merges a pad list into the running stack. An incoming stack becomes the running stack if
        /// there is none; otherwise its pads are moved over, each replacing the pad on the same
        /// layer and layer type. A loose pad starts a new stack when none exists, or else is added
        /// under the same replace rule. Objects that are neither stacks nor pads come back in the
        /// list.
        /// </summary>
        private (List<Data.PCB.AbstractData>, PadStack) AddCutout(PadStack padStack, List<Data.PCB.AbstractData> padList)
        {
            (List<Data.PCB.AbstractData>, PadStack) result = (new List<Data.PCB.AbstractData>(), new PadStack());
            result.Item2 = padStack;

            foreach (var data in padList)
            {
                if (data.ItemType == PCBItemType.PadStack)
                {
                    if (result.Item2 == null)
                    {
                        result.Item2 = data as PadStack;
                    }
                    else if (data.SharedInnerObjects != null)
                    {
                        foreach (var data2 in data.SharedInnerObjects.Objects.Where(a => a is Data.PCB.AbstractPad))
                        {
                            result.Item2.RemovePad(data2.SharedLayer, data2.SharedLayerType);
                            data2.ParentData = result.Item2;
                            result.Item2.SharedInnerObjects.Add(data2 as Data.PCB.AbstractPad);
                        }
                    }
                }
                else if (data is Data.PCB.AbstractPad)
                {
                    if (result.Item2 == null)
                    {
                        result.Item2 = new PadStack();
                        data.ParentData = result.Item2;
                        result.Item2.SharedInnerObjects.Add(data as Data.PCB.AbstractPad);
                    }
                    else
                    {
                        var pad = data as Data.PCB.AbstractPad;

                        #region 【ToObjects】Referenceに置いているカスタムパッドを上手くみれるように修正
                        // Only for an angled or offset primitive: the pad's clearance outline
                        // (custom pads through DataCalculator) becomes a polygon, shifted by
                        // -Point and rotated by the angle about the origin, then converted back
                        // into a pad. If the outline or path is null, the pad is added unchanged.
                        if (PadstackAngle != 0 ||
                            (Point.PointX != 0 || Point.PointY != 0))
                        {
                            var vectors = pad.GetClearanceVectors(pad.SharedLayer);

                            if(data is CustomPad)
                            {
                                vectors = DataCalculator.GetClearanceVectorsAsCustomPad(pad, 0);
                            }

                            if (vectors != null)
                            {
                                var pathPoints = vectors.ToPathVertex(true);

                                if (pathPoints != null)
                                {
                                    var poly = new Data.PCB.Polygon(pad.SharedLayer, pad.SharedLayerType);

                                    foreach (var pv in pathPoints)
                                    {
                                        if (Point.PointX != 0 || Point.PointY != 0)
                                        {
                                            // Ignoring rotation, this shift cancels the later Move
                                            // by Point in ToObjects: with Point (100, 50), a
                                            // vertex at (150, 80) is stored at (50, 30) and ends
                                            // at (150, 80) again.
                                            pv.Move(-Point.PointX, -Point.PointY);
                                        }

                                        if (PadstackAngle != 0)
                                        {
                                            pv.Rotate(new System.Drawing.PointL(0, 0), PadstackAngle.Degree2Du());
                                        }
                                        poly.SharedPathVertexes.Add(pv);
                                    }

                                    pad = PadList.PathToPad(poly.GetClearanceVectors());
                                    // PathToPad builds a new pad, so the layer and layer type are
                                    // copied back from the incoming object.
                                    pad.SharedLayer = data.SharedLayer;
                                    pad.SharedLayerType = data.SharedLayerType;
                                }
                            }                            
                        }
                        #endregion

                        result.Item2.RemovePad(pad.SharedLayer, pad.SharedLayerType);
                        pad.ParentData = result.Item2;
                        result.Item2.SharedInnerObjects.Add(pad);
                    }
                }
                else
                {
                    result.Item1.Add(data);
                }
            }

            return result;
        }

        (List<Data.PCB.AbstractData>, PadStack) AddHoleCutout(PadStack newPadStack)
        {
            // A geometry's stack becomes the stack when none exists. Otherwise only its first
            // AbstractDrill is re-parented and set as the stack's drill, and the rest of that
            // stack is ignored. All non-stack objects are returned together with the possibly new
            // stack.
            var result = new List<Data.PCB.AbstractData>();
            var padStack = newPadStack;

            foreach (var key in PcbPadstackHoleGeometry)
            {
                var list = key.ToObjects();

                foreach (var data in list)
                {
                    if (data.ItemType == PCBItemType.PadStack)
                    {
                        if (padStack == null)
                        {
                            padStack = data as PadStack;
                        }
                        else
                        {
                            foreach (var data2 in data.SharedInnerObjects.Objects)
                            {
                                if (data2 is Data.PCB.AbstractDrill)
                                {
                                    data2.ParentData = padStack;
                                    padStack.SharedDrill = data2 as Data.PCB.AbstractDrill;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        result.Add(data);
                    }
                }
            }

            return (result, padStack);
        }

        /// <summary>
        /// ViaStack の from - to を設定する
        /// </summary>
        private PadStack AddViaStackRange(PadStack viaStack, int from, int to)
        {
            // Only the inner objects on layers 0 or below, or within from..to inclusive, are moved
            // into a new ViaStack that is kept alive when unconnected; nothing else from the old
            // stack is carried over. Example: from 3 and to 255 keep layers 3 and up plus
            // non-positive layers.
            var result = new ViaStack();

            foreach (var data in viaStack.SharedInnerObjects.Objects)
            {
                if (data.SharedLayer <= 0 || (data.SharedLayer >= from && data.SharedLayer <= to))
                {
                    data.ParentData = result;
                    result.SharedInnerObjects.Add(data);
                }
            }

            result.SharedKeepAliveUnderUnconnection = true;
            return result;
        }

        /// <summary>
        /// Handles each ViaStack in the list: keep-alive is set when the primitive has no net,
        /// PadstackName becomes the description when it is not empty, and inner pads on layers
        /// other than -1, from and to are removed. Example: from 2 and to 5 remove pads on layers 3
        /// and 4 but keep those on 2, 5 and -1.
        /// </summary>
        private void AddViaStackRange(List<Data.PCB.AbstractData> list, int from, int to)
        {
            foreach (var data in list)
            {
                var via = data as ViaStack;

                if (via != null)
                {
                    // Keep-alive is set only when there is no net and the item itself reports
                    // PCBItemType.ViaStack.
                    if (this.PrimNet.IsEmpty() && ((Data.PCB.AbstractData)via).ItemType.Equals(PCBItemType.ViaStack))
                    {
                        via.SharedKeepAliveUnderUnconnection = true;
                    }

                    if (!this.PadstackName.IsEmpty())
                    {
                        via.Description = this.PadstackName;
                    }

                    // Pads are gathered first and removed with one RemoveRange after the loop, so
                    // the inner collection is not changed while it is being enumerated.
                    var pads = new List<Data.PCB.AbstractPad>();

                    foreach (var data2 in via.SharedInnerObjects.Objects)
                    {
                        var pad = data2 as Data.PCB.AbstractPad;

                        if (pad != null && pad.SharedLayer != -1 && pad.SharedLayer != from && to != pad.SharedLayer)
                        {
                            pads.Add(pad);
                        }
                    }

                    if (pads.Any())
                    {
                        via.SharedInnerObjects.RemoveRange(pads);
                    }
                }
            }
        }

        /// <summary>
        /// Each cutout the definition gives for the layer dictionary takes the primitive's net, is
        /// rotated about its own point by PadstackAngle and is moved by Point. Null entries are
        /// skipped, and the HashSet drops repeated references.
        /// </summary>
        private HashSet<Data.PCB.AbstractData> AddUnplacedPad(PadStackData padStackData, Dictionary<long, string> layerDictionary)
        {
            var result = new HashSet<Data.PCB.AbstractData>();

            foreach (var data in padStackData.GetCutout(layerDictionary))
            {
                if (data != null)
                {
                    data.SharedNetName = this.PrimNet;
                    data.Rotate(new System.Drawing.PointL(data.SharedPointX, data.SharedPointY), PadstackAngle.Degree2Du(), false);
                    data.Move(Point.PointX, Point.PointY);
                    result.Add(data);
                }
            }

            return result;
        }

        /// <summary>
        /// Splits a drill-less stack into at most two clones: one with the pads whose Layer is 1
        /// and one with the pads on 255; pads on any other layer go into neither. Each clone is a
        /// Clone(true) copy whose inner objects are cleared, refilled with the original pad objects
        /// and re-parented to it. An empty group yields no clone, so the result can be empty.
        /// </summary>
        private HashSet<Data.PCB.AbstractData> SeparateUnplaceLayer(PadStack padStack)
        {
            var result = new HashSet<Data.PCB.AbstractData>();

            var copper = new HashSet<Data.PCB.AbstractPad>();
            var others = new HashSet<Data.PCB.AbstractPad>();

            foreach (var pad in padStack.SharedInnerObjects.Pads)
            {
                if(pad.Layer == 1)
                {
                    copper.Add(pad);
                }
                else if (pad.Layer == 255)
                {
                    others.Add(pad);
                }
            }

            if (copper.Any())
            {
                var childCopper = padStack.Clone(true);
                childCopper.SharedInnerObjects.Clear();
                childCopper.SharedInnerObjects.AddRange(copper);

                foreach (var pad in childCopper.SharedInnerObjects.Pads)
                {
                    pad.ParentData = childCopper;
                }

                result.Add(childCopper);
            }

            if(others.Any())
            {
                var childOthers = padStack.Clone(true);
                childOthers.SharedInnerObjects.Clear();
                childOthers.SharedInnerObjects.AddRange(others);

                foreach (var pad in childOthers.SharedInnerObjects.Pads)
                {
                    pad.ParentData = childOthers;
                }

                result.Add(childOthers);
            }

            return result;
        }
        #endregion
    }
}
