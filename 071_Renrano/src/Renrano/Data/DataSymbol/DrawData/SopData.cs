/*
 * Builds the drawing data for a gull-wing small outline package symbol from its nominal
 * dimensions. SopData holds the symbol's Component and LandPattern, along with lazily made copies
 * of the shared global and SMD calculation settings. Draw validates the main dimensions, clears
 * the previous object list and dimension map, applies defaults, and then runs the static Create
 * steps in a fixed order, each appending lines or dimension objects to objList. CreateComponent
 * draws a top view with pins on four edges, a side view below it and an end view to its left.
 * SaveEnv and ReadEnv move the component and the user-chosen settings to and from a serialized
 * configuration.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;


namespace Renrano.Data.DataSymbol.DrawData
{
    using Line = Renrano.Data.PCB.Line;
    /// <summary>
    /// The drawing steps reach the symbol through AbstractData members (objList, DimDictionary,
    /// Component), so Draw can hand this instance to the static Create methods. The package unit
    /// held in Component.Hedder decides how each nominal value is scaled to drawing units.
    /// </summary>
    public class SopData:AbstractData
    {
        /// <summary>
        /// データシンボルの環境シングルトンオブジェクト
        /// </summary>
        private DataSymbolEnvironment DataSymbolEnv;
        /// <summary>
        /// PCBの環境シングルトンオブジェクト
        /// </summary>
        private PCB.PCBEnvironment PcbEnv;

        /// <summary>
        /// シンボルタイプ
        /// </summary>
        private Type.DataSymbolType _SymbolType;
        /// <summary>
        /// Backing field for Component. It stays null until the getter first runs, which then
        /// builds it from SymbolType.
        /// </summary>
        private Component _Component;
        /// <summary>
        /// Backing field for Land. It is created empty on the first read of the Land property.
        /// </summary>
        private LandPattern _Land;

        /// <summary>
        /// シンボルの全体設定
        /// </summary>
        private Data.Serialize.Config.DataSymbolGlobalSettingsConfig _Global;

        /// <summary>
        /// シンボルの各種設定
        /// </summary>
        private Data.Serialize.Config.DataSymbolCalcSettingsConfig _Calc;

        /// <summary>
        /// Parent supplies both environment objects. They must be stored before anything reads
        /// Global, because that getter clones from DataSymbolEnv.
        /// </summary>
        public SopData(DataSymbolDataManager Parent)
            : base()
        {
            this.DataSymbolEnv = Parent.DataSymbolEnvironment;
            this.PcbEnv = Parent.PCBEnvironment;

            // SymbolType must be set before the first Component access, because the lazy getter
            // passes it to the Component constructor. The unit assignment below is that first
            // access, and it also triggers the Global clone.
            this.SymbolType = Type.DataSymbolType.SMD_SmallOutlinePackage;

            //単位系
            this.Component.Hedder.UnitWrap = this.Global.UnitsWrap;
        }

        /// <summary>
        /// データシンボルのSMDのシンボルタイプを取得・設定します。
        /// </summary>
        public override Type.DataSymbolType SymbolType
        {
            get { return this._SymbolType; }
            set { this._SymbolType = value; }
        }

        /// <summary>
        /// データシンボルのComponntを取得・設定します。
        /// </summary>
        public override Component Component
        {
            get
            {
                // The first read builds a Component for the current SymbolType. Changing
                // SymbolType later does not rebuild it, but assigning null through the setter
                // makes the next read create a fresh one.
                if (this._Component == null)
                {
                    this._Component = new Component(this.SymbolType);
                }

                return this._Component;
            }
            set { this._Component = value; }
        }

        /// <summary>
        /// データシンボルのLandを取得・設定します。
        /// </summary>
        public override LandPattern Land
        {
            get
            {
                // Same lazy pattern as Component: a null field is replaced by a new, empty
                // LandPattern on the next read.
                if (this._Land == null)
                {
                    this._Land = new LandPattern();
                }

                return this._Land;
            }
            set { this._Land = value; }
        }
        
        /// <summary>
        /// データシンボルの全体設定を取得・設定します。
        /// </summary>
        public override Data.Serialize.Config.DataSymbolGlobalSettingsConfig Global
        {
            get
            {
                // The clone is made once per instance, on the first read. Edits made through
                // Global act on the object returned by DeepClone_Extend, not on
                // DataSymbolEnv.DataSymbolGlobalSettings itself. Setting null forces a new clone
                // on the next read.
                if (this._Global == null)
                {
                    // 初期化時はシングルトンを取得してクローンする
                    this._Global = (Data.Serialize.Config.DataSymbolGlobalSettingsConfig)DataSymbolEnv.DataSymbolGlobalSettings.DeepClone_Extend();
                }

                return this._Global;
            }
            set { this._Global = value; }
        }

        /// <summary>
        /// データシンボルの種類別設定を取得・設定します。
        /// </summary>
        public override Data.Serialize.Config.DataSymbolCalcSettingsConfig Calc
        {
            get
            {
                // The whole SMD settings object is cloned and its list is scanned for the
                // SmallOutlinePackage entry. The loop does not break, so if several entries match,
                // the last one is kept. If none matches, _Calc stays null, null is returned, and
                // the next read clones and scans again.
                if (this._Calc == null)
                {
                    foreach (Data.Serialize.Config.DataSymbolCalcSettingsConfig item in ((Data.Serialize.Config.DataSymbolSMDSettingsConfig)DataSymbolEnv.DataSymbolSMDSettings.DeepClone_Extend()).DataSymbolSMDSettings)
                    {
                        if (item.SymbolTypeWrap == Type.DataSymbolType.SMD_SmallOutlinePackage)
                        {
                            this._Calc = item;
                        }
                    }
                }

                return this._Calc;
            }
            set { this._Calc = value; }
        }

        /// <summary>
        /// データシンボルのフィデューシャル設定を取得・設定します。
        /// </summary>
        public override Data.Serialize.Config.DataSymbolFiducialsConfig Fid
        {
            // Unlike Global and Calc, nothing is cloned or cached here. Each read returns
            // DataSymbolEnvironment.Share.DataSymbolFiducialsSettings itself, and there is no
            // setter.
            get { return DataSymbolEnvironment.Share.DataSymbolFiducialsSettings; }
        }

        #region Methods
        /// <summary>
        /// データシンボルによるデモ用データの設定を行います。
        /// </summary>
        public override void SetDemoData()
        {
            //端子タイプ
            this.Calc.ActiveTerminalTypeWrap = this.Calc.TerminalType[1];

            //装飾面
            this.Component.CompMisc.Tab = false;

            //寸法属性
            this.Component.CompDimens.Pitch = 0.65;

            //ピン番号（並びはAではAからBではBの逆）
            this.Component.Pins.B = 15;

            // Min and Max are set equal throughout, so each dimension has a single value. With L1
            // = 8.1 and A = 6.1, the leads reach (8.1 - 6.1) / 2 = 1.0 beyond each side of the
            // body along X. The terminal type is taken from the second TerminalType entry.
            this.Component.CompDimens.L1.Min = 8.1;
            this.Component.CompDimens.L1.Max = 8.1;

            //A - パッケージ外形寸法
            this.Component.CompDimens.A.Min = 6.1;
            this.Component.CompDimens.A.Max = 6.1;

            //B - パッケージ外形寸法
            this.Component.CompDimens.B.Min = 9.85;
            this.Component.CompDimens.B.Max = 9.85;

            //H1 - パッケージの高さ(モールド含む)
            this.Component.CompDimens.H1.Min = 1.3;
            this.Component.CompDimens.H1.Max = 1.3;

            //W1 - 端子幅
            this.Component.CompDimens.W1.Min = 0.25;
            this.Component.CompDimens.W1.Max = 0.25;

            //T1 - 端子全長
            this.Component.CompDimens.T1.Min = 0.5;
            this.Component.CompDimens.T1.Max = 0.5;

            //K - パッケージ外形から離れた部分測定寸法
            this.Component.CompDimens.K.Min = 0.1;
            this.Component.CompDimens.K.Max = 0.1;

            //TabW - パッケージ裏面の伝熱用パット
            this.Component.CompDimens.TabW.Min = 0;
            // Tab is switched off above, so these zero TabW and TabT values are not drawn.
            this.Component.CompDimens.TabW.Max = 0;
            //TabT - パッケージ裏面の伝熱用パット
            this.Component.CompDimens.TabT.Min = 0;
            this.Component.CompDimens.TabT.Max = 0;


            // PinControlInfo is set to null before DrawAll, so the redraw runs without whatever
            // value it held before.
            this.Component.Pins.PinControlInfo = null;


            //表示
            this.DrawAll();
        }

        /// <summary>
        /// データシンボル設定値のクリア
        /// </summary>
        public override void ClearValue()
        {
            //装飾面
            this.Component.CompMisc.Tab = false;

            //寸法属性
            this.Component.CompDimens.Pitch = 0;

            //ピン番号（並びはAではAからBではBの逆）
            this.Component.Pins.B = 0;

            // ClearValue zeroes the dimensions and the B pin count but does not redraw. The active
            // terminal type, PinControlInfo and Pins.A keep their current values.
            this.Component.CompDimens.L1.Min = 0;
            this.Component.CompDimens.L1.Max = 0;

            //T1 - 端子全長
            this.Component.CompDimens.T1.Min = 0;
            this.Component.CompDimens.T1.Max = 0;

            //W1 - 端子幅
            this.Component.CompDimens.W1.Min = 0;
            this.Component.CompDimens.W1.Max = 0;

            //TabT - パッケージ裏面の伝熱用パット
            this.Component.CompDimens.TabT.Min = 0;
            this.Component.CompDimens.TabT.Max = 0;
            //TabW - パッケージ裏面の伝熱用パット
            this.Component.CompDimens.TabW.Min = 0;
            this.Component.CompDimens.TabW.Max = 0;

            //A - パッケージ外形寸法
            this.Component.CompDimens.A.Min = 0;
            this.Component.CompDimens.A.Max = 0;

            //B - パッケージ外形寸法
            this.Component.CompDimens.B.Min = 0;
            this.Component.CompDimens.B.Max = 0;

            //H1 - パッケージの高さ(モールド含む)
            this.Component.CompDimens.H1.Min = 0;
            this.Component.CompDimens.H1.Max = 0;

            //K - パッケージ外形から離れた部分測定寸法
            this.Component.CompDimens.K.Min = 0;
            this.Component.CompDimens.K.Max = 0;
        }

        /// <summary>
        /// 描画対象のシンボルを描画します。
        /// </summary>
        /// <returns></returns>
        public override (bool isSucceeded, string errorMessage) Draw(Boolean isToPlace)
        {
            // errorTitle receives the Name of the first dimension whose Validate fails. Checks run
            // in the order L1, A, B, H1, W1, T1, K, so only the first failure is reported. TabW
            // and TabT are not validated here.
            var errorTitle = String.Empty;

            // パラメータ設定チェック
            if (!this.Component.CompDimens.L1.Validate())
            {
                errorTitle = this.Component.CompDimens.L1.Name;
            }
            else if (!this.Component.CompDimens.A.Validate())
            {
                errorTitle = this.Component.CompDimens.A.Name;
            }
            else if (!this.Component.CompDimens.B.Validate())
            {
                errorTitle = this.Component.CompDimens.B.Name;
            }
            else if (!this.Component.CompDimens.H1.Validate())
            {
                errorTitle = this.Component.CompDimens.H1.Name;
            }
            else if (!this.Component.CompDimens.W1.Validate())
            {
                errorTitle = this.Component.CompDimens.W1.Name;
            }
            else if (!this.Component.CompDimens.T1.Validate())
            {
                errorTitle = this.Component.CompDimens.T1.Name;
            }
            else if (!this.Component.CompDimens.K.Validate())
            {
                errorTitle = this.Component.CompDimens.K.Name;
            }
            else
            {
                // All nine dimensions, including the tab ones, get a change section from
                // CreateSection_Change(true) that spans the whole build. Drawing steps write back
                // into some of them: CreateComponent sets W1.Half, TabW.Half and TabT.Half. The
                // using statements dispose the sections in reverse order when the block exits,
                // including on an exception.
                using (this.Component.CompDimens.L1.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.A.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.B.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.H1.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.W1.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.T1.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.K.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.TabW.BlockPropertyEvent.CreateSection_Change(true))
                using (this.Component.CompDimens.TabT.BlockPropertyEvent.CreateSection_Change(true))
                {
                    // Clearing first is required because the Create steps only append to objList
                    // and add keys to DimDictionary. Without this, a second draw would repeat
                    // every object and dimension key.
                    this.objList.Clear();
                    this.DimDictionary.Clear();
                    this.isError = false;

                    //寸法未指定部の設定
                    DimensionCalculator.ApplySymbolDefaults(this);

                    // isToPlace skips only the Component drawing. Assembly, keep-out, silk, land
                    // pattern, fiducial and name steps run in both cases, in this order.
                    if (!isToPlace)
                    {
                        //部品部
                        CreateComponent(this);
                    }
                    //部品アセンブリ部
                    CreateAssembly(this);
                    //部品禁止部
                    CreateKeepOut(this);
                    //シルク部
                    CreateSilk(this);
                    //ランドパターン部
                    CreateLandPattern(this);

                    //フィデューシャル設定
                    SetFiducial(this);

                    //設計データ
                    ModuleCommon.CreateName(this);
                }

                // Success returns an empty message, and isError keeps the false value set above.
                return (true, string.Empty);
            }

            // This is reached only when a validation failed. Nothing was cleared or drawn, so
            // objList still holds the previous drawing. The message is formatted by F with the
            // failing dimension's name.
            this.isError = true;
            return (false, System.Renrano_.Message((System.LM.Message)398).F(errorTitle));
        }

        /// <summary>
        /// パットを見せたり隠したり
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="index"></param>
        public override void VisiblePad(Boolean visible, int index)
        {
            // When visible is true, ModuleCommon.AddPad adds the pad at index; otherwise DeletePad
            // removes it.
            if (visible) ModuleCommon.AddPad(this, index);
            else ModuleCommon.DeletePad(this, index);
        }

        /// <summary>
        /// 部品部の作成
        /// </summary>
        /// <param name="data"></param>
        public static void CreateComponent(AbstractData data)
        {
            // data must be a SopData, because the as-cast result is dereferenced on the next line
            // without a null check. Only the package unit is read through sopData; everything else
            // uses data directly.
            var sopData = data as SopData;

            //パッケージ寸法単位
            var bsu = sopData.Component.Hedder.Unit.ToUnitType();

            //0.01mmに固定
            var ls = UnitConverterD.Mm2Du(0.01);

            //各図の間隔
            var lw = UnitConverterD.Mm2Du(3);

            //基底位置
            var basex = 0L;
            var basey = 0L;

            // x and y serve as a moving origin for each view and are reassigned before every
            // section below.
            var x = basex;
            var y = basey;

            #region Component(ls)
            // Top view: the body rectangle runs from (0, 0) to (A, -B) in drawing units, so the
            // package lies in negative Y below the origin. Every nominal value goes through
            // UnitConvForDataSymbol with the package unit, while fixed offsets such as lw use
            // Mm2Du.
            var dim = data.Component.CompDimens;
            var m = data.Component.CompMisc;

            //ガルウィング　Dimensions　Package Body　寸法A
            data.objList.Add(new Line(x, y, x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom), y, Type.LineType.Solid, ls, 0, "Component"));
            //ガルウィング　Dimensions　Package Body　寸法B
            data.objList.Add(new Line(x, y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom), x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom), Type.LineType.Solid, ls, 0, "Component"));

            //ガルウィング　Dimensions　Package Body　寸法A
            data.objList.Add(new Line(x, y, x, y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom), Type.LineType.Solid, ls, 0, "Component"));
            //ガルウィング　Dimensions　Package Body　寸法B
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom), y, x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom), Type.LineType.Solid, ls, 0, "Component"));

            // W1.Half is stored on the dimension and is used by every pin loop and by the end-view
            // leads below. For the demo W1 = 0.25, it is 0.125.
            dim.W1.Half = DimensionCalculator.RoundToFiveDecimals(dim.W1.Nom / 2);


            //端子
            var p1 = 0.0;
            var p2 = 0.0;
            var x2 = 0.0;
            var x3 = 0.0;

            // Pins.A gives the pin count on the top and bottom edges, and Pins.B the count on the
            // left and right edges. With zero pins, the matching loops draw nothing.
            var pinsA = data.Component.Pins.A;
            var pinsB = data.Component.Pins.B;

            //
            //外形の上方に伸びる端子
            //

            //パッケージの端子間をcx、cyで割って中心に置いて
            var cx = DimensionCalculator.RoundToFiveDecimals((dim.A.Nom - (pinsA - 1) * dim.Pitch) / 2);
            // cx above and cy here offset the first pin centre so each row is centred on the body:
            // the row spans (pins - 1) × Pitch, and the leftover length is split evenly. With B =
            // 9.85, Pitch = 0.65 and 15 pins, cy = -((9.85 - 9.1) / 2) = -0.375. The last centre
            // is then -0.375 - 9.1 = -9.475, also 0.375 from the bottom edge at -9.85.
            var cy = DimensionCalculator.RoundToFiveDecimals(-((dim.B.Nom - (pinsB - 1) * dim.Pitch) / 2));

            x = basex;
            y = basey;
            // For the top row, x2 and x3 hold Y values despite their names. x2 = (L2 - B) / 2 is
            // the outer tip above the top edge at y = 0, and x3 = x2 - T1 is where the foot ends
            // toward the body.
            x2 = DimensionCalculator.RoundToFiveDecimals((dim.L2.Nom - dim.B.Nom) / 2);
            x3 = DimensionCalculator.RoundToFiveDecimals(x2 - dim.T1.Nom);

            // Each top pin spans p1 to p2, its centre ± W1.Half. It draws the two ends of its foot
            // at x2 and x3, plus two sides running from the tip x2 down to the body edge y.
            for (var idx = 0; idx < pinsA; idx++)
            {
                p1 = cx + dim.Pitch * (idx) - dim.W1.Half;
                p2 = cx + dim.Pitch * (idx) + dim.W1.Half;

                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x2), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x3), ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
                
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p1), y, Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p2), y, Type.LineType.Solid, ls, 0, "Component"));
            }

            //
            //外形の下方に伸びる端子
            //

            y = ModuleCommon.UnitConvForDataSymbol(bsu, -dim.B.Nom);
            // The bottom row mirrors the top. y moves to the body edge at -B, and x2 becomes (L2 -
            // B) / 2 - L2 = -(L2 + B) / 2, the outer tip below. x3 = x2 + T1 is the inner end of
            // the foot. This relies on x2 still holding the top-row value.
            x2 = DimensionCalculator.RoundToFiveDecimals(x2 - dim.L2.Nom);
            x3 = DimensionCalculator.RoundToFiveDecimals(x2 + dim.T1.Nom);

            // The bottom loop reuses cx and pinsA, so the bottom pins line up with the top ones.
            for (var idx = 0; idx < pinsA; idx++)
            {
                p1 = cx + dim.Pitch * (idx) - dim.W1.Half;
                p2 = cx + dim.Pitch * (idx) + dim.W1.Half;

                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x2), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x3), ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
                
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p1), y, Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p2), y, Type.LineType.Solid, ls, 0, "Component"));
            }

            //
            //外形の左方に伸びる端子
            //

            x = basex;
            y = basey;

            // For the left row, p1 and p2 are X values and x2, x3 are Y values. p1 = -((L1 - A) /
            // 2) is the outer tip: -1.0 for the demo L1 = 8.1 and A = 6.1. p2 = p1 + T1 = -0.5
            // ends the foot.
            p1 = DimensionCalculator.RoundToFiveDecimals(-((dim.L1.Nom - dim.A.Nom) / 2));
            p2 = DimensionCalculator.RoundToFiveDecimals(p1 + dim.T1.Nom);

            // Pin i is centred at cy - i × Pitch, so pin 0 is nearest the top; in the demo it
            // spans -0.25 to -0.5. Its long sides run from the tip p1 to the body edge x = 0, with
            // verticals at p1 and p2.
            for (var idx = 0; idx < pinsB; idx++)
            {
                x2 = cy - dim.Pitch * (idx) + dim.W1.Half;
                x3 = cy - dim.Pitch * (idx) - dim.W1.Half;

                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), x, ModuleCommon.UnitConvForDataSymbol(bsu, x2), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x3), x, ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
            }

            //
            //外形の右方に伸びる端子
            //

            x = ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom);
            // The right row reuses the left p1. Adding L1 moves the tip to A + (L1 - A) / 2: in
            // the demo, -1.0 + 8.1 = 7.1, and p2 = 7.1 - 0.5 = 6.6. The pin sides run back to x =
            // A.
            p1 = DimensionCalculator.RoundToFiveDecimals(p1 + dim.L1.Nom);
            p2 = DimensionCalculator.RoundToFiveDecimals(p1 - dim.T1.Nom);

            for (var idx = 0; idx < pinsB; idx++)
            {
                x2 = cy - dim.Pitch * (idx) + dim.W1.Half;
                x3 = cy - dim.Pitch * (idx) - dim.W1.Half;

                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), x, ModuleCommon.UnitConvForDataSymbol(bsu, x2), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x3), x, ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p1), ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x2), ModuleCommon.UnitConvForDataSymbol(bsu, p2), ModuleCommon.UnitConvForDataSymbol(bsu, x3), Type.LineType.Solid, ls, 0, "Component"));
            }

            // The tab is drawn only when CompMisc.Tab is set. It is a dotted TabW × TabT rectangle
            // centred on the body, with dimension objects for its width and height.
            if (m.Tab)
            {
                //TAB表示
                dim.TabW.Half = DimensionCalculator.RoundToFiveDecimals(dim.TabW.Nom / 2);
                dim.TabT.Half = DimensionCalculator.RoundToFiveDecimals(dim.TabT.Nom / 2);

                // x1, y1 is the tab's upper-left corner, half the spare width in from the left
                // edge and half the spare height down from the top. For example, A = 6.1 and TabW
                // = 3.1 put x1 at 1.5, converted.
                var x1 = ModuleCommon.UnitConvForDataSymbol(bsu, (dim.A.Nom - dim.TabW.Nom) / 2);
                var y1 = ModuleCommon.UnitConvForDataSymbol(bsu, -((dim.B.Nom - dim.TabT.Nom) / 2));
                data.objList.Add(new Line(x1, y1, x1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Nom), y1, Type.LineType.Dot, ls, 0, "Component"));
                data.objList.Add(new Line(x1, y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Nom), x1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Nom), y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Nom), Type.LineType.Dot, ls, 0, "Component"));
                data.objList.Add(new Line(x1, y1, x1, y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Nom), Type.LineType.Dot, ls, 0, "Component"));
                data.objList.Add(new Line(x1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Nom), y1, x1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Nom), y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Nom), Type.LineType.Dot, ls, 0, "Component"));

                var linex1 = x1;
                var liney1 = y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Nom);
                var linex2 = x1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Nom);
                var liney2 = y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Nom);
                var lineCenterX = linex1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Half);
                // The width dimension runs along the tab's bottom edge, with its text 2 mm below
                // it.
                var lineCenterY = liney1 - UnitConverterD.Mm2Du(2);

                data.objList.Add(ModuleCommon.CreateDimension(dim.TabW.Nom, Type.LengthDimensionType.Horizontal,
                    bsu, "ComponentDimension", linex1, liney1, linex2, liney2, lineCenterX, lineCenterY));
                // The dimension just added is the last item in objList, so its ID is read at Count
                // - 1 and stored under the key Wt. Every dimension below is recorded the same way
                // under its own key.
                data.DimDictionary.Add("Wt", data.objList[data.objList.Count - 1].ID);

                linex1 = x1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Nom);
                liney1 = y1;
                linex2 = x1 + ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabW.Nom);
                liney2 = y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Nom);
                // The height dimension runs along the tab's right edge, with its text 4 mm further
                // right and centred at TabT.Half.
                lineCenterX = linex2 + UnitConverterD.Mm2Du(4);
                lineCenterY = y1 - ModuleCommon.UnitConvForDataSymbol(bsu, dim.TabT.Half);

                data.objList.Add(ModuleCommon.CreateDimension(dim.TabT.Nom, Type.LengthDimensionType.Vertical,
                    bsu, "ComponentDimension", linex1, liney1, linex2, liney2, lineCenterX, lineCenterY));
                data.DimDictionary.Add("Tt", data.objList[data.objList.Count - 1].ID);
            }

            //
            //「V」字
            //

            //本体
            x = UnitConverterD.Mm2Du(0.1);
            // The side view sits lw (3 mm) below the body's bottom edge. Its body is w1 = H1 - K
            // tall and runs from 0.1 mm to A - 0.1 mm, with both ends bent outward by 0.1 mm at
            // mid-height w2. For the demo H1 = 1.3 and K = 0.1, w1 = 1.2 and w2 = 0.6.
            y = basey - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) - lw;

            var w1 = dim.H1.Nom - dim.K.Nom;
            var w2 = DimensionCalculator.RoundToFiveDecimals(w1 / 2);
            // w3 passes through UnitConvForDataSymbol, so it is a length in the package unit, not
            // in millimetres. The lead foot is drawn between depths H1 - w3 and H1, and w4 is half
            // of w3.
            var w3 = 0.2;
            var w4 = w3 / 2; //w3/2

            // These are the top and bottom body edges. The end lines that follow run from each
            // corner to the bent point 0.1 mm outward at depth w2 and back.
            data.objList.Add(new Line(x, y, x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom) - UnitConverterD.Mm2Du(0.2), y, Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x, y - ModuleCommon.UnitConvForDataSymbol(bsu, w1), x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom) - UnitConverterD.Mm2Du(0.2), y - ModuleCommon.UnitConvForDataSymbol(bsu, w1), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x, y, x + UnitConverterD.Mm2Du(-0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, w2), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + UnitConverterD.Mm2Du(-0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, w2), x, y - ModuleCommon.UnitConvForDataSymbol(bsu, w1), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom) - UnitConverterD.Mm2Du(0.2), y, x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom) - UnitConverterD.Mm2Du(0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, w2), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom) - UnitConverterD.Mm2Du(0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, w2), x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom) - UnitConverterD.Mm2Du(0.2), y - ModuleCommon.UnitConvForDataSymbol(bsu, w1), Type.LineType.Solid, ls, 0, "Component"));

            //「V」字　左

            x = basex;
            y = basey - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) - lw;
            // The left lead in the side view uses the same tip p1 and foot end p2 as the top
            // view's left row. Its foot lies between depths H1 - w3 and H1, which is 1.1 to 1.3 in
            // the demo.
            p1 = DimensionCalculator.RoundToFiveDecimals(-((dim.L1.Nom - dim.A.Nom) / 2));
            p2 = DimensionCalculator.RoundToFiveDecimals(p1 + dim.T1.Nom);

            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), Type.LineType.Solid, ls, 0, "Component"));

            // The T1 dimension spans the foot's bottom edge from p1 to p2, with its text 1 mm left
            // of and below the tip.
            var t_lineX = x + ModuleCommon.UnitConvForDataSymbol(bsu, p1);
            var t_lineY = y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom);
            var t_line2X = x + ModuleCommon.UnitConvForDataSymbol(bsu, p2);
            var t_line2Y = t_lineY;
            var t_lineCenterX = t_lineX - UnitConverterD.Mm2Du(1);
            var t_lineCenterY = t_lineY - UnitConverterD.Mm2Du(1);

            data.objList.Add(ModuleCommon.CreateDimension(
                dim.T1.Nom, Type.LengthDimensionType.Horizontal, bsu, "ComponentDimension",
                t_lineX, t_lineY, t_line2X, t_line2Y, t_lineCenterX, t_lineCenterY));
            data.DimDictionary.Add("T", data.objList[data.objList.Count - 1].ID);

            // The H1 dimension is vertical, from the view's top y down to the foot bottom,
            // measured between x = 0 and the tip p1.
            var h_lineX = UnitConverterD.Mm2Du(0);
            var h_lineY = y;
            var h_line2X = x + ModuleCommon.UnitConvForDataSymbol(bsu, p1);
            var h_line2Y = y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom);
            var h_lineCenterX = h_line2X - UnitConverterD.Mm2Du(1);
            var h_lineCenterY = h_lineY + UnitConverterD.Mm2Du(1);

            data.objList.Add(ModuleCommon.CreateDimension(
                dim.H1.Nom, Type.LengthDimensionType.Vertical, bsu, "ComponentDimension",
                h_lineX, h_lineY, h_line2X, h_line2Y, h_lineCenterX, h_lineCenterY));
            data.DimDictionary.Add("H", data.objList[data.objList.Count - 1].ID);

            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), Type.LineType.Solid, ls, 0, "Component"));
            // Short stubs run from the bent body end (x - 0.1 mm) to x at depths w2 - w4 and w2 +
            // w4, which are 0.5 and 0.7 in the demo. The next two lines join the foot end p2 to
            // these points, forming the lead's upper and lower edges.
            data.objList.Add(new Line(x + UnitConverterD.Mm2Du(-0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 - w4)), x, y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 - w4)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + UnitConverterD.Mm2Du(-0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 + w4)), x, y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 + w4)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), x + UnitConverterD.Mm2Du(-0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 - w4)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), x + UnitConverterD.Mm2Du(-0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 + w4)), Type.LineType.Solid, ls, 0, "Component"));

            //「V」字　右

            x = basex + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom);
            y = basey - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) - lw;
            // The right lead mirrors the left around the body's right edge x = A. Here p1 = (L1 -
            // A) / 2 is positive (1.0 in the demo), and p2 = p1 - T1 (0.5).
            p1 = DimensionCalculator.RoundToFiveDecimals((dim.L1.Nom - dim.A.Nom) / 2);
            p2 = DimensionCalculator.RoundToFiveDecimals(p1 - dim.T1.Nom);

            data.objList.Add(new Line(x + UnitConverterD.Mm2Du(0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 - w4)), x, y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 - w4)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + UnitConverterD.Mm2Du(0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 + w4)), x, y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 + w4)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), x + ModuleCommon.UnitConvForDataSymbol(bsu, p1), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + UnitConverterD.Mm2Du(0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 - w4)), x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, (dim.H1.Nom - w3)), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x + UnitConverterD.Mm2Du(0.1), y - ModuleCommon.UnitConvForDataSymbol(bsu, (w2 + w4)), x + ModuleCommon.UnitConvForDataSymbol(bsu, p2), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom), Type.LineType.Solid, ls, 0, "Component"));

            // The K dimension spans from the body bottom at depth w1 to the foot bottom at depth
            // H1. Since w1 = H1 - K, that difference is K. It is measured between the body's right
            // edge and the foot end p2.
            var k_lineX = ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom);
            var k_lineY = y - ModuleCommon.UnitConvForDataSymbol(bsu, w1);
            var k_line2X = x + ModuleCommon.UnitConvForDataSymbol(bsu, p2);
            var k_line2Y = y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom);
            var k_lineCenterX = k_line2X + UnitConverterD.Mm2Du(2);
            var k_lineCenterY = k_line2Y + UnitConverterD.Mm2Du(1);

            data.objList.Add(ModuleCommon.CreateDimension2(
                dim.K.Nom, Type.LengthDimensionType.Vertical, bsu, "ComponentDimension",
                k_lineX, k_lineY, k_line2X, k_line2Y, k_lineCenterX, k_lineCenterY));
            data.DimDictionary.Add("K", data.objList[data.objList.Count - 1].ID);

            //「V」字　上
            p1 = DimensionCalculator.RoundToFiveDecimals((dim.L1.Nom - dim.A.Nom) / 2);
            // The end view sits left of the top view at x = -(lw + (L1 - A) / 2 + 1), converted.
            // This clears the left pin tips by 3 mm plus one package unit. With the demo values in
            // millimetres, it lies 5 mm left of the origin.
            x = -(lw + ModuleCommon.UnitConvForDataSymbol(bsu, p1 + 1));
            y = UnitConverterD.Mm2Du(-0.1);
            // w1 and w2 use the same formulas as in the side view, so their values are unchanged
            // here. In this view the body faces are vertical lines at x and x - w1, each B - 0.2
            // mm long, starting 0.1 mm below the origin.
            w1 = dim.H1.Nom - dim.K.Nom;
            w2 = DimensionCalculator.RoundToFiveDecimals(w1 / 2);

            //C線
            data.objList.Add(new Line(x, y, x, y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) + UnitConverterD.Mm2Du(0.2), Type.LineType.Solid, ls, 0, "Component"));
            //B線
            data.objList.Add(new Line(x - ModuleCommon.UnitConvForDataSymbol(bsu, w1), y, x - ModuleCommon.UnitConvForDataSymbol(bsu, w1), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) + UnitConverterD.Mm2Du(0.2), Type.LineType.Solid, ls, 0, "Component"));
            
            //線 (aからbに伸びるもの)
            data.objList.Add(new Line(x, y, x - ModuleCommon.UnitConvForDataSymbol(bsu, w2), y + UnitConverterD.Mm2Du(0.1), Type.LineType.Solid, ls, 0, "Component"));
            // The body's top end bulges 0.1 mm upward at x - w2. The following pair draws the same
            // bulge downward at the bottom end, as the side view does at its ends.
            data.objList.Add(new Line(x - ModuleCommon.UnitConvForDataSymbol(bsu, w2), y + UnitConverterD.Mm2Du(0.1), x - ModuleCommon.UnitConvForDataSymbol(bsu, w1), y, Type.LineType.Solid, ls, 0, "Component"));
            //線 (aから伸びるもの)
            data.objList.Add(new Line(x, y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) + UnitConverterD.Mm2Du(0.2), x - ModuleCommon.UnitConvForDataSymbol(bsu, w2), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) + UnitConverterD.Mm2Du(0.2) - UnitConverterD.Mm2Du(0.1), Type.LineType.Solid, ls, 0, "Component"));
            data.objList.Add(new Line(x - ModuleCommon.UnitConvForDataSymbol(bsu, w2), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) + UnitConverterD.Mm2Du(0.2) - UnitConverterD.Mm2Du(0.1), x - ModuleCommon.UnitConvForDataSymbol(bsu, w1), y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) + UnitConverterD.Mm2Du(0.2), Type.LineType.Solid, ls, 0, "Component"));

            //
            //基底に向かう部分の線
            //

            var leadX1 = x - ModuleCommon.UnitConvForDataSymbol(bsu, w2 - w4);
            // leadX1, leadX2 and leadX3 are the lead depths w2 - w4, H1 - w3 and H1, measured
            // leftward from the body face x. The lead therefore extends toward more negative X.
            var leadX2 = x - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom - w3);
            var leadX3 = x - ModuleCommon.UnitConvForDataSymbol(bsu, dim.H1.Nom);

            // Leads sit at the same Y as the top view's left and right pins (cy - i × Pitch ±
            // W1.Half), so the views line up. Each lead gets its two long edges from leadX3 to
            // leadX1, and cross lines at all three depths.
            for (var idx = 0; idx < pinsB; idx++)
            {
                p1 = cy - dim.Pitch * (idx) + dim.W1.Half;
                p2 = cy - dim.Pitch * (idx) - dim.W1.Half;

                data.objList.Add(new Line(leadX3, ModuleCommon.UnitConvForDataSymbol(bsu, p1), leadX1, ModuleCommon.UnitConvForDataSymbol(bsu, p1), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(leadX3, ModuleCommon.UnitConvForDataSymbol(bsu, p2), leadX1, ModuleCommon.UnitConvForDataSymbol(bsu, p2), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(leadX1, ModuleCommon.UnitConvForDataSymbol(bsu, p1), leadX1, ModuleCommon.UnitConvForDataSymbol(bsu, p2), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(leadX2, ModuleCommon.UnitConvForDataSymbol(bsu, p1), leadX2, ModuleCommon.UnitConvForDataSymbol(bsu, p2), Type.LineType.Solid, ls, 0, "Component"));
                data.objList.Add(new Line(leadX3, ModuleCommon.UnitConvForDataSymbol(bsu, p1), leadX3, ModuleCommon.UnitConvForDataSymbol(bsu, p2), Type.LineType.Solid, ls, 0, "Component"));

                // Only the first lead carries the W dimension. Only the second carries P, measured
                // from pin 1's centre to a point one Pitch lower. With one pin on the B side no P
                // is created, and with none, W is not created either.
                if (idx == 0)
                {
                    var lineX = leadX3;
                    var lineY = ModuleCommon.UnitConvForDataSymbol(bsu, p1);
                    var line2X = lineX;
                    var line2Y = ModuleCommon.UnitConvForDataSymbol(bsu, p2);
                    var textX = lineX - UnitConverterD.Mm2Du(1);
                    var textY = lineY + UnitConverterD.Mm2Du(0.5);

                    data.objList.Add(ModuleCommon.CreateDimension2(
                        dim.W1.Nom, Type.LengthDimensionType.Vertical, bsu, "ComponentDimension",
                        lineX, lineY, line2X, line2Y, textX, textY));
                    data.DimDictionary.Add("W", data.objList[data.objList.Count - 1].ID);
                }
                else if (idx == 1)
                {
                    var lineX = leadX3;
                    var lineY = ModuleCommon.UnitConvForDataSymbol(bsu, cy - dim.Pitch * idx);
                    var line2X = lineX;
                    var line2Y = lineY - ModuleCommon.UnitConvForDataSymbol(bsu, dim.Pitch);
                    var textX = line2X - UnitConverterD.Mm2Du(1);
                    var textY = line2Y - UnitConverterD.Mm2Du(0.5);

                    data.objList.Add(ModuleCommon.CreateDimension2(
                        dim.Pitch, Type.LengthDimensionType.Vertical, bsu, "ComponentDimension",
                        lineX, lineY, line2X, line2Y, textX, textY));
                    data.DimDictionary.Add("P", data.objList[data.objList.Count - 1].ID);
                }
            }
            
            //
            //外形寸法
            //

            x = ModuleCommon.UnitConvForDataSymbol(bsu, dim.CX - dim.L1.Half);
            // The overall L1 dimension lies along y = 0, from CX - L1.Half to CX + L1.Half, with
            // its text 3 mm above. CX and L1.Half are only read in this class, so they must
            // already hold values when this method runs.
            y = 0;

            var bottomX = ModuleCommon.UnitConvForDataSymbol(bsu, dim.CX + dim.L1.Half);
            var bottomY = 0L;

            var ccx = ModuleCommon.UnitConvForDataSymbol(bsu, dim.CX);
            var ccy = UnitConverterD.Mm2Du(3);

            data.objList.Add(ModuleCommon.CreateDimension(dim.L1.Nom, Type.LengthDimensionType.Horizontal,
                    bsu, "ComponentDimension", x, y, bottomX, bottomY, ccx, ccy));
            data.DimDictionary.Add("L", data.objList[data.objList.Count - 1].ID);

            // The A dimension sits on the side view's top edge, with its text at the same X as the
            // L dimension (ccx) and 1 mm above.
            x = UnitConverterD.Mm2Du(0);
            y = basey - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom) - lw;

            data.objList.Add(ModuleCommon.CreateDimension(dim.A.Nom, Type.LengthDimensionType.Horizontal,
                    bsu, "ComponentDimension", x, y, x + ModuleCommon.UnitConvForDataSymbol(bsu, dim.A.Nom), y, ccx, y + UnitConverterD.Mm2Du(1)));
            data.DimDictionary.Add("A", data.objList[data.objList.Count - 1].ID);

            // The B dimension is placed at the end view's body face x, using the same formula as
            // above. It starts at y = 0 rather than the view's -0.1 mm, and its text sits at CY,
            // converted.
            p1 = DimensionCalculator.RoundToFiveDecimals((dim.L1.Nom - dim.A.Nom) / 2);
            x = -(lw + ModuleCommon.UnitConvForDataSymbol(bsu, p1 + 1));
            y = UnitConverterD.Mm2Du(0);

            data.objList.Add(ModuleCommon.CreateDimension(dim.B.Nom, Type.LengthDimensionType.Vertical,
                bsu, "ComponentDimension", x, y, x, y - ModuleCommon.UnitConvForDataSymbol(bsu, dim.B.Nom), x + UnitConverterD.Mm2Du(1), ModuleCommon.UnitConvForDataSymbol(bsu, dim.CY)));
            data.DimDictionary.Add("B", data.objList[data.objList.Count - 1].ID);
            #endregion
        }

        /// <summary>
        /// 部品禁止部の作成
        /// </summary>
        /// <param name="data"></param>
        public static void CreateCourtyard(AbstractData data)
        {
            FootprintBuilder.AddCourtyard(data);
        }

        /// <summary>
        /// アセンブリ部の作成
        /// </summary>
        /// <param name="data"></param>
        public static void CreateAssembly(AbstractData data)
        {
            // Each of these static steps receives the whole data object and leaves the drawing
            // work to FootprintBuilder or ModuleCommon.
            FootprintBuilder.AddAssemblyOutline(data);
        }

        /// <summary>
        /// 部品禁止部の作成
        /// </summary>
        /// <param name="data"></param>
        public static void CreateKeepOut(AbstractData data)
        {
        }

        /// <summary>
        /// シルク部の作成
        /// </summary>
        /// <param name="data"></param>
        public static void CreateSilk(AbstractData data)
        {
            FootprintBuilder.AddReferenceText(data);
        }

        /// <summary>
        /// ランドパターン部の作成
        /// </summary>
        /// <param name="data">The data.</param>
        public static void CreateLandPattern(AbstractData data)
        {
            FootprintBuilder.CreatePads(data);
        }

        /// <summary>
        /// Sets the fiducial.
        /// </summary>
        /// <param name="data">The data.</param>
        public static void SetFiducial(AbstractData data)
        {
            ModuleCommon.SetFiducial(data);
        }

        /// <summary>
        /// Settings are stored only when their active choice is USER; otherwise the field is null,
        /// and BasicSettingRead then keeps the current value. The Component, the terminal type and
        /// the active terminal environment are always stored.
        /// </summary>
        private Data.Serialize.Config.DataSymbolDataConfig BasicSettingSave()
        {
            return new Data.Serialize.Config.DataSymbolDataConfig
            {
                Component = this.Component,
                TerminalTypeClass = this.Calc.ActiveTerminalTypeWrap,
                SMDSettingsBaseA = (this.Calc.GetActiveTerminalSetting().ActiveSettingsWrap == Type.DataSymbolSettingType.USER)
                ? this.Calc.GetActiveTerminalSetting().GetActiveSettings() : null,
                SMDEnvironmentBaseA = this.Calc.GetActiveTerminalSetting().GetActiveEnvironment(),
                Rules = (this.Global.ActiveRulesWrap == Type.DataSymbolSettingType.USER)
                ? this.Global.GetActiveRules() : null,
                Drafting = (this.Global.ActiveDraftingWrap == Type.DataSymbolSettingType.USER)
                ? this.Global.GetActiveDrafting() : null,
            };
        }
        #endregion Methods

        /// <summary>
        /// The Component is restored first, then the terminal type, so tData is fetched after the
        /// restored terminal type is in place. USER settings go into slot 0 of Settings, Rules and
        /// Drafting, and the matching active choice is switched to USER.
        /// </summary>
        private void BasicSettingRead(Data.Serialize.Config.DataSymbolDataConfig data)
        {
            this.Component = data.Component;

            //TerminalTypeの選択
            this.Calc.ActiveTerminalTypeWrap = data.TerminalTypeClass;

            var tData = this.Calc.GetActiveTerminalSetting();
            if (data.SMDSettingsBaseA != null)
            {
                tData.ActiveSettingsWrap = Type.DataSymbolSettingType.USER;
                tData.Settings[0] = data.SMDSettingsBaseA;
            }
            if (data.SMDEnvironmentBaseA != null)
            {
                tData.ActiveEnvironmentWrap = data.SMDEnvironmentBaseA.SettingTypeWrap;
                // The saved environment replaces the first non-null entry whose SettingTypeWrap
                // equals its own. If no entry matches, ActiveEnvironmentWrap is still changed, but
                // no entry is replaced.
                for (var i = 0; i < tData.Environment.Count; i++)
                {
                    if (tData.Environment[i] != null && tData.Environment[i].SettingTypeWrap == tData.ActiveEnvironmentWrap)
                    {
                        tData.Environment[i] = data.SMDEnvironmentBaseA;
                        break;
                    }
                }
            }
            if (data.Rules != null)
            {
                this.Global.ActiveRulesWrap = Type.DataSymbolSettingType.USER;
                this.Global.Rules[0] = data.Rules;
            }
            if (data.Drafting != null)
            {
                this.Global.ActiveDraftingWrap = Type.DataSymbolSettingType.USER;
                this.Global.Drafting[0] = data.Drafting;
            }
        }

        #region Methods


        public override Boolean SaveEnv(Data.Web.Environment env)
        {
            // Returns DoSerialize's result for the snapshot built by BasicSettingSave.
            return Data.Serialize.Config.DataSymbolDataConfig.DoSerialize(BasicSettingSave(), env);
        }

        public override Boolean ReadEnv(Data.Web.Environment env)
        {
            // The deserialized configuration is applied without a check, and true is returned once
            // BasicSettingRead completes.
            var conf = Data.Serialize.Config.DataSymbolDataConfig.DoDeserialize(env);
            BasicSettingRead(conf);

            return true;
        }

        #endregion Methods
    }
}
