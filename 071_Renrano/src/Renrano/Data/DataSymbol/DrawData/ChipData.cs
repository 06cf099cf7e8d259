/*
 * Holds the editable data for a surface-mount chip symbol and turns it into drawing objects. The
 * Global and Calc settings are built lazily from the parent's DataSymbolEnvironment the first time
 * they are read, so that environment must be captured before either is touched. Draw checks the
 * five body dimensions, then holds a property-event section on each of them while it clears
 * objList and DimDictionary and rebuilds the component, assembly, silkscreen, land pattern,
 * fiducial and name objects in a fixed order. CreateComponent lays out top, side and end views
 * with labelled dimensions. GetDataSymbolConfig and SetDataSymbolConfig map this data to and from
 * a DataSymbolDataConfig, which SaveEnv and ReadEnv pass to the environment.
 */
using System;

using Renrano.Data.DataSymbol;

using Renrano.Type;

using Renrano.Data.Serialize.Config;

using Renrano.Data.Web;

using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

using Renrano.Utility.Dialog;

namespace Renrano.Data.DataSymbol.DrawData
{
    using Line = Renrano.Data.PCB.Line;
    /// <summary>
    /// チップ部品を表すデータクラスです。
    /// </summary>
    public class ChipData : AbstractData
    {
        //--プロパティ(フィールドRead/Write)--//
        private DataSymbolEnvironment DataSymbolEnv;
        /// <summary>
        /// PcbEnv is kept from the parent. Each underscore field backs a property below and stays
        /// null until that property's getter first runs, except _SymbolType, which the constructor
        /// sets.
        /// </summary>
        private PCBEnvironment PcbEnv;
        private DataSymbolType _SymbolType;
        private Component _Component;
        private LandPattern _Land;
        private DataSymbolGlobalSettingsConfig _Global;
        private DataSymbolCalcSettingsConfig _Calc;
        //--プロパティ-----------------------//

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ChipData(DataSymbolDataManager Parent)
        {
            // DataSymbolEnv must be assigned before Global or Calc is read, because their getters
            // build their values from it; the Global read two lines down depends on this order.
            DataSymbolEnv = Parent.DataSymbolEnvironment;
            PcbEnv = Parent.PCBEnvironment;
            // SymbolType is set before Component is first touched, because the Component getter
            // creates the object with whatever SymbolType holds at that moment.
            SymbolType = DataSymbolType.SMD_Chip;
            // Reading Component and Global here triggers their lazy creation, so the header's unit
            // wrap starts out equal to the global units setting.
            Component.Hedder.UnitWrap = Global.UnitsWrap;
        }

        //実装
        #region プロパティ

        /// <summary>
        /// シンボルタイプを表すプロパティ
        /// </summary>
        public override DataSymbolType SymbolType
        {
            get
            {
                return _SymbolType;
            }
            set
            {
                _SymbolType = value;
            }
        }

        /// <summary>
        /// 部品情報のプロパティ
        /// </summary>
        public override Component Component
        {
            // Creates the Component on first read, using the current symbol type. Assigning null
            // through the setter makes the next read create a fresh one.
            get
            {
                if (_Component == null)
                {
                    _Component = new Component(SymbolType);
                }
                return _Component;
            }

            set
            {
                _Component = value;
            }
        }

        /// <summary>
        /// ランドパターン情報のプロパティ
        /// </summary>
        public override LandPattern Land
        {
            // Lazily creates an empty LandPattern. A null assignment is replaced by a new instance
            // on the next read.
            get
            {
                if (_Land == null)
                {
                    _Land = new LandPattern();
                }

                return _Land;
            }

            set
            {
                _Land = value;
            }
        }

        /// <summary>
        /// 大域的な設定情報のプロパティ
        /// </summary>
        public override DataSymbolGlobalSettingsConfig Global
        {
            // On first read this keeps the result of DeepClone_Extend on the environment's global
            // settings, so later reads and edits all go through that one instance until the setter
            // replaces it.
            get
            {
                if (_Global == null)
                {
                    _Global = (DataSymbolGlobalSettingsConfig)DataSymbolEnv.DataSymbolGlobalSettings.DeepClone_Extend();
                }
                return _Global;
            }
            set
            {
                _Global = value;
            }
        }

