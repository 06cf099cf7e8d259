/*
 * Builds a two-terminal surface-mount land pattern from one AbstractData record.
 * LayoutSymbolGeometry derives nominal body sizes, pad sizes and centres, courtyard extents,
 * achieved toe/heel/side values and two pin records, and writes them into
 * data.Component.CompDimens and data.Land.LandDimens. The other public methods read those fields
 * and append drawing objects (pads, lines, circles, a polygon, attribute text and dimensions) to
 * data.objList. Each dimension's object ID is registered in data.DimDictionary under its land or
 * courtyard name. LayoutSymbolGeometry must therefore run first, because the drawing methods never
 * recompute the geometry. CreateSilkscreen ends by calling CreatePolarityMark, but it returns
 * before that call when the silk line width is not positive.
 */
using Renrano.Data.DataSymbol;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using PCB = Renrano.Data.PCB;
using Utility = Renrano.Utility;

/// <summary>
/// All methods are static and keep no state of their own. Every value they share travels through
/// the AbstractData argument, so calling them in order on the same object is what links the
/// computed geometry to the drawing.
/// </summary>
internal static class SymbolGenerator
{
    /// <summary>
    /// Derives every size the drawing methods need, and the order of steps matters. The symbol-type
    /// switch rewrites A, B, W2 and the environment's Outside/Inside before any nominals are taken.
    /// Tolerance-adjusted gaps and extents are built before the pad-pair solver runs. The solver's
    /// centres then feed the courtyard, the fillet values and the pin positions that follow.
    /// </summary>
    public static void LayoutSymbolGeometry(AbstractData data)
    {
        CompDimens cmp;
        LandDimens lnd;
        // Settings supply the fabrication and assembly tolerances and the rounding steps. The
        // environment supplies the toe, heel, side and courtyard-excess (CYX) goals used below.
        var cfg = data.Calc.GetActiveTerminalSetting().GetActiveSettings();
        var env = data.Calc.GetActiveTerminalSetting().GetActiveEnvironment();
        // r supplies minG for the pad solver, and d supplies CyRnd for rounding the courtyard
        // extents.
        Rules r = data.Global.GetActiveRules();
        Drafting d = data.Global.GetActiveDrafting();

        switch (data.SymbolType.ToBitType())
        {
            case DataSymbolType.BitType.NULL:
                break;
            // For a chip the body is taken to be the terminal span. Body length A copies L1, while
            // body width B and the second lead width W2 both copy W1, so both pads are sized from
            // the same lead width.
            case DataSymbolType.BitType.SMD_Chip:
                data.Component.CompDimens.W2.Min = data.Component.CompDimens.W1.Min;
                data.Component.CompDimens.W2.Max = data.Component.CompDimens.W1.Max;
                data.Component.CompDimens.A.Min = data.Component.CompDimens.L1.Min;
                data.Component.CompDimens.A.Max = data.Component.CompDimens.L1.Max;
                data.Component.CompDimens.B.Min = data.Component.CompDimens.W1.Min;
                data.Component.CompDimens.B.Max = data.Component.CompDimens.W1.Max;
                // The outer extent below is built from env.Outside and the inner gaps from
                // env.Inside. Copying Toe and Heel here makes the toe goal set the outer reach and
                // the heel goal set the inner gap for chips.
                env.Outside = env.Toe;
                env.Inside = env.Heel;
                // The family decides polarity. CapNP, Ind and any unlisted family become
                // non-polarized with PinPol 0. CapP and CapW are polarized but still force PinPol
                // to 0. Dio and Led keep a nonzero PinPol and replace 0 with 1.
                switch (data.Component.Hedder.Family)
                {
                    case "CapNP":
                        data.Component.CompMisc.Polarized = false;
                        data.Component.Pins.PinPol = 0;
                        break;
                    case "CapP":
                        data.Component.CompMisc.Polarized = true;
                        data.Component.Pins.PinPol = 0;
                        break;
                    case "CapW":
                        data.Component.CompMisc.Polarized = true;
                        data.Component.Pins.PinPol = 0;
                        break;
                    case "Dio":
                        data.Component.CompMisc.Polarized = true;
                        if (data.Component.Pins.PinPol == 0)
                        {
                            data.Component.Pins.PinPol = 1;
                        }
                        break;
                    case "Ind":
                        data.Component.CompMisc.Polarized = false;
                        data.Component.Pins.PinPol = 0;
                        break;
                    case "Led":
                        data.Component.CompMisc.Polarized = true;
                        if (data.Component.Pins.PinPol == 0)
                        {
                            data.Component.Pins.PinPol = 1;
                        }
                        break;
                    default:
                        data.Component.CompMisc.Polarized = false;
                        data.Component.Pins.PinPol = 0;
                        break;
                }
                break;
            // Other symbol types keep their incoming A, B, W2, polarity and environment values
            // unchanged.
            default:
                break;
        }

        //==============================================================
        cmp = data.Component.CompDimens;
        // Only A and B get nominal and half values at this point, because the centre point CX/CY
        // below is derived from them.
        cmp.A.Nom = DimensionCalculator.RoundedAverage(cmp.A.Max, cmp.A.Min);        // Calculation of A
        cmp.A.Half = DimensionCalculator.HalfValue(cmp.A.Nom);

        cmp.B.Nom = DimensionCalculator.RoundedAverage(cmp.B.Max, cmp.B.Min);        // Calculation of B
        cmp.B.Half = DimensionCalculator.HalfValue(cmp.B.Nom);

        //==============================================================
        lnd = data.Land.LandDimens;
        // Land height takes the body's maximum height H1.Max, and VE repeats that value.
        lnd.H = cmp.H1.Max;
        lnd.VE = lnd.H;
        data.Component.Pins.Pin1Loc = 1;

        // The body's top-left corner is the origin, with Y negative downward, so the centre sits
        // at (A.Half, -B.Half). Pins, reference text, courtyard, assembly and polarity geometry
        // are all placed relative to this point.
        cmp.CX = (cmp.A.Half);                      // Calculation of CX
        cmp.CY = (-cmp.B.Half);                     // Calculation of CY
        //==============================================================
        CompDimens i;

        // BuildCompDimens takes lead span L1 and terminal length T1 and returns a scratch
        // CompDimens whose L1, T1 and S1 fields hold the results. Only the nominal and range of
        // L1/T1 are copied back, which keeps the caller's Min/Max. S1 is copied whole.
        i = DimensionCalculator.BuildCompDimens(cmp.L1, cmp.T1);
        cmp.L1.Nom = i.L1.Nom;
        cmp.L1.Range = i.L1.Range;
        cmp.T1.Nom = i.T1.Nom;
        cmp.T1.Range = i.T1.Range;
        cmp.S1.Min = i.S1.Min;
        cmp.S1.Nom = i.S1.Nom;
        cmp.S1.Max = i.S1.Max;
        cmp.S1.Range = i.S1.Range;

        // Magnitude3 folds the S1 range together with the fabrication and assembly tolerances into
        // one figure. v3_1 is the first pad's inner gap, built from S1.Max, the inside goal and
        // that figure.
        double s1_range = DimensionCalculator.Magnitude3(cmp.S1.Range, cfg.FabricationTolerance, cfg.AssemblyTolerance);
        double v3_1 = DimensionCalculator.RoundedMinSpan(cmp.S1.Max, env.Inside, s1_range);

        // v1_1 is the outer extent across both pads, built from the smallest lead span L1.Min, the
        // outside goal and the L1 tolerance. It is shared by both pads in either solver path
        // below.
        double l1_range = DimensionCalculator.Magnitude3(cmp.L1.Range, cfg.FabricationTolerance, cfg.AssemblyTolerance);
        double v1_1 = DimensionCalculator.RoundedSum(cmp.L1.Min, env.Outside, l1_range);

        // Second pass with T2 in place of T1. Its L1 results are discarded, its T1 slot becomes T2
        // and its S1 slot becomes S2, giving the second pad its own inner gap v3_2.
        i = DimensionCalculator.BuildCompDimens(cmp.L1, cmp.T2);        // Calculation of T2
        cmp.T2.Nom = i.T1.Nom;
        cmp.T2.Range = i.T1.Range;
        cmp.S2.Min = i.S1.Min;
        cmp.S2.Nom = i.S1.Nom;
        cmp.S2.Max = i.S1.Max;
        cmp.S2.Range = i.S1.Range;

        // s1_range is reused here and from now on holds the S2-based figure. The fillet formulas
        // further down read this variable, so moving this line would change their results.
        s1_range = DimensionCalculator.Magnitude3(cmp.S2.Range, cfg.FabricationTolerance, cfg.AssemblyTolerance);
        double v3_2 = DimensionCalculator.RoundedMinSpan(cmp.S2.Max, env.Inside, s1_range);

        // W1 and W2 get their nominal and range directly here, without going through
        // BuildCompDimens.
        cmp.W1.Nom = DimensionCalculator.RoundedAverage(cmp.W1.Min, cmp.W1.Max);     // Calculation of W1
        cmp.W1.Range = DimensionCalculator.RoundedDifference(cmp.W1.Max, cmp.W1.Min);

        cmp.W2.Nom = DimensionCalculator.RoundedAverage(cmp.W2.Max, cmp.W2.Min);     // Calculation of W2
        cmp.W2.Range = DimensionCalculator.RoundedDifference(cmp.W2.Max, cmp.W2.Min);

        //-----
        cmp.L1.Half = DimensionCalculator.HalfValue(cmp.L1.Nom);
        cmp.S1.Half = DimensionCalculator.HalfValue(cmp.S1.Nom);
        cmp.T1.Half = DimensionCalculator.HalfValue(cmp.T1.Nom);
        cmp.W1.Half = DimensionCalculator.HalfValue(cmp.W1.Nom);
        cmp.T2.Half = DimensionCalculator.HalfValue(cmp.T2.Nom);
        cmp.W2.Half = DimensionCalculator.HalfValue(cmp.W2.Nom);

        //==============================================================
        double w1_range = DimensionCalculator.Magnitude3(cmp.W1.Range, cfg.FabricationTolerance, cfg.AssemblyTolerance);
        // Pad width X1 grows from the smallest lead width W1.Min by the side goal and the W1
        // tolerance, then snaps to the XYRounding grid. X2 repeats this for W2. For chips W2
        // equals W1, so X1 and X2 come out the same.
        double v2_Temp3 = DimensionCalculator.RoundedMaxSpan(cmp.W1.Min, env.Side, w1_range, cfg.XYRounding);
        lnd.X1 = DimensionCalculator.RoundNearest(v2_Temp3, cfg.XYRounding);

        double w2_range = DimensionCalculator.Magnitude3(cmp.W2.Range, cfg.FabricationTolerance, cfg.AssemblyTolerance);
        v2_Temp3 = DimensionCalculator.RoundedMaxSpan(cmp.W2.Min, env.Side, w2_range, cfg.XYRounding);
        lnd.X2 = DimensionCalculator.RoundNearest(v2_Temp3, cfg.XYRounding);

        // This is an exact double comparison. Only identical inner gaps take the single-pair path;
        // any difference at all sends both gaps to the two-pad solver.
        if (v3_1 != v3_2)
        {
            // CalcBasic must run before Basic is read. The solver returns a centre and an Offset
            // per pad (stored as the pad lengths Y1/Y2), the achieved gap per pad, the overall
            // extent and a Gap value that becomes Gmin.
            var pairCalc2 = new PairCalc2();
            pairCalc2.Ref.Gap1 = v3_1;
            pairCalc2.Ref.Gap2 = v3_2;
            pairCalc2.Ref.Extent = v1_1;
            pairCalc2.minSpc = r.minG;
            pairCalc2.xyRnd = cfg.XYRounding;
            pairCalc2.cRnd = cfg.CornerRounding;
            pairCalc2.CalcBasic();

            lnd.C1 = pairCalc2.Basic.Center1;
            lnd.Y1 = pairCalc2.Basic.Offset1;
            lnd.C2 = pairCalc2.Basic.Center2;
            lnd.Y2 = pairCalc2.Basic.Offset2;
            lnd.G1min = pairCalc2.Basic.Gap1;
            lnd.G2min = pairCalc2.Basic.Gap2;
            lnd.Z1max = pairCalc2.Basic.Extent;
            lnd.Gmin = pairCalc2.Gap;
        }
        else
        {
            // With one gap value both pads are identical, so each single result is written into
            // both the 1 and 2 fields.
            PairCalc1 single = new PairCalc1();
            single.Ref.Gap = v3_1;
            single.Ref.Extent = v1_1;
            single.minSpc = r.minG;
            single.xyRnd = cfg.XYRounding;
            single.cRnd = cfg.CornerRounding;
            single.CalcBasic();

            lnd.C1 = single.Basic.Center;
            lnd.C2 = single.Basic.Center;
            lnd.Y1 = single.Basic.Offset;
            lnd.Y2 = single.Basic.Offset;
            lnd.G1min = single.Basic.Gap;
            lnd.G2min = single.Basic.Gap;
            lnd.Z1max = single.Basic.Extent;
            lnd.Gmin = single.Gap;
        }
        // Only chips store half the solver centre in C1/C2, turning them into each pad's offset
        // from CX. Other types keep the full value and halve C1 where pins are placed. Either way,
        // pin 0 ends up half the solver's first centre value left of CX.
        if (data.SymbolType == DataSymbolType.SMD_Chip)
        {
            lnd.C1 = DimensionCalculator.HalfValue(lnd.C1);
            lnd.C2 = DimensionCalculator.HalfValue(lnd.C2);
        }
        // Half sizes are stored for the pad and silk code. CreatePadsAndDimensions clamps the
        // corner radius to halfX1.
        lnd.halfC1 = DimensionCalculator.HalfValue(lnd.C1);
        lnd.halfC2 = DimensionCalculator.HalfValue(lnd.C2);
        lnd.halfX1 = DimensionCalculator.HalfValue(lnd.X1);
        lnd.halfY1 = DimensionCalculator.HalfValue(lnd.Y1);
        lnd.halfX2 = DimensionCalculator.HalfValue(lnd.X2);
        lnd.halfY2 = DimensionCalculator.HalfValue(lnd.Y2);

        // Courtyard width V1 is the outer extent plus the courtyard excess CYX on both sides,
        // rounded up to CyRnd. Example: Z1max 3.0 and CYX 0.25 give 3.5 before rounding.
        double v2_Temp2 = lnd.Z1max + (2 * env.CYX);
        lnd.V1 = DimensionCalculator.RoundUp(v2_Temp2, d.CyRnd);
        double v2_Century_a1 = 0;
        // v2_Century_a1 holds the wider pad, and X1 wins a tie.
        if (lnd.X2 > lnd.X1)
        {
            v2_Century_a1 = lnd.X2;
        }
        else
        {
            v2_Century_a1 = lnd.X1;
        }
        // When the pads are wider than the body, the height is taken from the wider of X1 and
        // X2.
        if (cmp.B.Max > v2_Century_a1)
        {
            v2_Temp2 = cmp.B.Max + (2 * env.CYX);
        }
        else
        {
            v2_Temp2 = v2_Century_a1 + (2 * env.CYX);
        }
        // Example: B.Max 1.25, X1 1.4, X2 1.3 and CYX 0.25 pick 1.4 and give 1.9 before rounding
        // up. If B.Max were 1.5, the result would be 2.0.
        lnd.V2 = DimensionCalculator.RoundUp(v2_Temp2, d.CyRnd);

        // Xtents records the courtyard box size, V1 by V2.
        data.Land.Xtents.W = lnd.V1;
        data.Land.Xtents.H = lnd.V2;


        // These are the achieved fillets. The outer formula measures how far the pad pair's outer
        // edges reach past the lead span plus tolerance, and the inner formula how far the inner
        // edges sit inside the inner span less tolerance. For NULL the outer result is called Heel
        // and the inner one Toe; every other type swaps those names. Each Max adds half of the
        // matching tolerance to its Min.
        if (data.SymbolType == DataSymbolType.NULL)
        {
            lnd.Heel.Min = (2 * lnd.C1 + lnd.Y1 - (cmp.L1.Min + l1_range)) / 2;
            lnd.Heel.Max = lnd.Heel.Min + (l1_range / 2);
            lnd.Toe.Min = (cmp.S1.Max - s1_range - (2 * lnd.C1 - lnd.Y1)) / 2;
            lnd.Toe.Max = lnd.Toe.Min + (s1_range / 2);
        }
        else if (data.SymbolType == DataSymbolType.SMD_Chip)
        {
            // C1 was halved above for chips, so 2*C1 restores the centre-to-centre distance.
            // Example: C1 0.9, Y1 0.8, L1.Min 1.9 and l1_range 0.2 give Toe.Min (1.8 + 0.8 - 2.1)
            // / 2 = 0.25 and Toe.Max 0.35.
            lnd.Toe.Min = (2 * lnd.C1 + lnd.Y1 - (cmp.L1.Min + l1_range)) / 2;
            lnd.Toe.Max = lnd.Toe.Min + (l1_range / 2);
            lnd.Heel.Min = (cmp.S1.Max - s1_range - (2 * lnd.C1 - lnd.Y1)) / 2;
            lnd.Heel.Max = lnd.Heel.Min + (s1_range / 2);
        }
        else
        {
            // For these types C1 still holds the full solver value, so it is used without
            // doubling.
            lnd.Toe.Min = (lnd.C1 + lnd.Y1 - (cmp.L1.Min + l1_range)) / 2;
            lnd.Toe.Max = lnd.Toe.Min + (l1_range / 2);
            lnd.Heel.Min = (cmp.S1.Max - s1_range - (lnd.C1 - lnd.Y1)) / 2;
            lnd.Heel.Max = lnd.Heel.Min + (s1_range / 2);
        }
        // v1_Temp1 starts as the X2-based value and Side.Min as the X1-based one. Side.Min ends as
        // the smaller of the two, while Side.Max is always the X1-based value plus half of
        // w2_range. Example: X1-based 0.05, X2-based 0.03 and w2_range 0.1 give Side.Min 0.03 and
        // Side.Max 0.10.
        double v1_Temp1 = (lnd.X2 - (cmp.W2.Min + w2_range)) / 2;
        lnd.Side.Min = (lnd.X1 - (cmp.W1.Min + w2_range)) / 2;
        if (v1_Temp1 < lnd.Side.Min)
        {
            lnd.Side.Min = v1_Temp1;
            v1_Temp1 = (lnd.X1 - (cmp.W1.Min + w2_range)) / 2;
        }
        else
        {
            v1_Temp1 = lnd.Side.Min;
        }
        lnd.Side.Max = v1_Temp1 + (w2_range / 2);

        // The achieved fillets are rounded to 0.01 and stored beside the environment's toe, heel
        // and side goals.
        lnd.Toe.Min = DimensionCalculator.RoundNearest(lnd.Toe.Min, 0.01);
        lnd.Toe.Max = DimensionCalculator.RoundNearest(lnd.Toe.Max, 0.01);
        lnd.Heel.Min = DimensionCalculator.RoundNearest(lnd.Heel.Min, 0.01);
        lnd.Heel.Max = DimensionCalculator.RoundNearest(lnd.Heel.Max, 0.01);
        lnd.Side.Min = DimensionCalculator.RoundNearest(lnd.Side.Min, 0.01);
        lnd.Side.Max = DimensionCalculator.RoundNearest(lnd.Side.Max, 0.01);
        lnd.Toe_Goal = env.Toe;
        lnd.Heel_Goal = env.Heel;
        lnd.Side_Goal = env.Side;

        //==============================================================
        data.Component.Pins.SigPos = 2;
        // There are exactly two pins. The pin list is replaced with a new list on every call,
        // which drops any earlier pins and guarantees that Pin[0] and Pin[1] exist for the code
        // below and for CreatePolarityMark.
        data.Component.Pins.TtlPos = data.Component.Pins.SigPos;
        data.Component.Pins.Pin = new Renrano.Utility.Collection.FactoryList<Pin>();
        for (int i_2 = 0; i_2 < data.Component.Pins.SigPos; i_2++)
        {
            data.Component.Pins.Pin.Add(new Pin());
        }

        //==============================================================
        switch (data.SymbolType.ToBitType())
        {
            case DataSymbolType.BitType.SMD_Chip:
                // Pin 0 sits C1 left of the centre and pin 1 sits C2 right of it, both on the
                // body's horizontal centre line CY.
                data.Component.Pins.Pin[0].Loc.X = -lnd.C1 + cmp.CX;
                data.Component.Pins.Pin[1].Loc.X = lnd.C2 + cmp.CX;
                break;
            default:
                // Non-chip types place both pins symmetrically from C1 alone.
                var v2_Temp1 = lnd.C1 / 2;
                data.Component.Pins.Pin[0].Loc.X = -v2_Temp1 + cmp.CX;
                data.Component.Pins.Pin[1].Loc.X = v2_Temp1 + cmp.CX;
                break;
        }
        // Rotation follows pad orientation: 0 when the pad is longer in Y than in X, otherwise 90.
        // This matches the rotated flag that CreatePadsAndDimensions passes when Y1 is not larger
        // than X1.
        if (lnd.Y1 > lnd.X1)
        {
            data.Component.Pins.Pin[0].Rot = 0;
        }
        else
        {
            data.Component.Pins.Pin[0].Rot = 90;
        }
        data.Component.Pins.Pin[0].Loc.Y = cmp.CY;
        data.Component.Pins.Pin[0].bShow = true;
        if (lnd.Y2 > lnd.X2)
        {
            data.Component.Pins.Pin[1].Rot = 0;
        }
        else
        {
            data.Component.Pins.Pin[1].Rot = 90;
        }
        data.Component.Pins.Pin[1].Loc.Y = cmp.CY;
        data.Component.Pins.Pin[1].bShow = true;

        // Polarized parts name pin 0 K and pin 1 A. CreateSilkscreen and CreatePolarityMark choose
        // the marked side by testing PinControlInfo[0].Number for K.
        if (data.Component.CompMisc.Polarized)
        {
            data.Component.Pins.Pin[0].Number = "K";
            data.Component.Pins.Pin[1].Number = "A";
        }
        else
        {
            data.Component.Pins.Pin[0].Number = "1";
            data.Component.Pins.Pin[1].Number = "2";
        }
        data.Component.Pins.Pin[0].ID = 0;
        data.Component.Pins.Pin[1].ID = 1;

        //==============================================================
    }

