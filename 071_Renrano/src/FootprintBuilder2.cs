/*
 * Builds a four-sided surface-mount footprint into an AbstractData. Pad sizes come from the
 * component's min/max dimensions and tolerances, and pins are placed around a body centre. Pad
 * stacks, dimensions, silk, courtyard and assembly graphics are then appended to its object list.
 * LayoutSmdPads must run first, because it fills the CompDimens and LandDimens values, the Pins
 * list and SigPos that the other methods read. Pad sizing is handed to QuadCalc, whose results are
 * copied into LandDimens. Pins are indexed down the left column, along the bottom, up the right
 * and back along the top, and several methods find sides by that index arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Data.DataSymbol;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.DataSymbol.AbstractData;
using BitType = Renrano.Type.DegreeLevel.BitType;
using PadType = Renrano.Data.DataSymbol.PadType;

/// <summary>
/// All state below is static and is overwritten by each LayoutSmdPads call, so the values held here
/// belong to the most recent footprint laid out, and concurrent calls share them.
/// </summary>
internal static class FootprintBuilder2
{
    /// <summary>
    /// Eight 1-based pin numbers marking where each side's run of pins starts and ends: down the
    /// left column, along the bottom row, up the right column and back along the top row. With A=10
    /// and B=8 they are 1, 8, 9, 18, 19, 26, 27, 36.
    /// </summary>
    static int[] CornerPins = new int[8];
    /// <summary>
    /// Body reference point handed to QuadCalc as TargetA/TargetB before CalcBody. It is the
    /// nominal body size for the three quad bit types and the CalculatePadLocation result for any
    /// other type.
    /// </summary>
    static double AatK = 0;     //最大ボディサイズ制約の原点A
    static double BatK = 0;     //最大ボディサイズ制約の原点B
    /// <summary>
    /// Refreshed from the tab chamfer nominal TabF.Nom on each layout.
    /// </summary>
    static double ChamferSide = 0;  //タブパット側面側面取り

    /// <summary>
    /// Named copies of CornerPins entries 0 to 7 in the same order; the letter pair gives the side
    /// first, then the end of that side.
    /// </summary>
    static int CornerPinsLT = 0;    //左上角
    static int CornerPinsLB = 0;    //左下角
    static int CornerPinsBL = 0;    //下左角
    static int CornerPinsBR = 0;    //下右角
    static int CornerPinsRB = 0;    //右下角
    static int CornerPinsRT = 0;    //右上角
    static int CornerPinsTR = 0;    //上右角
    static int CornerPinsTL = 0;    //上左角

    /// <summary>
    /// Copies of QuadCalc's extentsA and extentsB, taken right after CalcBasic.
    /// </summary>
    static double PadExtentsA = 0;  //パッドのすその間寸法X
    static double PadExtentsB = 0;  //パッドのすその間寸法Y
    #region CalcDataForQuad(IC QuadFlatPack専用計算モード)

    /// <summary>
    /// Fills nominal, range and half values in CompDimens and pad sizes and gaps in LandDimens. It
    /// then rebuilds Pins.Pin with one located entry per signal pad, plus optional tab and fiducial
    /// entries. It also writes the active environment's Outside, Inside and Side goals and may
    /// lower terminal.CornerRad, and those adjusted values are what later steps read.
    /// </summary>
    public static void LayoutSmdPads(AbstractData _abs)
    {
        CompDimens CD = _abs.Component.CompDimens;
        LandDimens LD = _abs.Land.LandDimens;
        var terminal = _abs.Calc.GetActiveTerminalSetting().GetActiveSettings();
        var enviroment = _abs.Calc.GetActiveTerminalSetting().GetActiveEnvironment();
        Rules Rule = _abs.Global.GetActiveRules();
        Drafting Draft = _abs.Global.GetActiveDrafting();
        CompDimens locate = null;

        bool bTabNeed = false;
        _abs.Component.Pins.PinPol = 0; //0が東経（東が0度出ます。

        // Land height and VE both take the body's maximum height H1.Max.
        LD.H = CD.H1.Max; //Landの高さ
        LD.VE = CD.H1.Max;

        #region x,y寸法の中央値とトレランス

        // Example: A.Min 9.8 and A.Max 10.2 give Nom 10.0 through RoundedAverage; Half is then
        // derived from that nominal and is used for the body centre.
        CD.A.Nom = DimensionCalculator.RoundedAverage(CD.A.Min, CD.A.Max);
        CD.A.Half = DimensionCalculator.HalfValue(CD.A.Nom);

        CD.B.Nom = DimensionCalculator.RoundedAverage(CD.B.Min, CD.B.Max);
        CD.B.Half = DimensionCalculator.HalfValue(CD.B.Nom);

        //タブパット側面取りIC以外注意
        ChamferSide = CD.TabF.Nom;
        #endregion

        #region ピン数記録
        //ピンの総数記録
        _abs.Component.Pins.SigPos = _abs.Component.Pins.A * 2 + _abs.Component.Pins.B * 2;

        CornerPins[0] = 1;
        CornerPins[1] = _abs.Component.Pins.B;
        CornerPins[2] = CornerPins[1] + 1;
        CornerPins[3] = _abs.Component.Pins.B + _abs.Component.Pins.A;
        CornerPins[4] = CornerPins[3] + 1;
        CornerPins[5] = CornerPins[3] + _abs.Component.Pins.B;
        CornerPins[6] = CornerPins[5] + 1;
        // The last corner is the total pin count, so SigPos has to be set before this line.
        CornerPins[7] = _abs.Component.Pins.SigPos;

        CornerPinsLT = CornerPins[0];
        CornerPinsLB = CornerPins[1];
        CornerPinsBL = CornerPins[2];
        CornerPinsBR = CornerPins[3];
        CornerPinsRB = CornerPins[4];
        CornerPinsRT = CornerPins[5];
        CornerPinsTR = CornerPins[6];
        CornerPinsTL = CornerPins[7];
        #endregion

        #region ボディパット中心座標のの定義
        //ボディ及びPIN中心座標のの定義
        CD.CX = CD.A.Half;
        // Together with CX, this puts the centre at (A.Half, -B.Half). DrawAssembly draws the
        // nominal outline from (0,0) to (A,-B), so the body's top-left corner is the origin and Y
        // decreases downward.
        CD.CY = -CD.B.Half;

        #endregion

        #region 足タイプ毎のx,y寸法計算方法算出
        // Per-type defaults follow. QuadFlatPack turns off the fiducial and tab pins and uses the
        // Toe goal for the outer pad edge and the Heel goal for the inner one.
        if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatPack)
        {
            _abs.Component.CompMisc.Fid = false;
            _abs.Component.CompMisc.Tab = false;
            enviroment.Outside = enviroment.Toe;
            enviroment.Inside = enviroment.Heel;
        }
        else if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatNoLead)
        {
            //①FlatNoLeadの場合;
            _abs.Component.CompMisc.Fid = false;
            bTabNeed = false;

            // With pull-back, the lead span is the body span less the pull-back at both ends: A
            // from 5.0 to 5.1 with PB 0.05 gives L1 from 4.9 to 5.0. All three fillet goals then
            // take the Pphy value.
            if (_abs.Component.CompMisc.PullBack == true)
            {
                CD.L1.Min = CD.A.Min - 2 * CD.PB.Nom;
                CD.L1.Max = CD.A.Max - 2 * CD.PB.Nom;
                CD.L2.Min = CD.B.Min - 2 * CD.PB.Nom;
                CD.L2.Max = CD.B.Max - 2 * CD.PB.Nom;

                enviroment.Outside = enviroment.Pphy;
                enviroment.Inside = enviroment.Pphy;
                enviroment.Side = enviroment.Pphy;
            }
            else
            {
                // Without pull-back the terminals reach the body edge, so L1 and L2 equal the body
                // extents A and B and the usual toe and heel goals apply.
                CD.L1.Min = CD.A.Min;
                CD.L1.Max = CD.A.Max;
                CD.L2.Min = CD.B.Min;
                CD.L2.Max = CD.B.Max;

                enviroment.Outside = enviroment.Toe;
                enviroment.Inside = enviroment.Heel;
            }
            // BuildCompDimens derives the L2 and T2 nominal and range and the inner span S2 from
            // L2 and T2; those results are copied back into CD below.
            locate = DimensionCalculator.BuildCompDimens(CD.L2, CD.T2);

        #region L2寸法の中央値とトレランス
        //L2
        CD.L2.Nom = locate.L1.Nom;      //x寸法
        CD.L2.Range = locate.L1.Range;  //x寸法のトレランス
        //T2
        CD.T2.Nom = locate.T1.Nom;
        CD.T2.Range = locate.T1.Range;
        //S2
        CD.S2.Min = locate.S1.Min;
        CD.S2.Nom = locate.S1.Nom;
        CD.S2.Max = locate.S1.Max;
        CD.S2.Range = locate.S1.Range;
        #endregion
        }
        else if (_abs.SymbolType == DataSymbolType.SMD_QuadFlatPack)
        {
            enviroment.Outside = enviroment.Toe;
            enviroment.Inside = enviroment.Heel;
        }
        else if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatNoLead)
        {
            _abs.Component.CompMisc.Fid = false;
            _abs.Component.CompMisc.Tab = false;
            bTabNeed = false;
            // This branch swaps the goals (Outside takes Heel) and derives the T1 limits as L1
            // minus A2.Nom, rounded to five decimals. For example, L1.Max 5.1 and A2.Nom 3.5 give
            // T1.Max 1.6.
            enviroment.Outside = enviroment.Heel;
            enviroment.Inside = enviroment.Toe;
            CD.A2.Half = DimensionCalculator.HalfValue(CD.A2.Nom);
            CD.B2.Half = DimensionCalculator.HalfValue(CD.B2.Nom);
            CD.T1.Max = DimensionCalculator.RoundToFiveDecimals(CD.L1.Max - CD.A2.Nom);
            CD.T1.Min = DimensionCalculator.RoundToFiveDecimals(CD.L1.Min - CD.A2.Nom);
        }
        else if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatNoLeadHalfEdge)
        {
            _abs.Component.CompMisc.Fid = false;
            _abs.Component.CompMisc.Tab = false;
            bTabNeed = false;
            _abs.Component.Pins.A = _abs.Component.Pins.A;
            _abs.Component.Pins.B = _abs.Component.Pins.B;
            //Body XY寸法中央値の定義
            CD.A.Min = CD.L1.Min;
            CD.A.Max = CD.L1.Max;
            CD.A.Nom = (CD.A.Max + CD.A.Min) / 2;

            CD.B.Min = CD.L2.Min;
            CD.B.Max = CD.L2.Max;
            CD.B.Nom = (CD.B.Max + CD.B.Min) / 2;

            enviroment.Outside = enviroment.Toe;
            enviroment.Inside = enviroment.Heel;

            // Same L2, T2 and S2 derivation as the pull-back branch, here using the body values
            // just copied from the lead spans.
            locate = DimensionCalculator.BuildCompDimens(CD.L2, CD.T2);

            #region L2寸法の中央値とトレランス
            //----------------------------------
            //  L2寸法
            //
            //----------------------------------
            //L2
            CD.L2.Nom = locate.L1.Nom;      //x寸法
            CD.L2.Range = locate.L1.Range;  //x寸法のトレランス

            //T2
            CD.T2.Nom = locate.T1.Nom;
            CD.T2.Range = locate.T1.Range;
            //S2
            CD.S2.Min = locate.S1.Min;
            CD.S2.Nom = locate.S1.Nom;
            CD.S2.Max = locate.S1.Max;
            CD.S2.Range = locate.S1.Range;
            #endregion
        }
        #endregion

        #region L1寸法の中央値とトレランス(全タイプ)
        //----------------------------------
        // L1寸法
        //
        //----------------------------------
        locate = DimensionCalculator.BuildCompDimens(CD.L1, CD.T1);

        //L1
        CD.L1.Nom = locate.L1.Nom;      //x寸法
        CD.L1.Range = locate.L1.Range;  //x寸法のトレランス

        //T1
        CD.T1.Nom = locate.T1.Nom;
        CD.T1.Range = locate.T1.Range;
        //S1
        CD.S1.Min = locate.S1.Min;
        CD.S1.Nom = locate.S1.Nom;
        CD.S1.Max = locate.S1.Max;
        CD.S1.Range = locate.S1.Range;
        #endregion

        #region S寸法のhalf寸法とトレランス(全タイプ)
        // Combined tolerances for the inner span S1 and the outer span L1. Each merges the part's
        // range with the fabrication and assembly tolerances through Magnitude3, and the
        // Y-direction extents below reuse these same X values.
        double _tole1S1 = DimensionCalculator.Magnitude3(CD.S1.Range, terminal.FabricationTolerance, terminal.AssemblyTolerance);
        double _tole1L1 = DimensionCalculator.Magnitude3(CD.L1.Range, terminal.FabricationTolerance, terminal.AssemblyTolerance);

        // For every type, L2 and S2 are recomputed here from L2 and T1, replacing whatever the QFN
        // or half-edge branch set. The T2 values from those branches are left as they were.
        locate = DimensionCalculator.BuildCompDimens(CD.L2, CD.T1);
        //L2
        CD.L2.Nom = locate.L1.Nom;      //x寸法
        CD.L2.Range = locate.L1.Range;  //x寸法のトレランス

        //S2
        CD.S2.Min = locate.S1.Min;
        CD.S2.Nom = locate.S1.Nom;
        CD.S2.Max = locate.S1.Max;
        CD.S2.Range = locate.S1.Range;
        #endregion

        #region W寸法のhalf寸法とトレランス(全タイプ)

        //W2
        CD.W1.Nom = DimensionCalculator.RoundedAverage(CD.W1.Min, CD.W1.Max);
        // The W1 range feeds _tole1W1 below; W1.Half is set here and set again a few lines down
        // from the same nominal.
        CD.W1.Range = CD.W1.Max - CD.W1.Min;
        CD.W1.Half = DimensionCalculator.HalfValue(CD.W1.Nom);
        CD.W2.Nom = (CD.W2.Min + CD.W2.Max) / 2;
        CD.W2.Range = CD.W2.Max - CD.W2.Min;
        //L1,L2,T1寸法のHalf(全ボディタイプ)
        CD.L1.Half = DimensionCalculator.HalfValue(CD.L1.Nom);
        CD.L2.Half = DimensionCalculator.HalfValue(CD.L2.Nom);
        CD.T1.Half = DimensionCalculator.HalfValue(CD.T1.Nom);
        CD.W1.Half = DimensionCalculator.HalfValue(CD.W1.Nom);

        // Terminal width tolerance, used for the X1 pad width and for both Side margins.
        double _tole1W1 = DimensionCalculator.Magnitude3(CD.W1.Range, terminal.FabricationTolerance, terminal.AssemblyTolerance);

        #endregion

        #region タブサイズのhalf寸法とトレランス(足に種類)

        //X1寸法
        LD.X1 = DimensionCalculator.RoundedMaxSpan(CD.W1.Min, enviroment.Side, _tole1W1, terminal.XYRounding);

        //X2寸法
        if (_abs.SymbolType.ToBitType() != DataSymbolType.BitType.QuadFlatNoLead && _abs.Component.CompMisc.Tab == true)
        {
            double _Max = 0;
            _Max = CD.TabT.Max;
            LD.Y2 = DimensionCalculator.RoundDown(_Max, terminal.XYRounding);

            _Max = CD.TabW.Max;
            LD.X2 = DimensionCalculator.RoundDown(_Max, terminal.XYRounding);
        }

        #endregion

        #region 計算のCore部分を管理
        // QuadCalc takes the spacing rules, pin counts, pad width and the inner and outer
        // reference spans set below. Its Best, gap and extents fields are read only after
        // CalcBasic, so every input must be assigned first.
        QuadCalc Dodo = new QuadCalc();

        #region Pinが1列のみのとき
        // The cap applies only when a side has more than two pins. Adjacent pads must stay at
        // least minG apart, so the width is limited to Pitch minus minG: pitch 0.5 and minG 0.2
        // cap X1 at 0.3, and a computed 0.35 becomes 0.3 after RoundDown.
        if ((_abs.Component.Pins.A > 2) ||  //2リードくらいは1 Rowふつうに行く
            (_abs.Component.Pins.B > 2))
        {
            double _MaxX1 = CD.Pitch - Rule.minG;
            if (_MaxX1 < LD.X1)
            {
                double _Max1X = 0;
                _Max1X = _MaxX1;
                LD.X1 = DimensionCalculator.RoundDown(_Max1X, terminal.XYRounding);
            }
        }
        #endregion

        #region 外部計算の出力量の定義
        LD.halfX1 = DimensionCalculator.RoundToFiveDecimals(LD.X1 / 2);
        // The corner radius can be at most half the pad width, so X1 0.3 caps a 0.2 radius at
        // 0.15. The clamp is written back into the terminal settings object, which CreatePadStacks
        // reads again.
        if (terminal.CornerRad > LD.halfX1)
            terminal.CornerRad = LD.halfX1;

        #endregion

        #region 外部計算への入力値の定義
        // Both directions use the same pitch, and the pad width passed in is the possibly capped
        // X1.
        Dodo.pitchA = CD.Pitch;
        Dodo.pitchB = CD.Pitch;
        Dodo.cornerRad = terminal.CornerRad;
        Dodo.cRnd = terminal.CornerRounding;
        Dodo.xyRnd = terminal.XYRounding;
        Dodo.minSpcG = Rule.minG;
        Dodo.minSpcGt = Rule.minGt;
        Dodo.pinsA = _abs.Component.Pins.A;
        Dodo.pinsB = _abs.Component.Pins.B;
        Dodo.PadWidth = LD.X1;
        // Each start is the inner span S shrunk by twice the inner goal and by its tolerance. Each
        // end is the outer span L grown by twice the outer goal and by its tolerance. For example,
        // L1.Min 12.0, Outside 0.3 and _tole1L1 0.1 give EndX 12.7, and the Y pair uses the X
        // tolerances as well.
        Dodo.Ref.StartX = CD.S1.Max - 2 * enviroment.Inside - _tole1S1;
        Dodo.Ref.EndX = CD.L1.Min + 2 * enviroment.Outside + _tole1L1;

        Dodo.Ref.StartY = CD.S2.Max - 2 * enviroment.Inside - _tole1S1;
        Dodo.Ref.EndY = CD.L2.Min + 2 * enviroment.Outside + _tole1L1;
        #endregion
        #region クアッド計算のスタート
        // Extents are copied right away; Best and the gap results are read into LandDimens after
        // the body-constraint step.
        Dodo.CalcBasic();               //基本計算スタート
        PadExtentsA = Dodo.extentsA;
        PadExtentsB = Dodo.extentsB;
        #endregion
        #region タブなしQuadFlatNoLeadでのｋｚｋｙの計算
        if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatNoLead)
        {
            // For QFN, the minimum K is set to half of the nominal T1.
            CD.K.Min = CD.T1.Nom / 2;
        }
        #endregion

        #region Aloc事象と、ボディサイズ寸法根幹解析
        //２つとも一緒だが個別に登録
        if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatPack)         //QFP系 タブ付き太ったり細身・タブなしレフと一緒になった
        {
            // The three quad bit types use the nominal body size as the reference; any other type
            // asks CalculatePadLocation for a location.
            AatK = CD.A.Nom;
            BatK = CD.B.Nom;
        }
        else if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatNoLeadHalfEdge)   //PQFNリード状態　2/3と
        {
            AatK = CD.A.Nom;
            BatK = CD.B.Nom;
        }
        else if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatNoLead) //クアッドフラットパッケージ　2/3と
        {
            AatK = CD.A.Nom;
            BatK = CD.B.Nom;
        }
        else                //DOA水平垂直をここで抽出後で処に多数型決定
        {
            Location _ORIGINcalc = DimensionCalculator.CalculatePadLocation(CD);
            AatK = _ORIGINcalc.X;
            BatK = _ORIGINcalc.Y;
        }
        #region ボディ制約計算の配分切り分け
        // CalcBody runs only when a tab is needed and K.Min is below the rule's TrmAtK, and it
        // uses the body reference as its target.
        if (bTabNeed == true)
        {
            if (CD.K.Min < Rule.TrmAtK)
            {
                Dodo.TargetA = AatK;
                Dodo.TargetB = BatK;
                Dodo.CalcBody();
            }
        }
        #endregion
        #endregion

        #region サイズ最終判定

        #region 最大最小保障
        LD.halfX2 = DimensionCalculator.HalfValue(LD.X2);
        LD.halfY2 = DimensionCalculator.HalfValue(LD.Y2);
        #endregion
        #endregion
        #endregion CalcDataForQuad

        #region 座標算出
        int iTmpPin = 0;

        //ピンの数取り直し
        _abs.Component.Pins.Ttl = _abs.Component.Pins.SigPos;

        //ピン構造体の器作成
        _abs.Component.Pins.Pin = new FactoryList<Pin>();
        //パッドのみでのPIN数入力
        for (iTmpPin = 0; iTmpPin < _abs.Component.Pins.SigPos; iTmpPin++)
        {
            // The list has just been rebuilt empty and is filled with one blank Pin per signal
            // pad, so the index arithmetic below can write any slot directly by position.
            _abs.Component.Pins.Pin.Add(new Pin());
        }

        //パットサイズ収益最適化
        LD.C1 = Dodo.Best.CenterX;
        LD.Y1 = Dodo.Best.HalfSpan;
        LD.G1min = Dodo.Best.StartX;
        LD.Z1max = Dodo.Best.EndX;

        LD.C2 = Dodo.Best.CenterY;
        LD.G2min = Dodo.Best.StartY;
        LD.Z2max = Dodo.Best.EndY;

        LD.Gmin = Dodo.gmin;  //確認用           パット間距離G
        LD.Gtmin = Dodo.gtmin;    //確認用           パット間距離G
        LD.GYmin = Dodo.CornerGap;     //確認用           QFNのサーマルパット
        // Half spans give the pad centre offsets from the body centre; for example, C1 11.2 places
        // the left and right column pads at ±5.6.
        LD.halfC1 = DimensionCalculator.RoundToFiveDecimals(LD.C1 / 2);
        LD.halfC2 = DimensionCalculator.RoundToFiveDecimals(LD.C2 / 2);
        LD.halfY1 = DimensionCalculator.RoundToFiveDecimals(LD.Y1 / 2);

        LD.halfX2 = DimensionCalculator.RoundToFiveDecimals(LD.X2 / 2);
        LD.halfY2 = DimensionCalculator.RoundToFiveDecimals(LD.Y2 / 2);

        //----------------------------------
        //  最小G算出 カタログ表記しない為
        //
        //----------------------------------
        LD.GXmin = CD.Pitch - LD.X1;            //GX最小値（180度方向）
        // Gap between neighbouring pads along a row, rounded to 0.01: a pitch of 0.5 less an X1 of
        // 0.3 gives 0.2.
        LD.GXmin = DimensionCalculator.RoundNearest(LD.GXmin, 0.01);

        //----------------------------------
        //  CourtYard長さ
        //
        //----------------------------------
        if (CD.A.Max > LD.Z1max)
            LD.V1 = DimensionCalculator.RoundUp(CD.A.Max + 2 * enviroment.CYX, Draft.CyRnd);
        else
            LD.V1 = DimensionCalculator.RoundUp(LD.Z1max + 2 * enviroment.CYX, Draft.CyRnd);

        // Like V1 above, this uses the larger of the body maximum and the outer pad edge, adds the
        // courtyard excess on both sides and rounds up. For example, A.Max 12.2 against Z1max 12.8
        // with CYX 0.25 gives V1 13.3.
        if (CD.B.Max > LD.Z2max)
            LD.V2 = DimensionCalculator.RoundUp(CD.B.Max + 2 * enviroment.CYX, Draft.CyRnd);
        else
            LD.V2 = DimensionCalculator.RoundUp(LD.Z2max + 2 * enviroment.CYX, Draft.CyRnd);

        //----------------------------------
        //  レイヤー表のパッド表示テキスト差し込み場所座標屈曲
        //
        //----------------------------------

        if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatPack)
        {
            // The outer margin is half of the outer pad edge C1+Y1 less L1.Min plus its tolerance,
            // and Max adds half the tolerance. C1 11.2 and Y1 1.6 give 12.8; with L1.Min 12.0 and
            // tolerance 0.1, Min is 0.35 and Max 0.4. QuadFlatPack stores this outer margin as
            // Heel and the inner one as Toe, and the other branch stores them the other way round.
            LD.Heel.Min = ((LD.C1 + LD.Y1) - (CD.L1.Min + _tole1L1)) / 2;
            LD.Heel.Max = LD.Heel.Min + _tole1L1 / 2;
            LD.Toe.Min = ((CD.S1.Max - _tole1S1) - (LD.C1 - LD.Y1)) / 2;
            LD.Toe.Max = LD.Toe.Min + _tole1S1 / 2;
            LD.Side.Min = ((LD.X1 - (CD.W1.Min + _tole1W1))) / 2;
            LD.Side.Max = LD.Side.Min + _tole1W1 / 2;
        }
        else
        {
            LD.Toe.Min = ((LD.C1 + LD.Y1) - (CD.L1.Min + _tole1L1)) / 2;
            LD.Toe.Max = LD.Toe.Min + _tole1L1 / 2;
            LD.Heel.Min = ((CD.S1.Max - _tole1S1) - (LD.C1 - LD.Y1)) / 2;
            LD.Heel.Max = LD.Heel.Min + _tole1S1 / 2;
            LD.Side.Min = ((LD.X1 - (CD.W1.Min + _tole1W1))) / 2;
            LD.Side.Max = LD.Side.Min + _tole1W1 / 2;
        }

        // All six margins are rounded to 0.01 after either branch.
        LD.Toe.Min = DimensionCalculator.RoundNearest(LD.Toe.Min, 0.01);
        LD.Toe.Max = DimensionCalculator.RoundNearest(LD.Toe.Max, 0.01);
        LD.Heel.Min = DimensionCalculator.RoundNearest(LD.Heel.Min, 0.01);
        LD.Heel.Max = DimensionCalculator.RoundNearest(LD.Heel.Max, 0.01);
        LD.Side.Min = DimensionCalculator.RoundNearest(LD.Side.Min, 0.01);
        LD.Side.Max = DimensionCalculator.RoundNearest(LD.Side.Max, 0.01);

        //端子情報計算
        double _pitch = CD.Pitch;
        // Left-column X is minus half of C1 from the centre. Y starts at half of the column's
        // span: B 8 with pitch 0.5 gives 1.75, then steps down 0.5 per pin to -1.75.
        double _loc0 = (-(LD.halfC1));
        double _loc1 = DimensionCalculator.RoundToFiveDecimals((_abs.Component.Pins.B - 1) * _pitch / 2);
        int _Rot = 0;

        // Pads are rotated 90 when X1 exceeds Y1. The columns use this base angle, the bottom row
        // adds 90 to it, and the top row is set separately below.
        if (LD.X1 > LD.Y1)
        {
            _Rot = 90;
        }
        else
        {
            _Rot = 0;
        }


        // Each pass places index i on the left column from top to bottom, and index B+A+i at the
        // mirrored point on the right column, so the right column runs from bottom to top. With B
        // 8 and A 10 this fills indices 0 to 7 and 18 to 25.
        for (iTmpPin = 0; iTmpPin < _abs.Component.Pins.B; iTmpPin++)
        {
            _abs.Component.Pins.Pin[iTmpPin].Loc.X = (_loc0 + CD.CX);
            _abs.Component.Pins.Pin[iTmpPin].Loc.Y = (_loc1 + CD.CY);
            _abs.Component.Pins.Pin[iTmpPin].Rot = _Rot;
            _abs.Component.Pins.Pin[iTmpPin].bShow = true;

            int tmp = _abs.Component.Pins.B + _abs.Component.Pins.A + iTmpPin;
            _abs.Component.Pins.Pin[tmp].Loc.X = (-_loc0 + CD.CX);
            _abs.Component.Pins.Pin[tmp].Loc.Y = (-_loc1 + CD.CY);
            _abs.Component.Pins.Pin[tmp].iStk = 0;
            _abs.Component.Pins.Pin[tmp].Rot = _Rot;
            _abs.Component.Pins.Pin[tmp].bShow = true;
            // The step is rounded to five decimals so that repeatedly subtracting the pitch does
            // not drift.
            _loc1 = DimensionCalculator.RoundToFiveDecimals(_loc1 - CD.Pitch);
        }

        // The bottom row starts at its left end, minus half the row span: A 10 with pitch 0.5
        // gives -2.25, stepping right by the pitch.
        _loc0 = -(DimensionCalculator.RoundToFiveDecimals((_abs.Component.Pins.A - 1) * _pitch / 2));
        _loc1 = -(LD.halfC2);

        //QFNのperipheral部部品座標計算
        int _Count = _abs.Component.Pins.A;
        for (int i = 0; i < _Count; i++)
        {
            // Index B+i runs along the bottom row from left to right. Index 2B+A+i takes the
            // mirrored point on the top row, so the top row runs from right to left and the order
            // goes anticlockwise from index 0 at the top of the left column.
            int perip = _abs.Component.Pins.B + i;
            _abs.Component.Pins.Pin[perip].Loc.X = _loc0 + CD.CX;
            _abs.Component.Pins.Pin[perip].Loc.Y = _loc1 + CD.CY;
            _abs.Component.Pins.Pin[perip].Rot = 90 + _Rot;
            _abs.Component.Pins.Pin[perip].iStk = 0;
            _abs.Component.Pins.Pin[perip].bShow = true;

            perip = _abs.Component.Pins.B * 2 + _abs.Component.Pins.A + i;
            _abs.Component.Pins.Pin[perip].Loc.X = -_loc0 + CD.CX;
            _abs.Component.Pins.Pin[perip].Loc.Y = -_loc1 + CD.CY;
            _abs.Component.Pins.Pin[perip].iStk = 0;
            _abs.Component.Pins.Pin[perip].bShow = true;
            // The top row gets 90 when the base angle is 0 and 0 when it is 90, while the bottom
            // row always uses 90 plus the base angle.
            if (_Rot == 0)
                _abs.Component.Pins.Pin[perip].Rot = 90 + _Rot;
            else
                _abs.Component.Pins.Pin[perip].Rot = 0;

            _loc0 = DimensionCalculator.RoundToFiveDecimals(_loc0 + CD.Pitch);
        }

        // Base for numbering the extra pins, so the tab takes SigPos+1.
        iTmpPin = _abs.Component.Pins.SigPos;       //カウントし直し


        // Called once every signal slot has a location and before the tab and fiducial pins are
        // appended, so those extra pins get their numbers and names from the code below.
        ModuleCommon.AssignPinNo(_abs,
            terminal.PadShapeWrap,
            terminal.Pin1ShapeWrap);

        //----------------------------------
        //  TabPad情報計算
        //
        //----------------------------------
        if (_abs.Component.CompMisc.Tab)
        {
            // The tab pad is numbered after the signal pads, so 36 signal pads give it number 37.
            // It sits at the body centre, is rotated 90 when Y2 exceeds X2, is typed GND and has a
            // rectangle shape.
            iTmpPin++;
            _abs.Component.Pins.Pin.ToArray(); //--ふるからつかってたっぽいが目的不明
            _abs.Component.Pins.Pin = new FactoryList<Pin>(_abs.Component.Pins.Pin);

            if (LD.Y2 > LD.X2)
            {
                _Rot = 90;
            }
            else
            {
                _Rot = 0;
            }


            _abs.Component.Pins.Pin.Add(new Pin());
            int _Max = _abs.Component.Pins.Pin.Count - 1;
            _abs.Component.Pins.Pin[_Max].Loc.X = 0 + CD.CX;
            _abs.Component.Pins.Pin[_Max].Loc.Y = 0 + CD.CY;
            _abs.Component.Pins.Pin[_Max].Rot = _Rot;
            _abs.Component.Pins.Pin[_Max].bShow = true;
            _abs.Component.Pins.Pin[_Max].Number = iTmpPin.ToString();
            _abs.Component.Pins.Pin[_Max].Name = "GND1";
            _abs.Component.Pins.Pin[_Max].PadType = PadType.GND;
            _abs.Component.Pins.Pin[_Max].PadShapeTypeWrap = PadShapeType.Rectangle;
        }

        //----------------------------------
        //  Fiducial情報計算
        //
        //----------------------------------
        if (_abs.Component.CompMisc.Fid)
        {
            // The count goes up by two for the fiducials, which are named FD1 and FD2 rather than
            // numbered. Each sits half of C1 and C2 from the centre, rounded down on the XY grid:
            // the first at the lower-left and the second at the upper-right.
            iTmpPin += 2;
            _abs.Component.Pins.Pin.ToArray();
            _abs.Component.Pins.Pin = new FactoryList<Pin>(_abs.Component.Pins.Pin);
            _abs.Component.Pins.Pin.Add(new Pin());
            int _Max = _abs.Component.Pins.Pin.Count - 1;
            _abs.Component.Pins.Pin[_Max].Loc.X = -DimensionCalculator.RoundDown(LD.halfC1, terminal.XYRounding) + CD.CX;
            _abs.Component.Pins.Pin[_Max].Loc.Y = -DimensionCalculator.RoundDown(LD.halfC2, terminal.XYRounding) + CD.CY;
            _abs.Component.Pins.Pin[_Max].Rot = _abs.Fid.Fiducial.Rot;
            _abs.Component.Pins.Pin[_Max].bShow = true;
            _abs.Component.Pins.Pin[_Max].Number = "FD1";
            _abs.Component.Pins.Pin[_Max].Name = "FD1";
            _abs.Component.Pins.Pin[_Max].PadType = PadType.FD;
            _abs.Component.Pins.Pin.Add(new Pin());
            int _Max1 = _abs.Component.Pins.Pin.Count - 1;
            _abs.Component.Pins.Pin[_Max1].Loc.X = DimensionCalculator.RoundDown(LD.halfC1, terminal.XYRounding) + CD.CX;
            _abs.Component.Pins.Pin[_Max1].Loc.Y = DimensionCalculator.RoundDown(LD.halfC2, terminal.XYRounding) + CD.CY;
            _abs.Component.Pins.Pin[_Max1].Rot = _abs.Fid.Fiducial.Rot;
            _abs.Component.Pins.Pin[_Max1].bShow = true;
            _abs.Component.Pins.Pin[_Max1].Number = "FD2";
            _abs.Component.Pins.Pin[_Max1].Name = "FD2";
            _abs.Component.Pins.Pin[_Max1].PadType = PadType.FD;
        }

        // Both totals now include the tab and fiducial entries, so 36 + 1 + 2 gives 39, equal to
        // the list count. CreatePadStacks loops up to SigPos to reach those entries.
        _abs.Component.Pins.TtlPos = iTmpPin;

        _abs.Component.Pins.SigPos = iTmpPin;

        #endregion 座標算出
    }
    #endregion CalcDataForQuad

    #region CreatePadForQuad

    //Sym作成
    public static void CreatePadStacks(AbstractData _abs)
    {
        // Turns the pins laid out by LayoutSmdPads into pad stacks in objList and adds pad
        // dimensions, so it must run after that method. PinControlInfo is indexed by the same
        // positions as Pin.
        var terminal = _abs.Calc.GetActiveTerminalSetting().GetActiveSettings();
        CompDimens CD = _abs.Component.CompDimens;
        LandDimens LD = _abs.Land.LandDimens;
        // Five pads are remembered by index for dimensioning: 0, B-1 (last on the left column),
        // B+A-1 (last on the bottom row), B+A (first on the right column) and 2B+A (first on the
        // top row).
        PadStack HeelPad = null;
        PadStack HeelRowMaxPad = null;
        PadStack ToePad = null;
        PadStack BottomPad = null;
        PadStack TopRowMaxPad = null;
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();

        double cRad;
        // Same clamp as in LayoutSmdPads, recomputed here from halfX1.
        if (terminal.CornerRad > LD.halfX1)
        {
            cRad = LD.halfX1;
        }
        else
        {
            cRad = terminal.CornerRad;
        }

        //ピンの数をもう一度表示
        _abs.Component.Pins.PinCount = 0;

        //パットの情報再入力
        for (int i = 0; i < _abs.Component.Pins.SigPos; i++)
        {
            // Only PAD-type entries become signal pads; GND and FD entries are handled in the
            // loops below.
            if (_abs.Component.Pins.Pin[i].PadType == PadType.PAD)       //クアッド部分だけの定義にした
            {
                PadStack pad;
                // The smaller of X1 and Y1 is passed first, and the flag is set when the two
                // arguments were swapped.
                if (LD.Y1 > LD.X1)
                {
                    pad = ModuleCommon.CreateSMDPad(_abs, i, LD.X1, LD.Y1, false, cRad, false, OriginalUnit);
                }
                else
                {
                    pad = ModuleCommon.CreateSMDPad(_abs, i, LD.Y1, LD.X1, true, cRad, false, OriginalUnit);
                }

                _abs.Component.Pins.PinControlInfo[i].Name = pad.ViewName(OriginalUnit);

                // Only shown pins get a pad ID, a count and an objList entry. A hidden pin at one
                // of the remembered indices leaves that reference null, which skips the dimension
                // that needs it.
                if (_abs.Component.Pins.PinControlInfo[i].Show)
                {
                    _abs.Component.Pins.PinControlInfo[i].PadID = pad.ID;
                    _abs.Component.Pins.PinCount++;
                    _abs.objList.Add(pad);

                    if (i == 0)
                    {
                        HeelPad = pad;
                    }
                    else if (i == _abs.Component.Pins.B - 1)
                    {
                        HeelRowMaxPad = pad;
                    }
                    else if (i == _abs.Component.Pins.B + _abs.Component.Pins.A - 1)
                    {
                        ToePad = pad;
                    }
                    else if (i == _abs.Component.Pins.B + _abs.Component.Pins.A)
                    {
                        BottomPad = pad;
                    }
                    else if (i == _abs.Component.Pins.B * 2 + _abs.Component.Pins.A)
                    {
                        TopRowMaxPad = pad;
                    }

                }
            }
        }

        //タブパット情報登録
        if (_abs.Component.CompMisc.Tab)
        {
            // Thermal pad sizes are also passed smaller-first, and the tab is dimensioned
            // immediately with sequence 3.
            for (int i = 0; i < _abs.Component.Pins.SigPos; i++)
            {
                if (_abs.Component.Pins.Pin[i].PadType == PadType.GND)  //PadType.GNDがPadTabのこと
                {
                    PadStack pad;
                    if (LD.Y2 > LD.X2)
                    {
                        pad = ModuleCommon.CreateSMDThermalPad(_abs, i, LD.X2, LD.Y2, cRad, false, OriginalUnit);
                    }
                    else
                    {
                        pad = ModuleCommon.CreateSMDThermalPad(_abs, i, LD.Y2, LD.X2, cRad, false, OriginalUnit);
                    }
                    _abs.objList.Add(pad);

                    //テープバット始末
                    _abs.Component.Pins.PinControlInfo[i].IsShowEnable = false;

                    CreateDraftingForSMD(_abs, 3, pad, null, 0);
                }
            }
        }

        //Fiducial情報登録
        if (_abs.Component.CompMisc.Fid)
        {
            for (int i = 0; i < _abs.Component.Pins.SigPos; i++)
            {
                // Each fiducial entry yields a collection of objects that are added together, and
                // its display toggle is disabled.
                if (_abs.Component.Pins.Pin[i].PadType == PadType.FD)
                {
                    List<Renrano.Data.PCB.AbstractData> padCollection = ModuleCommon.CreateFiducial(_abs, i, OriginalUnit);
                    _abs.objList.AddRange(padCollection.ToArray());

                    //投影面図のため散合処理
                    _abs.Component.Pins.PinControlInfo[i].IsShowEnable = false;
                }
            }
        }

        // Sequence 0 sizes the first pad. Sequence 1 measures C1 between the last left-column pad
        // and the first right-column pad. Sequence 2 measures C2 between the last bottom-row pad
        // and the first top-row pad. Each runs only when all the pads it uses are present.
        if (HeelPad != null)
        {
            CreateDraftingForSMD(_abs, 0, HeelPad, null, 0);
        }

        if (HeelRowMaxPad != null && ToePad != null && BottomPad != null)
        {
            CreateDraftingForSMD(_abs, 1, HeelRowMaxPad, BottomPad, ToePad.SharedPointY);
        }

        if (ToePad != null && BottomPad != null && TopRowMaxPad != null)
        {
            CreateDraftingForSMD(_abs, 2, ToePad, TopRowMaxPad, BottomPad.SharedPointX);
        }

    }
    #endregion

    #region CreateDraftingForQuad(Class外部作成

    //寸法記号
    private static void CreateDraftingForSMD(AbstractData _abs, int _iDraftSeq, PadStack _pad1, PadStack _pad2, long dimpos)
    {
        // Adds dimension objects for one pad or pad pair, chosen by _iDraftSeq from 0 to 3, and
        // records each new object's ID in DimDictionary under the dimension name. Any other
        // sequence value adds nothing, and coordinates are in data-symbol units taken from the
        // pads' SharedPoint values.
        CompDimens CD = _abs.Component.CompDimens;
        LandDimens LD = _abs.Land.LandDimens;
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();

        //オフセット値
        int iDimOffset = 3;     //寸法違いの際に追加する距離

        // Half pad width and half length in data units. On a left-column pad the length Y1 runs
        // along X, so wY1 offsets X and wX1 offsets Y.
        long wX1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.X1 / 2);
        long wY1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.Y1 / 2);

        if (_iDraftSeq == 0)
        {
            // Vertical X1 dimension along the pad's left edge, from its top corner to its bottom
            // corner, with the text placed 2 mm further left and 1 mm down.
            long LX1 = _pad1.SharedPointX - wY1;
            long LY1 = _pad1.SharedPointY + wX1;
            long RX1 = LX1;
            long RY1 = _pad1.SharedPointY - wX1;
            long TX1 = LX1 - UnitConverterD.Mm2Du(2);
            long TY1 = _pad1.SharedPointY + UnitConverterD.Mm2Du(-1);

            //LeftSide
            _abs.objList.Add(ModuleCommon.CreateDimension2(LD.X1, LengthDimensionType.Vertical, OriginalUnit, "SignalDimension", LX1, LY1, RX1, RY1, TX1, TY1));

            _abs.DimDictionary.Add("X1", _abs.objList[_abs.objList.Count - 1].ID);

            // Horizontal Y1 dimension across the pad's top edge, with the text 2 mm above it at
            // the pad centre.
            LX1 = _pad1.SharedPointX - wY1;
            LY1 = _pad1.SharedPointY + wX1;
            RX1 = _pad1.SharedPointX + wY1;
            RY1 = LY1;
            TX1 = _pad1.SharedPointX;
            TY1 = LY1 + UnitConverterD.Mm2Du(2);

            _abs.objList.Add(ModuleCommon.CreateDimension(LD.Y1, LengthDimensionType.Horizontal, OriginalUnit, "SignalDimension", LX1, LY1, RX1, RY1, TX1, TY1));
            _abs.DimDictionary.Add("Y1", _abs.objList[_abs.objList.Count - 1].ID);
        }
        else if (_iDraftSeq == 1)
        {
            // Both ends sit half a pad width below each pad centre. The text X comes from the body
            // centre CX, and its Y is dimpos less the 3 mm offset.
            long LX1 = _pad1.SharedPointX;
            long LY1 = _pad1.SharedPointY - wX1;
            long RX1 = _pad2.SharedPointX;
            long RY1 = _pad2.SharedPointY - wX1;
            long SDTX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CX);
            long TX1 = dimpos - UnitConverterD.Mm2Du(iDimOffset);

            _abs.objList.Add(ModuleCommon.CreateDimension(LD.C1, LengthDimensionType.Horizontal, OriginalUnit, "SignalDimension", LX1, LY1, RX1, RY1, SDTX, TX1));
            _abs.DimDictionary.Add("C1", _abs.objList[_abs.objList.Count - 1].ID);

        }
        else if (_iDraftSeq == 2)
        {
            // Both ends are offset half a pad width to the right, and the text goes 3 mm to the
            // right of dimpos at the body centre's Y.
            long LX1 = _pad1.SharedPointX + wX1;
            long LY1 = _pad1.SharedPointY;
            long RX1 = _pad2.SharedPointX + wX1;
            long RY1 = _pad2.SharedPointY;
            long TX1 = dimpos + UnitConverterD.Mm2Du(iDimOffset);
            long SDTY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CY);
            _abs.objList.Add(ModuleCommon.CreateDimension(LD.C2, LengthDimensionType.Vertical, OriginalUnit, "SignalDimension", LX1, LY1, RX1, RY1, TX1, SDTY));

            _abs.DimDictionary.Add("C2", _abs.objList[_abs.objList.Count - 1].ID);
        }
        else if (_iDraftSeq == 3)
        {
            // For the tab, half of Y2 offsets Y and half of X2 offsets X, and both texts sit 5 mm
            // out (the offset plus 2).
            long wX2 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.Y2 / 2);
            long wY2 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.X2 / 2);

            //切立の寸法線を北向け計算
            long LX1 = _pad1.SharedPointX - wY2;    //短辺の為テープ幅を利用
            long LY1 = _pad1.SharedPointY + wX2;
            long RX1 = LX1;
            long RY1 = _pad1.SharedPointY - wX2;
            long TX1 = LX1 - UnitConverterD.Mm2Du(iDimOffset + 2);
            long TY1 = _pad1.SharedPointY;
            _abs.objList.Add(ModuleCommon.CreateDimension2(LD.Y2, LengthDimensionType.Vertical, OriginalUnit, "SignalDimension", LX1, LY1, RX1, RY1, TX1, TY1));

            _abs.DimDictionary.Add("Y2", _abs.objList[_abs.objList.Count - 1].ID);

            //横幅長さ計算(北建てになるむき)
            LX1 = _pad1.SharedPointX - wY2;
            LY1 = _pad1.SharedPointY + wX2;
            RX1 = _pad1.SharedPointX + wY2;
            RY1 = LY1;
            TX1 = _pad1.SharedPointX;
            TY1 = LY1 + UnitConverterD.Mm2Du(iDimOffset + 2);
            _abs.objList.Add(ModuleCommon.CreateDimension(LD.X2, LengthDimensionType.Horizontal, OriginalUnit, "SignalDimension", LX1, LY1, RX1, RY1, TX1, TY1));
            _abs.DimDictionary.Add("X2", _abs.objList[_abs.objList.Count - 1].ID);
        }
    }
    #endregion

    #region SilkForQuad

    /// <summary>
    /// Draws the silk outline when the silk line width is positive, then adds a reference text
    /// attribute at the body centre when the text height is positive. size takes the body A and B
    /// extents chosen by SilkMapWrap: Max, Min, or the nominal for any other setting.
    /// </summary>
    public static void AddReferenceText(AbstractData _abs)
    {
        CompDimens CD = _abs.Component.CompDimens;
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();
        Size size = new Size();
        Drafting Draft = _abs.Global.GetActiveDrafting();
        BitType _b = Draft.SilkMapWrap.ToBitType();

        switch (_b)
        {
            case BitType.Max:
                size.W = CD.A.Max;
                size.H = CD.B.Max;
                break;
            case BitType.Min:
                size.W = CD.A.Min;
                size.H = CD.B.Min;
                break;
            default:
                size.W = CD.A.Nom;
                size.H = CD.B.Nom;
                break;
        }

        //記号表示
        if (Draft.SilkLn > 0)
        {
            // QuadFlatNoLead goes to DrawSilkPlaceholder and every other type goes to
            // DrawSilkOutline.
            if (_abs.SymbolType.ToBitType() == DataSymbolType.BitType.QuadFlatNoLead)
            {
                DrawSilkPlaceholder(_abs);
            }
            else
            {
                DrawSilkOutline(_abs);
            }
        }


        if (Draft.SilkTxt.H > 0)
        {
            long lineWidth = UnitConverterD.Mm2Du(Draft.SilkLn);
            long lnStk = UnitConverterD.Mm2Du(Draft.SilkLn);
            // Text extents come from SilkTxt in the component's unit, while the line width and
            // stroke use the silk line width converted from millimetres.
            long iW = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, Draft.SilkTxt.H);
            long iH = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, Draft.SilkTxt.W);
            long iRefX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CX);
            long iRefY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CY);

            AttributeText _attText = new AttributeText("Reference",
                string.Empty,
                "Vector", true,
                iRefX, iRefY,
                iW, iH,
                0, lineWidth,
                false,
                false,
                false,
                TextType.Outline,
                lnStk,
                Align.MiddleCenter,
                1, "Silk");

            // RefreshDrawData is called before the text is added to objList.
            _attText.RefreshDrawData();
            _abs.objList.Add(_attText);
        }
    }
    #endregion

    #region SilkForQuadFlatPack
    //平型SMDのシルク計算
    public static void DrawSilkPlaceholder(AbstractData _abs)
    {
    }
    #endregion

    #region SilkForQuadFlatPackBPack

    //スペース付きリードの形状
    public static void DrawSilkOutline(AbstractData _abs)
    {
        // Draws a silk rectangle inside the inner pad gaps, with R1 and R2 dimensions, when the
        // gaps leave room. It then always calls AddLandDimensionStub and DrawPin1Marker, and reads
        // the G1min and G2min values set by LayoutSmdPads.
        CompDimens CD = _abs.Component.CompDimens;
        LandDimens LD = _abs.Land.LandDimens;
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();
        long x;
        long y;
        Rules Rule = _abs.Global.GetActiveRules();
        Drafting Draft = _abs.Global.GetActiveDrafting();

        //----------------------------------
        //
        // これは、現行のシルク長を延伸してからOKにすべきと思い計算している。
        //
        //----------------------------------
        double _tole = 2 * Rule.Silk2Pad + 3 * Draft.SilkLn;
        // Room threshold: two pad clearances plus three line widths, rounded up; Silk2Pad 0.2 and
        // SilkLn 0.15 give 0.85.
        _tole = DimensionCalculator.RoundUp(_tole, Draft.SilkRnd);

        // Both inner gaps must exceed the threshold; otherwise no outline is drawn and R1 and R2
        // are not rewritten.
        if (LD.G1min > _tole && LD.G2min > _tole)    //L型処理を開始して宜しい
        {
            // The outline size is the gap less a clearance on each side and two line widths, rounded
            // down so it never grows into the pads.
            _tole = 2 * Rule.Silk2Pad + 2 * Draft.SilkLn;

            // G1min 9.0 with Silk2Pad 0.2 and SilkLn 0.15 gives 9.0 - 0.7 = 8.3 before rounding
            // down on SilkRnd.
            LD.R1 = LD.G1min - _tole;
            LD.R1 = DimensionCalculator.RoundDown(LD.R1, Draft.SilkRnd);
            LD.R2 = LD.G2min - _tole;
            LD.R2 = DimensionCalculator.RoundDown(LD.R2, Draft.SilkRnd);

            double wR1 = LD.R1;
            double wR2 = LD.R2;

            long lnStk = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, Draft.SilkLn);
            double wX = DimensionCalculator.RoundToFiveDecimals(wR1 / 2);
            double wY = DimensionCalculator.RoundToFiveDecimals(-(wR2 / 2));
            // The start corner is the centre minus half of R1 in X and plus half of R2 in Y, which
            // is the rectangle's top-left. The four lines are drawn top, bottom, left, right.
            long lX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CX - wX);
            long lY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CY - wY);
            long tX;
            long tY;

            //横
            x = lX;
            y = lY;
            long X = lX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR1);
            long Y = lY;
            _abs.objList.Add(new Line(x, y, X, Y, LineType.Solid, lnStk, 1, "Silk"));

            tX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CX);
            // The R1 dimension text goes 6 mm above the top line at the centre X; the R2 text
            // further down goes 6 mm right of the right line.
            tY = y + UnitConverterD.Mm2Du(6);

            //寸法計算
            _abs.objList.Add(ModuleCommon.CreateDimension(LD.R1, LengthDimensionType.Horizontal, OriginalUnit, "SilkDimension", x, y, X, Y, tX, tY));
            _abs.DimDictionary.Add("R1", _abs.objList[_abs.objList.Count - 1].ID);

            //横
            x = lX;
            y = lY - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR2);
            X = lX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR1);
            Y = lY - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR2);
            _abs.objList.Add(new Line(x, y, X, Y, LineType.Solid, lnStk, 1, "Silk"));

            //縦
            x = lX;
            y = lY;

            X = lX;
            Y = lY - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR2);

            _abs.objList.Add(new Line(x, y, X, Y, LineType.Solid, lnStk, 1, "Silk"));

            //縦
            x = lX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR1);
            y = lY;

            X = lX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR1);
            Y = lY - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, wR2);

            _abs.objList.Add(new Line(x, y, X, Y, LineType.Solid, lnStk, 1, "Silk"));

            tX = x + UnitConverterD.Mm2Du(6);
            tY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CY);

            //寸法計算
            _abs.objList.Add(ModuleCommon.CreateDimension(LD.R2, LengthDimensionType.Vertical, OriginalUnit, "SilkDimension", x, y, X, Y, tX, tY));
            _abs.DimDictionary.Add("R2", _abs.objList[_abs.objList.Count - 1].ID);
        }

        double Adjust;
        // In millimetre units the thresholds below are 3 and 4; otherwise they are scaled by 0.05
        // inch converted to millimetres.
        if (OriginalUnit == UnitType.mm)
            Adjust = 1;
        else
            Adjust = UnitConverterD.Inch2Mm(0.05);

        // Offset mode is 0 when R1 exceeds 3 and R2 exceeds 4 scaled units, and 1 otherwise. When
        // the room test above failed, R1 and R2 still hold whatever LandDimens had before.
        if (LD.R1 > (3 * Adjust) && LD.R2 > (4 * Adjust))
        {
            AddLandDimensionStub(_abs, 0);
        }
        else
        {
            AddLandDimensionStub(_abs, 1);
        }
        DrawPin1Marker(_abs);
    }
    #endregion

    #region CreateSilkForQuadFlatNoLedePull
    public static void AddLandDimensionStub(AbstractData _abs, int iOffsetFlat)
    {
    }
    #endregion

    #region CreateSilkForQuadPin1
    /// <summary>
    /// Places a small silk circle outside the pad of the pin at index Pin1Loc, on the side that
    /// pin's row faces, using the pin locations set by LayoutSmdPads.
    /// </summary>
    public static void DrawPin1Marker(AbstractData _abs)
    {

        double LineLenthAdjust = 0.5;
        double LineLenthAdjust2 = LineLenthAdjust * 2;

        Rules Rule = _abs.Global.GetActiveRules();
        LandDimens LD = _abs.Land.LandDimens;
        var terminal = _abs.Calc.GetActiveTerminalSetting().GetActiveSettings();
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();

        // The circle centre sits Silk2Pad plus 1.0 beyond the pad end. With the 0.5 radius its
        // edge is Silk2Pad plus 0.5 clear, so Silk2Pad 0.2 gives a centre distance of 1.2.
        double _Range = Rule.Silk2Pad + LineLenthAdjust2;

        int _B = _abs.Component.Pins.B;
        int _rightpin = _B + _abs.Component.Pins.A;
        int _toppin = _B * 2 + _abs.Component.Pins.A;

        double _X1 = 0;
        double _Y1 = 0;

        // Pin1Loc picks the side: below B is the left column (marker to the left), below B+A the
        // bottom row (below), and below 2B+A the right column (to the right); anything else is the
        // top row (above). Only the coordinate along the pad's length is offset and rounded down.
        if (_abs.Component.Pins.Pin1Loc < _B)
        {
            _X1 = DimensionCalculator.RoundDown(_abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.X - LD.halfY1 - _Range, terminal.XYRounding);
            _Y1 = _abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.Y;
        }
        else if (_abs.Component.Pins.Pin1Loc < _rightpin)
        {
            _Y1 = DimensionCalculator.RoundDown(_abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.Y - LD.halfY1 - _Range, terminal.XYRounding);
            _X1 = _abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.X;
        }
        else if (_abs.Component.Pins.Pin1Loc < _toppin)
        {
            _X1 = DimensionCalculator.RoundDown(_abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.X + LD.halfY1 + _Range, terminal.XYRounding);
            _Y1 = _abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.Y;
        }
        else
        {
            _Y1 = DimensionCalculator.RoundDown(_abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.Y + LD.halfY1 + _Range, terminal.XYRounding);
            _X1 = _abs.Component.Pins.Pin[_abs.Component.Pins.Pin1Loc].Loc.X;
        }

        long _X = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, _X1);
        long _Y = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, _Y1);

        long cRad = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LineLenthAdjust);

        Polygon _polycirc = new Polygon(1, "Silk");
        // A single arc vertex whose start and end both sit at the circle's left point, with the
        // 0.5 radius converted to data units.
        _polycirc.PathVertexes.Add(new ArcPathVertex(_X, _Y, cRad, _X - cRad, _Y, _X - cRad, _Y, false));
        _abs.objList.Add(_polycirc);
    }
    #endregion

    #region SilkForQuadFlatNoLedeDatam
    /// <summary>
    /// When CyLn is positive, draws the V1 by V2 courtyard rectangle centred on the body centre
    /// with its V1 and V2 dimensions, plus an optional centre mark. V1 and V2 are set by
    /// LayoutSmdPads.
    /// </summary>
    public static void DrawCourtyard(AbstractData _abs)
    {
        CompDimens CD = _abs.Component.CompDimens;
        LandDimens LD = _abs.Land.LandDimens;
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();
        Drafting Draft = _abs.Global.GetActiveDrafting();

        if (Draft.CyLn > 0)
        {
            long x1;
            long y1;
            long x2;
            long y2;
            long tX;
            long tY;
            long lnStk = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, Draft.CyLn);
            //オフセット値
            double w1 = DimensionCalculator.RoundToFiveDecimals(LD.V1 / 2);
            double w2 = DimensionCalculator.RoundToFiveDecimals(-(LD.V2 / 2));
            // SX and SY are the centre minus half of V1 and plus half of V2, which is the
            // rectangle's top-left corner.
            long SX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CX - w1);
            long SY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.CY - w2);
            //横線
            x1 = SX;
            y1 = SY;
            x2 = x1 + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V1);
            y2 = y1;

            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, lnStk, 0, "CourtYard"));

            //寸法
            tX = UnitConverterD.Mm2Du(CD.CX);
            // The V1 text sits 1 mm above the top line; the V2 text further down sits 1 mm right
            // of the right line.
            tY = y1 + UnitConverterD.Mm2Du(1.0d);

            _abs.objList.Add(ModuleCommon.CreateDimension(LD.V1, LengthDimensionType.Horizontal, OriginalUnit, "CourtyardDimension", x1, y1, x2, y2, tX, tY));
            _abs.DimDictionary.Add("V1", _abs.objList[_abs.objList.Count - 1].ID);

            //横線
            x1 = SX;
            y1 = SY - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V2);
            x2 = x1 + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V1);
            y2 = y1;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, lnStk, 0, "CourtYard"));

            //縦線
            x1 = SX;
            y1 = SY;
            x2 = x1;
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V2);

            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, lnStk, 0, "CourtYard"));

            //縦線
            x1 = SX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V1);
            y1 = SY;

            x2 = SX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V1);
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V2);

            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, lnStk, 0, "CourtYard"));

            //寸法
            tX = x1 + UnitConverterD.Mm2Du(1.0d);
            tY = UnitConverterD.Mm2Du(CD.CY);

            _abs.objList.Add(ModuleCommon.CreateDimension(LD.V2, LengthDimensionType.Vertical, OriginalUnit, "CourtyardDimension", x1, y1, x2, y2, tX, tY));
            _abs.DimDictionary.Add("V2", _abs.objList[_abs.objList.Count - 1].ID);

            //原点のスマートSymbol化
            if (Draft.XonCY)
            {
                //円表示
                long cX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, LD.V1 / 2) + SX;
                // When XonCY is set, a circle of radius 0.35 is drawn at the rectangle centre,
                // with a cross whose arms reach 0.5 in each direction.
                long cY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, -(LD.V2 / 2)) + SY;
                long r = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, 0.35);
                //原点
                _abs.objList.Add(new Circle(cX, cY, r, LineType.Solid, lnStk, 0, "CourtYard"));

                //原点
                x1 = cX;
                y1 = cY + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, 0.5);
                x2 = cX;
                y2 = cY - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, 0.5);

                _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, lnStk, 0, "CourtYard"));

                //原点
                x1 = cX - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, 0.5);
                y1 = cY;
                x2 = cX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, 0.5);
                y2 = cY;

                _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, lnStk, 0, "CourtYard"));
            }
        }
    }
    #endregion

    #region CreateAssemblyForQuad
    /// <summary>
    /// When AsyLn is positive, draws the body outline on the Assembly layer and then the leads. The
    /// size is chosen by AssyMapWrap (Max, Min, or nominal otherwise) and rounded to AssyRnd.
    /// </summary>
    public static void DrawAssembly(AbstractData _abs)
    {
        CompDimens CD = _abs.Component.CompDimens;
        LandDimens LD = _abs.Land.LandDimens;
        var terminal = _abs.Calc.GetActiveTerminalSetting().GetActiveSettings();
        var enviroment = _abs.Calc.GetActiveTerminalSetting().GetActiveEnvironment();
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();
        Drafting Draft = _abs.Global.GetActiveDrafting();

        if (Draft.AsyLn > 0)
        {
            double _x;
            double _y;

            switch (Draft.AssyMapWrap.ToBitType())
            {
                case BitType.Max:
                    _x = CD.A.Max;
                    _y = CD.B.Max;
                    break;
                case BitType.Min:
                    _x = CD.A.Min;
                    _y = CD.B.Min;
                    break;
                default:
                    _x = CD.A.Nom;
                    _y = CD.B.Nom;
                    break;
            }

            _x = DimensionCalculator.RoundNearest(_x, Draft.AssyRnd);
            _y = DimensionCalculator.RoundNearest(_y, Draft.AssyRnd);


            long l = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, Draft.AsyLn);
            long x1;
            long x2;
            long y1;
            long y2;

            //返還用再幅保存
            long htX;
            long htY;

            //部品線制御で使う

            htX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, ((CD.A.Nom - _x) / 2));
            // The offset keeps the outline centred on the nominal body: a Max width of 12.2
            // against a nominal 12.0 puts the left edge at -0.1 and the right edge at 12.1. Y runs
            // the same way, downward from htY.
            htY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, -((CD.B.Nom - _y) / 2));
            x1 = htX;
            y1 = htY;

            x2 = x1 + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, (_x));
            y2 = y1;

            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            //横線Aスタート
            x1 = htX;

            y1 = htY - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, _y);

            x2 = x1 + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, _x);
            y2 = y1;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            //縦線A

            //縦線の起点
            x1 = htX;
            y1 = htY;

            x2 = x1;
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, _y);
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            //縦線の起点
            x1 = htX + ModuleCommon.UnitConvForDataSymbol(OriginalUnit, _x);
            y1 = htY;

            x2 = x1;
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(OriginalUnit, _y);
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            DrawAssemblyLeads(_abs);
        }
    }
    #endregion

    #region CreateAssemblyLeadsForQuad
    //リード形状
    private static void DrawAssemblyLeads(AbstractData _abs)
    {
        // Pins.A leads are drawn on the top and bottom and Pins.B leads on the left and right.
        // Each lead is an open three-sided outline from its tip to the body edge.
        int iMatrixA = _abs.Component.Pins.A;
        int iMatrixB = _abs.Component.Pins.B;
        CompDimens CD = _abs.Component.CompDimens;
        UnitType OriginalUnit = _abs.Component.Hedder.Unit.ToUnitType();
        Drafting Draft = _abs.Global.GetActiveDrafting();

        // A negative line width returns early; the caller only gets here with a positive one.
        if (Draft.AsyLn < 0)
            return;

        long l = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, Draft.AsyLn);
        // The first lead centre is measured from the body's left edge at 0: A.Nom 10 with 10 leads
        // at pitch 0.65 gives (10 - 5.85)/2 = 2.075. startY is worked out the same way from the
        // top edge, negative downward.
        double startX = DimensionCalculator.RoundToFiveDecimals((CD.A.Nom - (iMatrixA - 1) * CD.Pitch) / 2);
        double startY = DimensionCalculator.RoundToFiveDecimals(-((CD.B.Nom - (iMatrixB - 1) * CD.Pitch) / 2));
        // Overwrites W1.Half in the shared CompDimens with the nominal half width, rounded to five
        // decimals.
        CD.W1.Half = DimensionCalculator.RoundToFiveDecimals(CD.W1.Nom / 2);

        long x1;
        long x2;
        long y1;
        long y2;
        //ボディ端
        long htX = 0;
        long htY = 0;
        double leadA;
        double leadB;

        //上辺リード
        double tempBody = DimensionCalculator.RoundToFiveDecimals((CD.L2.Nom - CD.B.Nom) / 2);
        // Top-lead tips sit (L2 - B)/2 above the body's top edge at 0, and the lead sides drop
        // from there to htY. L2 12 and B 10 put the tips at 1.0.
        for (int i = 0; i < iMatrixA; i++)
        {
            leadA = startX + CD.Pitch * i - CD.W1.Half;
            leadB = startX + CD.Pitch * i + CD.W1.Half;

            x1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadA);
            y1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, tempBody);
            x2 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadB);
            y2 = y1;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            x2 = x1;
            y2 = htY;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            x1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadB);
            x2 = x1;
            y2 = htY;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));
        }

        //下辺リード
        htY = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, -CD.B.Nom);
        // Bottom tips are at (L2-B)/2 - L2 = -(L2+B)/2, the same overhang below the bottom edge at
        // -B.Nom; 12 and 10 give -11.
        tempBody = DimensionCalculator.RoundToFiveDecimals(tempBody - CD.L2.Nom);
        for (int i = 0; i < iMatrixA; i++)
        {
            leadA = startX + CD.Pitch * i - CD.W1.Half;
            leadB = startX + CD.Pitch * i + CD.W1.Half;

            x1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadA);
            y1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, tempBody);
            x2 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadB);
            y2 = y1;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            x2 = x1;
            y2 = htY;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));

            x1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadB);
            x2 = x1;
            y2 = htY;
            _abs.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l, 1, "Assembly"));
        }

        //左辺リード
        htX = 0;
        // Left tips sit at -(L1-A)/2 from the left edge at 0. The right tips below are shifted by
        // L1 to A + (L1-A)/2, with the body edge htX at A.Nom.
        tempBody = DimensionCalculator.RoundToFiveDecimals(-((CD.L1.Nom - CD.A.Nom) / 2));
        for (int i = 0; i < iMatrixB; i++)
        {
            // Side leads run downward from startY, with leadA as the upper edge and leadB as the
            // lower edge of each lead.
            leadA = startY - CD.Pitch * i + CD.W1.Half;
            leadB = startY - CD.Pitch * i - CD.W1.Half;

            x1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, tempBody);
            y1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadA);
            y2 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadB);
            _abs.objList.Add(new Line(x1, y1, htX, y1, LineType.Solid, l, 1, "Assembly"));
            _abs.objList.Add(new Line(x1, y2, htX, y2, LineType.Solid, l, 1, "Assembly"));
            _abs.objList.Add(new Line(x1, y1, x1, y2, LineType.Solid, l, 1, "Assembly"));
        }

        //右辺リード
        htX = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, CD.A.Nom);
        tempBody = DimensionCalculator.RoundToFiveDecimals(tempBody + CD.L1.Nom);
        for (int i = 0; i < iMatrixB; i++)
        {
            leadA = startY - CD.Pitch * i + CD.W1.Half;
            leadB = startY - CD.Pitch * i - CD.W1.Half;

            x1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, tempBody);
            y1 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadA);
            y2 = ModuleCommon.UnitConvForDataSymbol(OriginalUnit, leadB);
            _abs.objList.Add(new Line(x1, y1, htX, y1, LineType.Solid, l, 1, "Assembly"));
            _abs.objList.Add(new Line(x1, y2, htX, y2, LineType.Solid, l, 1, "Assembly"));
            _abs.objList.Add(new Line(x1, y1, x1, y2, LineType.Solid, l, 1, "Assembly"));
        }
    }
    #endregion
}