        /// <summary>
        /// 個々のシンボルの要素に対する設定情報のプロパティ
        /// </summary>
        public override DataSymbolCalcSettingsConfig Calc
        {
            get
            {
                if (_Calc == null)
                {
                    // Scans the SMD settings list returned by DeepClone_Extend and keeps the entry
                    // whose SymbolTypeWrap is SMD_Chip. If several entries match, the last one
                    // wins. If none matches, _Calc stays null, the scan repeats on the next read,
                    // and the getter returns null.
                    var dataSettings = (DataSymbolSMDSettingsConfig)DataSymbolEnv.DataSymbolSMDSettings.DeepClone_Extend();

                    foreach (var item in dataSettings.DataSymbolSMDSettings)
                    {
                        if (item.SymbolTypeWrap == DataSymbolType.SMD_Chip)
                        {
                            _Calc = item;
                        }
                    }
                }
                return _Calc;
            }
            set
            {
                _Calc = value;
            }
        }

        /// <summary>
        /// フィデューシャルマークのプロパティ
        /// </summary>
        public override DataSymbolFiducialsConfig Fid
        {
            get
            {
                // Unlike the other settings, this is read from the static
                // DataSymbolEnvironment.Share on every access rather than from the parent's
                // environment, and it has no backing field or setter.
                return DataSymbolEnvironment.Share.DataSymbolFiducialsSettings;
            }
        }
        #endregion