    /// <summary>
    /// Creates the two pad stacks from the land sizes, records each pad in the pin control table,
    /// then adds the X1, Y1, Y2, C1 and C2 dimensions around the pad edges. It needs LandDimens and
    /// cmp.CX filled by LayoutSymbolGeometry. Sizes are converted into drawing units by
    /// UnitConvForDataSymbol, while the fixed label offsets are given in millimetres through Mm2Du.
    /// </summary>
    public static void CreatePadsAndDimensions(AbstractData data)
    {
        CompDimens cmp;
        LandDimens lnd;

        var cfg = data.Calc.GetActiveTerminalSetting().GetActiveSettings();

        //==============================================================
        cmp = data.Component.CompDimens;
        lnd = data.Land.LandDimens;

        //==============================================================
        UnitType tmp_3 = (data.Component.Hedder.Unit).ToUnitType();

        // The corner radius is the configured CornerRad clamped to half of X1; for example,
        // CornerRad 0.3 with halfX1 0.25 gives 0.25. Both pads use this radius, even when X2
        // differs from X1.
        double radius;
        if (cfg.CornerRad > lnd.halfX1)
        {
            radius = lnd.halfX1;
        }
        else
        {
            radius = cfg.CornerRad;
        }
        // pin_new indexes both the pad and its PinControlInfo row: 0 for the first pad and 1 for
        // the second. PinControlInfo must already hold rows at these indices, because this method
        // writes into them but never adds any.
        int pin_new = 0;
        PCB.PadStack first_pad;
        PCB.PadStack second_pad;

        //-----
        data.Component.Pins.PinCount = 0;
        // The pad is created as (short, long) dimensions plus a rotated flag. When Y is not larger
        // than X, the arguments are swapped and the rotate flag is set. The first pad created uses
        // the X1/Y1 size.
        if (lnd.Y1 > lnd.X1)
        {
            first_pad = ModuleCommon.CreateSMDPad(data, pin_new, lnd.X1, lnd.Y1, false, radius, false, tmp_3);
            data.objList.Add(first_pad);
            // The row keeps the pad's ID and its display name in the part's unit. PinCount is
            // reset above and ends at 2 after both pads.
            data.Component.Pins.PinControlInfo[pin_new].PadID = first_pad.ID;
            data.Component.Pins.PinControlInfo[pin_new].Name = first_pad.ViewName(tmp_3);
            data.Component.Pins.PinControlInfo[pin_new].IsShowEnable = false;
            data.Component.Pins.PinCount++;
        }
        else
        {
            first_pad = ModuleCommon.CreateSMDPad(data, pin_new, lnd.Y1, lnd.X1, true, radius, false, tmp_3);
            data.objList.Add(first_pad);
            data.Component.Pins.PinControlInfo[pin_new].PadID = first_pad.ID;
            data.Component.Pins.PinControlInfo[pin_new].Name = first_pad.ViewName(tmp_3);
            data.Component.Pins.PinControlInfo[pin_new].IsShowEnable = false;
            data.Component.Pins.PinCount++;
        }
        // Incremented between the two blocks so the second pad lands at index 1.
        pin_new++;

        //-----
        if (lnd.Y2 > lnd.X2)
        {
            second_pad = ModuleCommon.CreateSMDPad(data, pin_new, lnd.X2, lnd.Y2, false, radius, false, tmp_3);
            data.objList.Add(second_pad);
            data.Component.Pins.PinControlInfo[pin_new].PadID = second_pad.ID;
            data.Component.Pins.PinControlInfo[pin_new].Name = second_pad.ViewName(tmp_3);
            data.Component.Pins.PinControlInfo[pin_new].IsShowEnable = false;
            data.Component.Pins.PinCount++;
        }
        else
        {
            second_pad = ModuleCommon.CreateSMDPad(data, pin_new, lnd.Y2, lnd.X2, true, radius, false, tmp_3);
            data.objList.Add(second_pad);
            data.Component.Pins.PinControlInfo[pin_new].PadID = second_pad.ID;
            data.Component.Pins.PinControlInfo[pin_new].Name = second_pad.ViewName(tmp_3);
            data.Component.Pins.PinControlInfo[pin_new].IsShowEnable = false;
            data.Component.Pins.PinCount++;
        }

        //==============================================================
        long tmp_4_1_1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.X1 / 2);
        long tmp_4_1_2 = ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.Y1 / 2);
        long v2_1 = 0;
        long v2_2 = 0;
        long v2_3 = 0;
        long v2_4 = 0;
        long v2_5 = 0;
        long v2_6 = 0;
        v2_1 = first_pad.SharedPointX - tmp_4_1_2;
        v2_2 = first_pad.SharedPointY + tmp_4_1_1;
        v2_3 = v2_1;
        v2_4 = first_pad.SharedPointY - tmp_4_1_1;
        v2_5 = v2_1 + Utility.Converter.UnitConverterD.Mm2Du(-1);
        v2_6 = first_pad.SharedPointY;
        data.objList.Add(ModuleCommon.CreateDimension(lnd.X1, LengthDimensionType.Vertical, tmp_3, "SignalDimension", v2_1, v2_2, v2_3, v2_4, v2_5, v2_6));

        // Each key is tied to an ID by reading the last object in objList, so every lookup must
        // directly follow the Add of its dimension.
        data.DimDictionary.Add("X1", data.objList[data.objList.Count - 1].ID);

        // The Y1 dimension spans the first pad's top edge from its left end to its right end, with
        // its text point 1 mm above the pad centre.
        v2_1 = first_pad.SharedPointX - tmp_4_1_2;
        v2_2 = first_pad.SharedPointY + tmp_4_1_1;
        v2_3 = first_pad.SharedPointX + tmp_4_1_2;
        v2_4 = v2_2;
        v2_5 = first_pad.SharedPointX;
        v2_6 = v2_2 + Utility.Converter.UnitConverterD.Mm2Du(1);
        data.objList.Add(ModuleCommon.CreateDimension(lnd.Y1, LengthDimensionType.Horizontal, tmp_3, "SignalDimension", v2_1, v2_2, v2_3, v2_4, v2_5, v2_6));
        data.DimDictionary.Add("Y1", data.objList[data.objList.Count - 1].ID);

        //--
        long tmp_4_2_1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.X2 / 2);
        long tmp_4_2_2 = ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.Y2 / 2);
        v2_1 = second_pad.SharedPointX - tmp_4_2_2;
        v2_2 = second_pad.SharedPointY + tmp_4_2_1;
        v2_3 = second_pad.SharedPointX + tmp_4_2_2;
        v2_4 = v2_2;
        v2_5 = second_pad.SharedPointX;
        v2_6 = v2_2 + Utility.Converter.UnitConverterD.Mm2Du(1);
        data.objList.Add(ModuleCommon.CreateDimension(lnd.Y2, LengthDimensionType.Horizontal, tmp_3, "SignalDimension", v2_1, v2_2, v2_3, v2_4, v2_5, v2_6));
        data.DimDictionary.Add("Y2", data.objList[data.objList.Count - 1].ID);

        // The C1 dimension runs horizontally from the body centre CX to the first pad's centre. It
        // is placed half of X2 below that pad's centre line, with its text point midway and 1 mm
        // lower.
        v2_1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX);
        v2_2 = first_pad.SharedPointY - tmp_4_2_1;
        v2_3 = first_pad.SharedPointX;
        v2_4 = v2_2;
        v2_5 = (v2_1 + v2_3) / 2;
        v2_6 = v2_2 - Utility.Converter.UnitConverterD.Mm2Du(1);
        data.objList.Add(ModuleCommon.CreateDimension(lnd.C1, LengthDimensionType.Horizontal, tmp_3, "SignalDimension", v2_1, v2_2, v2_3, v2_4, v2_5, v2_6));
        data.DimDictionary.Add("C1", data.objList[data.objList.Count - 1].ID);

        // The C2 dimension does the same from CX toward the second pad's centre, below that pad.
        v2_1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX);
        v2_2 = second_pad.SharedPointY - tmp_4_2_1;
        v2_3 = second_pad.SharedPointX;
        v2_4 = v2_2;
        v2_5 = (v2_1 + v2_3) / 2;
        v2_6 = v2_2 - Utility.Converter.UnitConverterD.Mm2Du(1);
        data.objList.Add(ModuleCommon.CreateDimension(lnd.C2, LengthDimensionType.Horizontal, tmp_3, "SignalDimension", v2_1, v2_2, v2_3, v2_4, v2_5, v2_6));
        data.DimDictionary.Add("C2", data.objList[data.objList.Count - 1].ID);
    }

    /// <summary>
    /// Picks the silk sizes R1 and R2 from the body size, pad widths, gaps and drafting rules, and
    /// writes them with their halves into LandDimens. Silk lines and their R1/R2 dimensions are
    /// drawn only when neither pad leaves room beside the body. The method then adds the reference
    /// text and calls CreatePolarityMark. It reads G1min, G2min, C1, C2, X1, X2 and the CompDimens
    /// nominals set by LayoutSymbolGeometry.
    /// </summary>
    public static void CreateSilkscreen(AbstractData data)
    {
        CompDimens cmp = data.Component.CompDimens;
        long temp1, temp2, temp3, temp4, server_1, server_2;
        double screen_half_r;
        double screen_half;
        int position0 = 0, position1 = 0;

        LandDimens lnd = data.Land.LandDimens;
        Rules r = data.Global.GetActiveRules();
        Drafting d = data.Global.GetActiveDrafting();

        Size calSilk = new Size();
        UnitType tmp_3 = (data.Component.Hedder.Unit).ToUnitType();
        // pri_w is the silk line width in drawing units, shared by every silk line below.
        long pri_w = ModuleCommon.UnitConvForDataSymbol(tmp_3, d.SilkLn);
        // SilkMapWrap picks the body size the silk is sized from: Max, Min, or nominal for any
        // other value.
        DegreeLevel.BitType silk_map = d.SilkMapWrap.ToBitType();
        switch (silk_map)
        {
            case DegreeLevel.BitType.Max:
                calSilk.W = cmp.A.Max;
                calSilk.H = cmp.B.Max;
                break;
            case DegreeLevel.BitType.Min:
                calSilk.W = cmp.A.Min;
                calSilk.H = cmp.B.Min;
                break;
            default:
                calSilk.W = cmp.A.Nom;
                calSilk.H = cmp.B.Nom;
                break;
        }

        // A non-positive silk width ends the method here. calSilk has been chosen, but no R1/R2,
        // reference text or polarity mark is produced.
        if (d.SilkLn <= 0)
        {
            return;
        }

        // d1_round is the gap between the pads used in the narrow case. With equal centres it is
        // G1min; otherwise it is the mean of G1min and G2min, so 0.6 and 0.8 give 0.7.
        double d1_round;
        if (lnd.C1 == lnd.C2)
        {
            d1_round = lnd.G1min;
        }
        else
        {
            d1_round = (lnd.G1min + lnd.G2min) / 2;
        }

        // For NULL symbols R1 is just the silk width rounded to SilkRnd, R2 copies it, and nothing
        // is drawn.
        if (data.SymbolType == DataSymbolType.NULL)
        {
            lnd.R1 = DimensionCalculator.RoundNearest(calSilk.W, d.SilkRnd);
            lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
            lnd.R2 = lnd.R1;
            lnd.halfR2 = DimensionCalculator.HalfValue(lnd.R2);
        }
        else
        {
            // position0 rates the room between body height and pad 1's width: 2 when H - X1
            // exceeds 2*Silk2Pad + 3*SilkLn, 1 when it exceeds 2*Silk2Pad + SilkLn, else 0.
            // Example: Silk2Pad 0.2 and SilkLn 0.15 give thresholds 0.85 and 0.55, so a difference
            // of 1.0 rates 2, 0.6 rates 1 and 0.5 rates 0.
            position0 = 0;
            double d2_temp;
            d2_temp = 2 * r.Silk2Pad + 3 * d.SilkLn;
            if ((calSilk.H - lnd.X1) > d2_temp)
            {
                position0 = 2;
            }
            else
            {
                d2_temp = 2 * r.Silk2Pad + d.SilkLn;
                if ((calSilk.H - lnd.X1) > d2_temp)
                {
                    position0 = 1;
                }
                else
                {
                    position0 = 0;
                }
            }

            // position1 applies the same rating to pad 2's width X2.
            position1 = 0;
            d2_temp = 2 * r.Silk2Pad + 3 * d.SilkLn;
            if ((calSilk.H - lnd.X2) > d2_temp)
            {
                position1 = 2;
            }
            else
            {
                d2_temp = 2 * r.Silk2Pad + d.SilkLn;
                if ((calSilk.H - lnd.X2) > d2_temp)
                {
                    position1 = 1;
                }
                else
                {
                    position1 = 0;
                }
            }
            // R2 defaults to the body height rounded to the nearest SilkRnd step; only the
            // narrow-gap branch below overrides it.
            screen_half_r = calSilk.H;
            lnd.R2 = DimensionCalculator.RoundNearest(screen_half_r, d.SilkRnd);
            lnd.halfR2 = DimensionCalculator.HalfValue(lnd.R2);

            // Here at least one pad rates above 0. If both rate at least 1, R1 is the full body
            // width rounded down to SilkRnd. If one rates 0, R1 is half the body width plus half
            // the gap of the pad that has room, less the clearance Silk2Pad + SilkLn/2. Example:
            // width 2.0, gap 0.6, Silk2Pad 0.2 and SilkLn 0.1 give 1.0 + 0.3 - 0.25 = 1.05 before
            // rounding. These branches only set R1/halfR1 and draw nothing.
            if (position0 == 2 || position1 == 2)
            {
                if (position0 == 2)
                {
                    if (position1 == 1)
                    {
                        screen_half_r = calSilk.W;
                        lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                        lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                    }
                    else if (position1 == 2)
                    {
                        screen_half_r = calSilk.W;
                        lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                        lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                    }
                    else
                    {
                        screen_half = r.Silk2Pad + (d.SilkLn / 2);
                        screen_half_r = (calSilk.W / 2) + (lnd.G1min / 2) - screen_half;
                        lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                        lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                    }
                }
                else if (position0 == 1)
                {
                    screen_half_r = calSilk.W;
                    lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                    lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                }
                else
                {
                    screen_half = r.Silk2Pad + (d.SilkLn / 2);
                    screen_half_r = (calSilk.W / 2) + (lnd.G2min / 2) - screen_half;
                    lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                    lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                }
            }
            else if (position0 == 1 || position1 == 1)
            {
                // screen_half is the clearance from a pad edge to the centre of a silk line.
                screen_half = r.Silk2Pad + (d.SilkLn / 2);
                if (position0 == 1)
                {
                    if (position1 == 1)
                    {
                        screen_half_r = calSilk.W;
                        lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                        lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                    }
                    else
                    {
                        screen_half_r = (calSilk.W / 2) + (lnd.G1min / 2) - screen_half;
                        lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                        lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                    }
                }
                else
                {
                    screen_half_r = (calSilk.W / 2) + (lnd.G2min / 2) - screen_half;
                    lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                    lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                }
            }
            else
            {
                // Neither pad leaves room beside the body, so silk can only sit in the gap between
                // the pads. A gap wider than 2*Silk2Pad + 3*SilkLn gets two horizontal lines; a
                // narrower one falls through to the single-line case below.
                double d2_Temp1 = 2 * r.Silk2Pad + 3 * d.SilkLn;
                if (d1_round > d2_Temp1)
                {
                    d2_Temp1 = 2 * r.Silk2Pad + d.SilkLn;
                    // R1 is the gap less clearance on both sides and one line width. Example: gap
                    // 1.2, Silk2Pad 0.2 and SilkLn 0.15 give 1.2 - 0.55 = 0.65 before rounding
                    // down. R2 is then recomputed from the body height.
                    screen_half_r = d1_round - d2_Temp1;
                    lnd.R1 = DimensionCalculator.RoundDown(screen_half_r, d.SilkRnd);
                    lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                    screen_half_r = calSilk.H;
                    lnd.R2 = DimensionCalculator.RoundNearest(screen_half_r, d.SilkRnd);
                    lnd.halfR2 = DimensionCalculator.HalfValue(lnd.R2);

                    // The first line runs along y = 0, the body's top edge, for length R1 centred
                    // on A.Half. Its R1 dimension has its text point at CX, 2 mm above.
                    temp2 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.A.Half - lnd.halfR1);
                    temp1 = 0;
                    temp3 = temp2 + ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.R1);
                    temp4 = temp1;
                    data.objList.Add(new PCB.Line(temp2, temp1, temp3, temp4, LineType.Solid, pri_w, 1, "Silk"));


                    server_2 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX);
                    server_1 = temp1 + Utility.Converter.UnitConverterD.Mm2Du(2);
                    data.objList.Add(ModuleCommon.CreateDimension(lnd.R1, LengthDimensionType.Horizontal, tmp_3, "SilkDimension", temp2, temp1, temp3, temp4, server_2, server_1));
                    data.DimDictionary.Add("R1", data.objList[data.objList.Count - 1].ID);

                    var temp3_1 = temp3;
                    var temp4_1 = temp4;
                    var temp3_2 = temp3_1;

                    // The second line is the same segment moved to y = -B.Nom, the body's bottom
                    // edge. The R2 dimension spans vertically from the first line's right end to
                    // the second's, with its text point 2 mm right at CY.
                    temp1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, -cmp.B.Nom);
                    temp4 = temp1;
                    data.objList.Add(new PCB.Line(temp2, temp1, temp3, temp4, LineType.Solid, pri_w, 1, "Silk"));
                    var temp4_2 = temp4;

                    server_1 = temp3_1 + Utility.Converter.UnitConverterD.Mm2Du(2);
                    server_2 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CY);
                    data.objList.Add(ModuleCommon.CreateDimension(lnd.R2, LengthDimensionType.Vertical, tmp_3, "SilkDimension", temp3_2, temp4_1, temp3_1, temp4_2, server_1, server_2));
                    data.DimDictionary.Add("R2", data.objList[data.objList.Count - 1].ID);
                    // Parts with a nonzero PinPol add a hatch of vertical bars between the two
                    // lines, but only when R1 exceeds the hatch width less two line widths. The
                    // hatch width is 0.5 for mm units and 0.635 otherwise.
                    if (data.Component.Pins.PinPol != 0)
                    {
                        if (tmp_3 == UnitType.mm)
                        {
                            screen_half_r = 0.5;
                        }
                        else
                        {
                            screen_half_r = 0.635;
                        }
                        if (lnd.R1 > (screen_half_r - 2 * d.SilkLn))
                        {
                            int loop_cnt;
                            // loop_cnt + 1 bars are drawn, one SilkLn apart; for example, hatch
                            // 0.5 and SilkLn 0.1 give loop_cnt 5 and six bars. With K at index 0
                            // they start at the line's left end and step right; otherwise they
                            // start at its right end and step left. Each bar runs from y = 0 down
                            // to -B.Nom.
                            loop_cnt = (int)Math.Round((screen_half_r / d.SilkLn));
                            if (data.Component.Pins.PinControlInfo[0].Number == "K")
                            {
                                temp1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.A.Half - lnd.halfR1);
                                temp2 = 0;
                                temp3 = ModuleCommon.UnitConvForDataSymbol(tmp_3, d.SilkLn);
                            }
                            else
                            {
                                temp1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.A.Half + lnd.halfR1);
                                temp2 = 0;
                                temp3 = ModuleCommon.UnitConvForDataSymbol(tmp_3, -d.SilkLn);
                            }
                            for (int i = 0; i <= loop_cnt; i++)
                            {
                                temp4_1 = temp1;
                                temp4_2 = temp2;
                                temp3_1 = temp4_1;
                                temp3_2 = temp2 - ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.B.Nom);
                                data.objList.Add(new PCB.Line(temp4_1, temp4_2, temp3_1, temp3_2, LineType.Solid, pri_w, 1, "Silk"));
                                temp1 = temp1 + temp3;
                            }
                        }
                    }
                }
                else
                {
                    // A single vertical line is drawn only if G1min exceeds 2*Silk2Pad + SilkLn.
                    // R1 then equals the line width and R2 is the body height less one line width.
                    // Otherwise nothing is drawn and R1 keeps whatever value LandDimens already
                    // held.
                    var server_3 = 2 * r.Silk2Pad + d.SilkLn;
                    if (lnd.G1min > server_3)
                    {
                        lnd.R1 = d.SilkLn;
                        lnd.halfR1 = DimensionCalculator.HalfValue(lnd.R1);
                        screen_half_r = calSilk.H - d.SilkLn;
                        lnd.R2 = DimensionCalculator.RoundNearest(screen_half_r, d.SilkRnd);
                        lnd.halfR2 = DimensionCalculator.HalfValue(lnd.R2);

                        // The line stands at x = CX, running from y = -halfR1 down a further R2.
                        // Its R2 dimension has its text point 2 mm right of it at CY.
                        temp4 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX);
                        temp1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, -lnd.halfR1);

                        temp2 = temp4;

                        temp3 = temp1;
                        temp3 = temp3 + ModuleCommon.UnitConvForDataSymbol(tmp_3, -lnd.R2);

                        data.objList.Add(new PCB.Line(temp4, temp1, temp2, temp3, LineType.Solid, pri_w, 1, "Silk"));

                        server_2 = temp4 + Utility.Converter.UnitConverterD.Mm2Du(2);
                        server_1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CY);
                        data.objList.Add(ModuleCommon.CreateDimension(lnd.R2, LengthDimensionType.Vertical, tmp_3, "SilkDimension", temp4, temp1, temp2, temp3, server_2, server_1));

                        data.DimDictionary.Add("R2", data.objList[data.objList.Count - 1].ID);
                        // The R1 dimension here measures the line's own width, from CX - SilkLn/2
                        // to CX + SilkLn/2 at y = 0. Its text point is 1 mm left of CX and 2 mm
                        // up.
                        temp4 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX - DimensionCalculator.RoundToFiveDecimals(d.SilkLn / 2));

                        temp1 = 0;
                        temp3 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX + DimensionCalculator.RoundToFiveDecimals(d.SilkLn / 2));
                        temp2 = temp1;
                        server_2 = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX) + Utility.Converter.UnitConverterD.Mm2Du(-1);
                        server_1 = temp1 + Utility.Converter.UnitConverterD.Mm2Du(2);

                        data.objList.Add(ModuleCommon.CreateDimension(lnd.R1, LengthDimensionType.Horizontal, tmp_3, "SilkDimension", temp4, temp1, temp3, temp2, server_2, server_1));
                        data.DimDictionary.Add("R1", data.objList[data.objList.Count - 1].ID);
                    }
                }
            }
        }
        Drafting drw = d;
        // Reference text is added at the body centre only when the drafting text height is
        // positive. RefreshDrawData runs before the object is stored.
        if (d.SilkTxt.H > 0)
        {
            long tmp_y1 = Utility.Converter.UnitConverterD.Mm2Du(drw.SilkLn);
            long tmp_x = Utility.Converter.UnitConverterD.Mm2Du(drw.SilkLn);
            long tmp_height = ModuleCommon.UnitConvForDataSymbol(tmp_3, drw.SilkTxt.H);
            long tmp_width = ModuleCommon.UnitConvForDataSymbol(tmp_3, drw.SilkTxt.W);
            long default_x = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX);
            long default_y = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CY);

            var text_set = new PCB.AttributeText("Reference", string.Empty, "Vector", true, default_x, default_y, tmp_height, tmp_width, 0, tmp_y1, false, false, false, TextType.Outline, tmp_x, Align.MiddleCenter, 1, "Silk");
            text_set.RefreshDrawData();

            data.objList.Add(text_set);
        }
        // Reached only when SilkLn is positive, because of the early return above.
        CreatePolarityMark(data);
    }

    /// <summary>
    /// For polarized parts, draws one round mark on the silk layer: beside pin 0 when
    /// PinControlInfo[0].Number is K, otherwise beside pin 1. The centre clears the pad end by
    /// Silk2Pad plus the mark's diameter, then rounds down to XYRounding. Example: pin X -0.5, Y1
    /// 0.6, Silk2Pad 0.2 and radius 0.5 give -0.5 - 0.3 - 1.2 = -2.0. For NULL symbols the mark
    /// stays at (0, 0). It relies on the pin list built by LayoutSymbolGeometry.
    /// </summary>
    private static void CreatePolarityMark(AbstractData data)
    {
        var cfg = data.Calc.GetActiveTerminalSetting().GetActiveSettings();
        LandDimens lnd = data.Land.LandDimens;

        Rules r = data.Global.GetActiveRules();
        Drafting d = data.Global.GetActiveDrafting();
        UnitType tmp_3 = (data.Component.Hedder.Unit).ToUnitType();
        if (!data.Component.CompMisc.Polarized)
        {
            return;
        }

        double PolarityMark_X = 0;
        double PolarityMark_Y = 0;
        double AviSpec_Radius = 0.5;
        if (data.SymbolType != DataSymbolType.NULL)
        {
            double temp_silk = ((r.Silk2Pad) + (AviSpec_Radius * 2));
            if (data.Component.Pins.PinControlInfo[0].Number == "K")
            {
                PolarityMark_X = (data.Component.Pins.Pin[0].Loc.X) - ((lnd.Y1 / 2)) - temp_silk;
            }
            else
            {
                PolarityMark_X = (data.Component.Pins.Pin[1].Loc.X) + ((lnd.Y1 / 2)) + temp_silk;
            }
            PolarityMark_X = DimensionCalculator.RoundDown(PolarityMark_X, cfg.XYRounding);
            PolarityMark_Y = data.Component.Pins.Pin[0].Loc.Y;
        }
        long tmp_x = ModuleCommon.UnitConvForDataSymbol(tmp_3, PolarityMark_X);
        long tmp_y = ModuleCommon.UnitConvForDataSymbol(tmp_3, PolarityMark_Y);
        long tmp_R = ModuleCommon.UnitConvForDataSymbol(tmp_3, AviSpec_Radius);

        // The polygon holds a single arc vertex centred on the mark point with radius 0.5 in the
        // part's unit. The arc starts and ends at the circle's leftmost point.
        PCB.Polygon d1 = new PCB.Polygon(1, "Silk");
        d1.PathVertexes.Add(new PCB.ArcPathVertex(tmp_x, tmp_y, tmp_R, tmp_x - tmp_R, tmp_y, tmp_x - tmp_R, tmp_y, false));

        data.objList.Add(d1);
    }

    /// <summary>
    /// Draws the courtyard as a rectangle V1 wide and V2 high centred on (CX, CY), with a V1
    /// dimension on the top edge, a V2 dimension on the right edge and an optional centre marker.
    /// Nothing is drawn when CyLn is not positive. Example: CX 0.8, CY -0.4, V1 3.0 and V2 1.6 give
    /// a top-left corner at (-0.7, 0.4) and a bottom edge at -1.2.
    /// </summary>
    public static void CreateCourtyard(AbstractData data)
    {
        Drafting d = data.Global.GetActiveDrafting();
        CompDimens cmp = data.Component.CompDimens;
        LandDimens lnd = data.Land.LandDimens;
        UnitType tmp_3 = (data.Component.Hedder.Unit).ToUnitType();
        if (d.CyLn > 0)
        {
            long tmp_w = ModuleCommon.UnitConvForDataSymbol(tmp_3, d.CyLn);
            long tmp_x = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CX - DimensionCalculator.RoundToFiveDecimals(lnd.V1 / 2));
            // Subtracting -V2/2 moves up from the centre, so tmp_y is the top edge.
            long tmp_y = ModuleCommon.UnitConvForDataSymbol(tmp_3, cmp.CY - DimensionCalculator.RoundToFiveDecimals(-lnd.V2 / 2));
            long default_x, default_y, default_w, default_h;

            default_x = tmp_x;
            default_y = tmp_y;
            default_w = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V1);
            default_h = tmp_y;

            // This is the top edge; its V1 dimension has its text point 1 mm above, at CX.
            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 0, "CourtYard"));

            long server_3, server_4;
            server_3 = Utility.Converter.UnitConverterD.Mm2Du(cmp.CX);
            server_4 = default_y + Utility.Converter.UnitConverterD.Mm2Du(1);

            data.objList.Add(ModuleCommon.CreateDimension(lnd.V1, LengthDimensionType.Horizontal, tmp_3, "CourtyardDimension", default_x, default_y, default_w, default_h, server_3, server_4));
            data.DimDictionary.Add("V1", data.objList[data.objList.Count - 1].ID);

            default_x = tmp_x;
            default_y = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V2);
            default_w = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V1);
            default_h = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V2);

            // The bottom, left and right edges follow. The V2 dimension uses the right edge, with
            // its text point 1 mm right of it at CY.
            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 0, "CourtYard"));

            default_x = tmp_x;
            default_y = tmp_y;
            default_w = tmp_x;
            default_h = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V2);

            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 0, "CourtYard"));

            default_x = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V1);
            default_y = tmp_y;
            default_w = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V1);
            default_h = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V2);

            server_3 = default_x + Utility.Converter.UnitConverterD.Mm2Du(1);
            server_4 = Utility.Converter.UnitConverterD.Mm2Du(cmp.CY);

            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 0, "CourtYard"));
            data.objList.Add(ModuleCommon.CreateDimension(lnd.V2, LengthDimensionType.Vertical, tmp_3, "CourtyardDimension", default_x, default_y, default_w, default_h, server_3, server_4));
            data.DimDictionary.Add("V2", data.objList[data.objList.Count - 1].ID);

            // XonCY adds a centre marker: a circle of radius 0.35 and a cross of two 1.0-long
            // lines through the rectangle centre, all in the part's unit.
            if (d.XonCY)
            {
                default_x = ModuleCommon.UnitConvForDataSymbol(tmp_3, lnd.V1 / 2);
                default_y = ModuleCommon.UnitConvForDataSymbol(tmp_3, -(lnd.V2 / 2));
                default_x += tmp_x;
                default_y += tmp_y;
                long center_x = default_x;
                long center_y = default_y;

                long temp = ModuleCommon.UnitConvForDataSymbol(tmp_3, 0.35);

                data.objList.Add(new PCB.Circle(center_x, center_y, temp, LineType.Solid, tmp_w, 0, "CourtYard"));

                default_x = center_x;
                default_y = center_y + ModuleCommon.UnitConvForDataSymbol(tmp_3, 0.5);
                default_w = center_x;
                default_h = center_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, 0.5);

                data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 0, "CourtYard"));

                default_x = center_x - ModuleCommon.UnitConvForDataSymbol(tmp_3, 0.5);
                default_y = center_y;
                default_w = center_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, 0.5);
                default_h = center_y;

                data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 0, "CourtYard"));
            }
        }
    }

    /// <summary>
    /// Draws the assembly outline as a four-line rectangle sized from the AssyMapWrap choice (Max,
    /// Min or nominal), rounded to AssyRnd and centred on the nominal body centre. Example: A.Nom
    /// 2.0 and a chosen width 2.2 put the left edge at -0.1 and the right edge at 2.1. Lines are
    /// added only when AsyLn is positive, but the rounding runs first on every call.
    /// </summary>
    public static void CreateAssemblyOutline(AbstractData data)
    {
        Drafting d = data.Global.GetActiveDrafting();
        double tmp_y = d.AsyLn;
        double v1_Century1 = 0;
        double v2_Century1 = 0;
        UnitType tmp_3 = (data.Component.Hedder.Unit).ToUnitType();
        CompDimens cmp = data.Component.CompDimens;
        switch (d.AssyMapWrap.ToBitType())
        {
            case DegreeLevel.BitType.Max:
                v1_Century1 = cmp.A.Max;
                v2_Century1 = cmp.B.Max;
                break;
            case DegreeLevel.BitType.Min:
                v1_Century1 = cmp.A.Min;
                v2_Century1 = cmp.B.Min;
                break;
            default:
                v1_Century1 = cmp.A.Nom;
                v2_Century1 = cmp.B.Nom;
                break;
        }
        v1_Century1 = DimensionCalculator.RoundNearest(v1_Century1, d.AssyRnd);
        v2_Century1 = DimensionCalculator.RoundNearest(v2_Century1, d.AssyRnd);

        long tmp_w = ModuleCommon.UnitConvForDataSymbol(tmp_3, d.AsyLn);

        if (tmp_y > 0)
        {
            // temp and temp1 form the top-left corner. Y is negated because the body extends
            // downward from y = 0; for example, B.Nom 1.25 and height 1.35 give 0.05.
            long temp = ModuleCommon.UnitConvForDataSymbol(tmp_3, (cmp.A.Nom - v1_Century1) / 2);
            long temp1 = ModuleCommon.UnitConvForDataSymbol(tmp_3, -(cmp.B.Nom - v2_Century1) / 2);

            long default_x = temp;
            long default_y = temp1;
            long default_w = temp + ModuleCommon.UnitConvForDataSymbol(tmp_3, v1_Century1);
            long default_h = temp1;

            // The top, bottom, left and right edges follow, each drawn with width AsyLn on the
            // Assembly layer.
            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 1, "Assembly"));

            default_x = temp;
            default_y = temp1 - ModuleCommon.UnitConvForDataSymbol(tmp_3, v2_Century1);
            default_w = temp + ModuleCommon.UnitConvForDataSymbol(tmp_3, v1_Century1);
            default_h = temp1 - ModuleCommon.UnitConvForDataSymbol(tmp_3, v2_Century1);

            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 1, "Assembly"));

            default_x = temp;
            default_y = temp1;
            default_w = temp;
            default_h = temp1 - ModuleCommon.UnitConvForDataSymbol(tmp_3, v2_Century1);

            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 1, "Assembly"));

            default_x = temp + ModuleCommon.UnitConvForDataSymbol(tmp_3, v1_Century1);
            default_y = temp1;
            default_w = temp + ModuleCommon.UnitConvForDataSymbol(tmp_3, v1_Century1);
            default_h = temp1 - ModuleCommon.UnitConvForDataSymbol(tmp_3, v2_Century1);

            data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, tmp_w, 1, "Assembly"));
        }
    }

    /// <summary>
    /// Draws the maximum body outline on the Silk layer as a four-line rectangle, A.Max wide and
    /// B.Max high, centred on the nominal body centre with BdyOtl as the line width. It adds its
    /// four lines on every call, whatever BdyOtl holds.
    /// </summary>
    public static void CreateBodySilkscreen(AbstractData data)
    {
        CompDimens cmp = data.Component.CompDimens;
        Drafting d = data.Global.GetActiveDrafting();
        UnitType tmp_3 = (data.Component.Hedder.Unit).ToUnitType();
        double d1_Temp1 = cmp.A.Max;
        double d1_Temp2 = cmp.B.Max;

        long d2_Temp = ModuleCommon.UnitConvForDataSymbol(tmp_3, d.BdyOtl);

        // The left edge sits (A.Nom - A.Max)/2 from the origin and the top edge (B.Max - B.Nom)/2
        // above it. For example, A.Nom 2.0 and A.Max 2.2 put the left edge at -0.1.
        long tmp_x = ModuleCommon.UnitConvForDataSymbol(tmp_3, ((cmp.A.Nom - cmp.A.Max) / 2));
        long tmp_y = ModuleCommon.UnitConvForDataSymbol(tmp_3, ((cmp.B.Max - cmp.B.Nom) / 2));

        long default_x, default_y, default_w, default_h;

        default_x = tmp_x;
        default_y = tmp_y;
        default_w = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, (d1_Temp1));
        default_h = tmp_y;

        data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, d2_Temp, 1, "Silk"));

        default_x = tmp_x;
        default_y = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, (d1_Temp2));
        default_w = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, (d1_Temp1));
        default_h = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, (d1_Temp2));

        data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, d2_Temp, 1, "Silk"));

        default_x = tmp_x;
        default_y = tmp_y;
        default_w = tmp_x;
        default_h = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, d1_Temp2);

        data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, d2_Temp, 1, "Silk"));

        default_x = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, (d1_Temp1));
        default_y = tmp_y;
        default_w = tmp_x + ModuleCommon.UnitConvForDataSymbol(tmp_3, (d1_Temp1));
        default_h = tmp_y - ModuleCommon.UnitConvForDataSymbol(tmp_3, d1_Temp2);

        data.objList.Add(new PCB.Line(default_x, default_y, default_w, default_h, LineType.Solid, d2_Temp, 1, "Silk"));
    }
}