        /// <summary>
        /// デモデータのセッターです。
        /// </summary>
        public override void SetDemoData()
        {            
            var calc = Calc;
            // Makes the second entry of TerminalType the active terminal type, so the list must
            // hold at least two entries. Calc must also be non-null here, or the assignment
            // throws.
            calc.ActiveTerminalTypeWrap = Calc.TerminalType[1];
            // Family is compared by exact, case-sensitive string equality. Each branch, including
            // the fallback, sets L1 to 1.6, W1 to 0.8, H1 to 0.45, and T1 and T2 to 0.3, with Min
            // equal to Max for every dimension.
            if (this.Component.Hedder.Family == "CapNP")
            {
                this.Component.CompDimens.L1.Min = 1.6;
                this.Component.CompDimens.L1.Max = 1.6;
                this.Component.CompDimens.W1.Min = 0.8;
                this.Component.CompDimens.W1.Max = 0.8;
                this.Component.CompDimens.H1.Min = 0.45;
                this.Component.CompDimens.H1.Max = 0.45;
                this.Component.CompDimens.T1.Min = 0.3;
                this.Component.CompDimens.T1.Max = 0.3;
                this.Component.CompDimens.T2.Min = 0.3;
                this.Component.CompDimens.T2.Max = 0.3;
            }
            else if (this.Component.Hedder.Family == "CapP")
            {
                this.Component.CompDimens.L1.Min = 1.6;
                this.Component.CompDimens.L1.Max = 1.6;
                this.Component.CompDimens.W1.Min = 0.8;
                this.Component.CompDimens.W1.Max = 0.8;
                this.Component.CompDimens.H1.Min = 0.45;
                this.Component.CompDimens.H1.Max = 0.45;
                this.Component.CompDimens.T1.Min = 0.3;
                this.Component.CompDimens.T1.Max = 0.3;
                this.Component.CompDimens.T2.Min = 0.3;
                this.Component.CompDimens.T2.Max = 0.3;
            }
            else if (this.Component.Hedder.Family == "CapW")
            {
                this.Component.CompDimens.L1.Min = 1.6;
                this.Component.CompDimens.L1.Max = 1.6;
                this.Component.CompDimens.W1.Min = 0.8;
                this.Component.CompDimens.W1.Max = 0.8;
                this.Component.CompDimens.H1.Min = 0.45;
                this.Component.CompDimens.H1.Max = 0.45;
                this.Component.CompDimens.T1.Min = 0.3;
                this.Component.CompDimens.T1.Max = 0.3;
                this.Component.CompDimens.T2.Min = 0.3;
                this.Component.CompDimens.T2.Max = 0.3;
            }
            else if (this.Component.Hedder.Family == "Dio")
            {
                this.Component.CompDimens.L1.Min = 1.6;
                this.Component.CompDimens.L1.Max = 1.6;
                this.Component.CompDimens.W1.Min = 0.8;
                this.Component.CompDimens.W1.Max = 0.8;
                this.Component.CompDimens.H1.Min = 0.45;
                this.Component.CompDimens.H1.Max = 0.45;
                this.Component.CompDimens.T1.Min = 0.3;
                this.Component.CompDimens.T1.Max = 0.3;
                this.Component.CompDimens.T2.Min = 0.3;
                this.Component.CompDimens.T2.Max = 0.3;
            }
            else if (this.Component.Hedder.Family == "Ind")
            {
                this.Component.CompDimens.L1.Min = 1.6;
                this.Component.CompDimens.L1.Max = 1.6;
                this.Component.CompDimens.W1.Min = 0.8;
                this.Component.CompDimens.W1.Max = 0.8;
                this.Component.CompDimens.H1.Min = 0.45;
                this.Component.CompDimens.H1.Max = 0.45;
                this.Component.CompDimens.T1.Min = 0.3;
                this.Component.CompDimens.T1.Max = 0.3;
                this.Component.CompDimens.T2.Min = 0.3;
                this.Component.CompDimens.T2.Max = 0.3;
            }
            else if (this.Component.Hedder.Family == "Led")
            {
                this.Component.CompDimens.L1.Min = 1.6;
                this.Component.CompDimens.L1.Max = 1.6;
                this.Component.CompDimens.W1.Min = 0.8;
                this.Component.CompDimens.W1.Max = 0.8;
                this.Component.CompDimens.H1.Min = 0.45;
                this.Component.CompDimens.H1.Max = 0.45;
                this.Component.CompDimens.T1.Min = 0.3;
                this.Component.CompDimens.T1.Max = 0.3;
                this.Component.CompDimens.T2.Min = 0.3;
                this.Component.CompDimens.T2.Max = 0.3;
            }
            else
            {
                this.Component.CompDimens.L1.Min = 1.6;
                this.Component.CompDimens.L1.Max = 1.6;
                this.Component.CompDimens.W1.Min = 0.8;
                this.Component.CompDimens.W1.Max = 0.8;
                this.Component.CompDimens.H1.Min = 0.45;
                this.Component.CompDimens.H1.Max = 0.45;
                this.Component.CompDimens.T1.Min = 0.3;
                this.Component.CompDimens.T1.Max = 0.3;
                this.Component.CompDimens.T2.Min = 0.3;
                this.Component.CompDimens.T2.Max = 0.3;
            }


            //Pinの情報はチップ部品では使わない
            this.Component.Pins.PinControlInfo = null;

            // Drawing runs right after the demo values are set, so the range checks see them. A
            // failure is only shown in the caution dialog and is not passed back to the caller.
            var result = DrawAll();

            if (!result.isSucceeded)
            {
                MessageDialog.Show(result.errorMessage, MessageDialog.CaptionType.Caution);
            }
        }


        /// <summary>
        /// データをクリアする
        /// </summary>
        public override void ClearValue()
        {
            // Zeroes Min and Max of all five body dimensions. Pins, settings and drawn objects are
            // left as they are, and nothing is redrawn here.
            Component.CompDimens.L1.Min = 0;
            Component.CompDimens.L1.Max = 0;
            Component.CompDimens.T1.Min = 0;
            Component.CompDimens.T1.Max = 0;
            Component.CompDimens.T2.Min = 0;
            Component.CompDimens.T2.Max = 0;
            Component.CompDimens.W1.Min = 0;
            Component.CompDimens.W1.Max = 0;
            Component.CompDimens.H1.Min = 0;
            Component.CompDimens.H1.Max = 0;
        }
        /// <summary>
        /// ランドパターンを含め、部品の一連の値を検知し生成手法に受け渡します
        /// </summary>
        public override (bool isSucceeded, string errorMessage) Draw(bool isToPlace)
        {
            // errorMessage first holds only the name of the failing dimension; on return it is
            // inserted into the S006532 message.
            var errorMessage = string.Empty;
            var isValid = true;

            //値が範囲に収まっているかのチェック
            if (!Component.CompDimens.L1.Validate())
            {
                // Checks stop at the first failure, in the order L1, W1, H1, T1, T2, so only one
                // name is reported. For example, if L1 and T2 are both invalid, the message names
                // L1.
                errorMessage = Component.CompDimens.L1.Name;
                isValid = false;
            }
            else if (!Component.CompDimens.W1.Validate())
            {
                errorMessage = Component.CompDimens.W1.Name;
                isValid = false;
            }
            else if (!Component.CompDimens.H1.Validate())
            {
                errorMessage = Component.CompDimens.H1.Name;
                isValid = false;
            }
            else if (!Component.CompDimens.T1.Validate())
            {
                errorMessage = Component.CompDimens.T1.Name;
                isValid = false;
            }
            else if (!Component.CompDimens.T2.Validate())
            {
                errorMessage = Component.CompDimens.T2.Name;
                isValid = false;
            }

            if (!isValid)
            {
                // On failure, isError is set and nothing is cleared, so the objects from the
                // previous successful Draw stay in objList.
                isError = true;
                return (false, Renrano_.Message(LM.Message.S006532).F(errorMessage));
            }

            // Each using opens a change section on one dimension's BlockPropertyEvent and disposes
            // it when its block ends, even if an exception is thrown. All five sections therefore
            // cover the whole rebuild, and they close in reverse order, H1 first.
            using (Component.CompDimens.L1.BlockPropertyEvent.CreateSection_Change(true))
            {
                using (Component.CompDimens.T1.BlockPropertyEvent.CreateSection_Change(true))
                {
                    using (Component.CompDimens.T2.BlockPropertyEvent.CreateSection_Change(true))
                    {
                        using (Component.CompDimens.W1.BlockPropertyEvent.CreateSection_Change(true))
                        {
                            using (Component.CompDimens.H1.BlockPropertyEvent.CreateSection_Change(true))
                            {
                                //もし過去にデータがあれば、リフレッシュ
                                objList.Clear();
                                // objList and DimDictionary are emptied before regenerating.
                                // Without this, a second Draw would append duplicate objects, and
                                // DimDictionary.Add would throw on a key that already exists, such
                                // as L.
                                DimDictionary.Clear();
                                isError = false;

                                // Defaults are applied before any generator runs, so every Create
                                // call below reads the updated data.
                                DimensionCalculator.ApplySymbolDefaults(this);
                                // With isToPlace true, the component views and their L, H, T1, T2
                                // and W dictionary entries are skipped, but every other object is
                                // still built.
                                if (!isToPlace)
                                {
                                    CreateComponent(this);
                                }
                                CreateAssembly(this);
                                CreateKeepOut(this);
                                //チップ部品の場合、パッドのみ作成する場合でも、シルク線が生成される
                                CreateSilk(this);
                                CreateLandPattern(this);
                                SetFiducial(this);
                                ModuleCommon.CreateName(this);
                            }
                        }
                    }
                }
            }
            // Success is reported whenever validation passes; the generator calls return nothing
            // that is checked here.
            return (true, string.Empty);
        }

        /// <summary>
        /// ランドパターンの付加、削除を行います。
        /// </summary>
        public override void VisiblePad(bool visible, int index)
        {
            // true adds the pad at index through ModuleCommon.AddPad, and false removes it through
            // ModuleCommon.DeletePad; index is passed unchanged to both.
            if (visible)
            {
                // パッドを付加する処理
                ModuleCommon.AddPad(this, index);
            }
            else
            {
                // パッドを削除する処理
                ModuleCommon.DeletePad(this, index);
            }
        }

        /// <summary>
        /// 部品情報を表示する図形情報を生成する
        /// </summary>
        public static void CreateComponent(AbstractData data)
        {
            // The cast throws InvalidCastException when data is not a ChipData, so only chip
            // symbols can be passed in.
            var datasheet = (ChipData)data;
            // Every length below goes through UnitConvForDataSymbol with this unit type before it
            // is used as a coordinate.
            UnitType unitType = datasheet.Component.Hedder.Unit.ToUnitType();
            // The line width is 0.01 mm. dimDist is 5 mm: it is the gap between the top view and
            // the side view below it, and between the top view and the end view to its left.
            long width = UnitConverterD.Mm2Du(0.01);
            long dimDist = UnitConverterD.Mm2Du(5);
            long xBase = 0, yBase = 0;
            long x = xBase, y = yBase;

            //部品図形のデータ生成
            var l1 = datasheet.Component.CompDimens.L1.Nom;
            // The top view uses nominal values, while the height drawing further down uses H1.Max
            // instead.
            var w1 = datasheet.Component.CompDimens.W1.Nom;
            var t1 = datasheet.Component.CompDimens.T1.Nom;
            var t2 = datasheet.Component.CompDimens.T2.Nom;
            //全体の長方形の軸となる線
            data.objList.Add(new Line(x, y, x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y, LineType.Solid, width, 0, "Component"));
            // The top view is a rectangle with corners (0, 0) and (L1, -W1), so the body extends
            // into negative y from the origin.
            data.objList.Add(new Line(x, y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));
            data.objList.Add(new Line(x, y, x, y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y, x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));

            //左と右のラインの線
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(unitType, t1), y, x + ModuleCommon.UnitConvForDataSymbol(unitType, t1), y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));
            // The two inner lines at x = T1 and x = L1 - T2 mark the terminal edges. For L1 1.6
            // with T1 and T2 both 0.3, they sit at 0.3 and 1.3 before conversion.
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(unitType, l1) - ModuleCommon.UnitConvForDataSymbol(unitType, t2), y, x + ModuleCommon.UnitConvForDataSymbol(unitType, l1) - ModuleCommon.UnitConvForDataSymbol(unitType, t2), y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));
            // The side view's baseline is placed W1 plus 5 mm below the origin; for example, with
            // W1 0.8 and millimetre units, y is -5.8 mm.
            y = yBase - ModuleCommon.UnitConvForDataSymbol(unitType, w1) - dimDist;
            data.objList.Add(new Line(x, y, x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y, LineType.Solid, width, 0, "Component"));
            //ロング外形寸法
            var dimX = (x + x + ModuleCommon.UnitConvForDataSymbol(unitType, l1)) / 2;
            // The L label sits 1 mm above the baseline, at the midpoint of the body length.
            var dimY = y + UnitConverterD.Mm2Du(1);
            data.objList.Add(ModuleCommon.CreateDimension(l1, LengthDimensionType.Horizontal, unitType, "ComponentDimension", x, y, x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y, dimX, dimY));
            // Each DimDictionary entry stores, under a fixed key, the ID of the last object added,
            // which is the dimension created on the line before.
            data.DimDictionary.Add("L", data.objList[data.objList.Count - 1].ID);

            // The side view height comes from H1.Max rather than Nom, and the same value is halved
            // into H1.Half at the end.
            var h1 = datasheet.Component.CompDimens.H1.Max;

            // The side view is a box running from the baseline down by H1, with lines at T1 and L1
            // - T2 repeating the terminal edges.
            data.objList.Add(new Line(x, y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), LineType.Solid, width, 0, "Component"));
            data.objList.Add(new Line(x, y, x, y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), LineType.Solid, width, 0, "Component"));
            // The H label is placed 1 mm left of the box and centred vertically on it.
            dimX = x + UnitConverterD.Mm2Du(-1);
            dimY = (y + y - ModuleCommon.UnitConvForDataSymbol(unitType, h1)) / 2;
            data.objList.Add(ModuleCommon.CreateDimension(h1, LengthDimensionType.Vertical, unitType, "ComponentDimension", x, y, x, y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), dimX, dimY));
            data.DimDictionary.Add("H", data.objList[data.objList.Count - 1].ID);
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y, x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), LineType.Solid, width, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(unitType, t1), y, x + ModuleCommon.UnitConvForDataSymbol(unitType, t1), y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), LineType.Solid, width, 0, "Component"));
            // The T1 label is placed T1 to the left of the origin and 1 mm below the bottom edge.
            // dimY is then reused for the T2 label, so both labels share that height.
            dimX = x - ModuleCommon.UnitConvForDataSymbol(unitType, t1);
            dimY = y - ModuleCommon.UnitConvForDataSymbol(unitType, h1) + UnitConverterD.Mm2Du(-1);
            data.objList.Add(ModuleCommon.CreateDimension(t1, LengthDimensionType.Horizontal, unitType, "ComponentDimension", x, y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), x + ModuleCommon.UnitConvForDataSymbol(unitType, t1), y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), dimX, dimY));
            data.DimDictionary.Add("T1", data.objList[data.objList.Count - 1].ID);
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(unitType, l1) - ModuleCommon.UnitConvForDataSymbol(unitType, t2), y, x + ModuleCommon.UnitConvForDataSymbol(unitType, l1) - ModuleCommon.UnitConvForDataSymbol(unitType, t2), y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), LineType.Solid, width, 0, "Component"));
            // The T2 label's x is L1 - 2·T2, one more terminal width to the left of the T2 edge.
            // For L1 1.6 and T2 0.3, that is 1.0 before conversion.
            dimX = x + ModuleCommon.UnitConvForDataSymbol(unitType, l1) - ModuleCommon.UnitConvForDataSymbol(unitType, t2 * 2);
            data.objList.Add(ModuleCommon.CreateDimension(t2, LengthDimensionType.Horizontal, unitType, "ComponentDimension", x + ModuleCommon.UnitConvForDataSymbol(unitType, l1), y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), x + ModuleCommon.UnitConvForDataSymbol(unitType, l1) - ModuleCommon.UnitConvForDataSymbol(unitType, t2), y - ModuleCommon.UnitConvForDataSymbol(unitType, h1), dimX, dimY));
            data.DimDictionary.Add("T2", data.objList[data.objList.Count - 1].ID);

            // For the end view, x moves 5 mm left of the top view and y returns to the origin. A
            // box H1 wide and W1 tall is then drawn to the left of that x.
            x -= dimDist;
            y = yBase;
            data.objList.Add(new Line(x, y, x - ModuleCommon.UnitConvForDataSymbol(unitType, h1), y, LineType.Solid, width, 0, "Component"));
            data.objList.Add(new Line(x, y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), x - ModuleCommon.UnitConvForDataSymbol(unitType, h1), y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));
            data.objList.Add(new Line(x - ModuleCommon.UnitConvForDataSymbol(unitType, h1), y, x - ModuleCommon.UnitConvForDataSymbol(unitType, h1), y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));
            data.objList.Add(new Line(x, y, x, y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), LineType.Solid, width, 0, "Component"));
            //幅寸法
            dimX = x + UnitConverterD.Mm2Du(1);
            // The W label sits 1 mm right of the box's right edge and is centred vertically on W1.
            dimY = (y + y - ModuleCommon.UnitConvForDataSymbol(unitType, w1)) / 2;
            data.objList.Add(ModuleCommon.CreateDimension(w1, LengthDimensionType.Vertical, unitType, "ComponentDimension", x, y, x, y - ModuleCommon.UnitConvForDataSymbol(unitType, w1), dimX, dimY));
            data.DimDictionary.Add("W", data.objList[data.objList.Count - 1].ID);
            // H1.Half is H1.Max halved and rounded to five decimals; for example, an H1.Max of
            // 0.45 gives 0.225.
            datasheet.Component.CompDimens.H1.Half = DimensionCalculator.RoundToFiveDecimals(datasheet.Component.CompDimens.H1.Max / 2);
        }

        /// <summary>
        /// コートヤード情報を表示する図形情報を生成する
        /// </summary>
        public static void CreateCourtyard(AbstractData data)
        {
            SymbolGenerator.CreateCourtyard(data);
        }

        /// <summary>
        /// 組立情報を表示する図形情報を生成する
        /// </summary>
        public static void CreateAssembly(AbstractData data)
        {
            SymbolGenerator.CreateAssemblyOutline(data);
        }

        /// <summary>
        /// キープアウト情報を表示する図形情報を生成する
        /// </summary>
        public static void CreateKeepOut(AbstractData data)
        {
            //先方の要求でチップ部品のケースはなしとなった。
        }

        /// <summary>
        /// シルク情報を表示する図形情報を生成する
        /// </summary>
        public static void CreateSilk(AbstractData data)
        {
            SymbolGenerator.CreateSilkscreen(data);
        }

        /// <summary>
        /// ランドパターンを表示する図形情報を生成する
        /// </summary>
        public static void CreateLandPattern(AbstractData data)
        {
            SymbolGenerator.CreatePadsAndDimensions(data);
        }

        /// <summary>
        /// 部品の3D形状を表示する図形情報を生成する
        /// </summary>
        public static void Create3DBody(AbstractData data)
        {
            SymbolGenerator.CreateBodySilkscreen(data);
        }

        /// <summary>
        /// フィデューシャルマークを設置する関数
        /// </summary>
        public static void SetFiducial(AbstractData data)
        {
            ModuleCommon.SetFiducial(data);
        }

        //Serializeの実装
        #region Serialize
        /// <summary>
        /// RAMに存在するデータを<see cref="DataSymbolDataConfig"/>にシリアライズする。
        /// </summary>
        /// <returns></returns>
        private Serialize.Config.DataSymbolDataConfig GetDataSymbolConfig()
        {
            // Settings, rules and drafting are written only when their active type is USER, and
            // are null otherwise; the active environment and the terminal type are always written.
            // SetDataSymbolConfig treats a null field as "leave this setting as it is".
            return new Serialize.Config.DataSymbolDataConfig
            {
                Component = Component,
                SMDSettingsBaseA = Calc.GetActiveTerminalSetting().ActiveSettingsWrap == DataSymbolSettingType.USER
                ? Calc.GetActiveTerminalSetting().GetActiveSettings()
                : null,
                SMDEnvironmentBaseA = Calc.GetActiveTerminalSetting().GetActiveEnvironment(),
                TerminalTypeClass = Calc.ActiveTerminalTypeWrap,
                Rules = Global.ActiveRulesWrap == DataSymbolSettingType.USER
                ? Global.GetActiveRules()
                : null,
                Drafting = Global.ActiveDraftingWrap == DataSymbolSettingType.USER
                ? Global.GetActiveDrafting()
                : null
            };
        }

        /// <summary>
        /// <see cref="DataSymbolDataConfig"/>からデシリアライズする。
        /// </summary>
        /// <param name="data"></param>
        private void SetDataSymbolConfig(DataSymbolDataConfig data)
        {
            // The loaded Component replaces the current one entirely. The terminal type is
            // assigned before GetActiveTerminalSetting is read below.
            Component = data.Component;
            Calc.ActiveTerminalTypeWrap = data.TerminalTypeClass;

            //====METHOD====//
            //下記のような形で一段階ずつ取り出していく。
            var cal = Calc.GetActiveTerminalSetting();
            // A stored user setting is put into slot 0 of Settings and its active type is set to
            // USER, mirroring the check in GetDataSymbolConfig.
            if (data.SMDSettingsBaseA != null)
            {
                cal.ActiveSettingsWrap = DataSymbolSettingType.USER;
                cal.Settings[0] = data.SMDSettingsBaseA;
            }
            if (data.SMDEnvironmentBaseA != null)
            {
                // The stored environment replaces the first non-null entry whose setting type
                // equals the stored one. If no entry matches, only the active environment type
                // changes.
                cal.ActiveEnvironmentWrap = data.SMDEnvironmentBaseA.SettingTypeWrap;

                for (int i = 0; i < cal.Environment.Count; i++)
                {
                    if (cal.Environment[i] == null) continue;
                    if (cal.Environment[i].SettingTypeWrap == cal.ActiveEnvironmentWrap)
                    {
                        cal.Environment[i] = data.SMDEnvironmentBaseA;
                        break;
                    }
                }
            }
            //====METHOD====//
            if (data.Rules != null)
            {
                // Rules and Drafting follow the same pattern: slot 0 and USER when present, while
                // a null leaves the current global values unchanged.
                Global.ActiveRulesWrap = DataSymbolSettingType.USER;
                Global.Rules[0] = data.Rules;
            }
            if (data.Drafting != null)
            {
                Global.ActiveDraftingWrap = DataSymbolSettingType.USER;
                Global.Drafting[0] = data.Drafting;
            }
        }

        public override bool SaveEnv(Renrano.Data.Web.Environment env)
        {
            // Returns whatever DoSerialize reports for the config built from the current data.
            return DataSymbolDataConfig.DoSerialize(GetDataSymbolConfig(), env);
        }

        public override bool ReadEnv(Renrano.Data.Web.Environment env)
        {
            // The deserialized config is applied directly, and true is returned once
            // SetDataSymbolConfig finishes; any exception thrown there propagates to the caller.
            var result = DataSymbolDataConfig.DoDeserialize(env);

            SetDataSymbolConfig(result);

            return true;
        }
        #endregion
    }
}
