/*
 * Derives dual-row surface-mount land dimensions from component tolerances and the active
 * settings, rules, environment and drafting data, then turns them into PCB objects appended to
 * dataSymbol.objList. BuildFootprint must run first, because it writes LandDimens, the pin list,
 * Pins.B and Pins.SigPos, which CreatePads, AddSilkOutline, AddPin1Marker and AddCourtyard then
 * read. Each dimension annotation is appended to objList, and its ID is recorded in DimDictionary
 * under a short key such as X1, C1, R1 or V2. AddReferenceText draws the silk outline and pin-1
 * marker before its text when a silk line width is set, and AddAssemblyOutline adds lead outlines
 * after the body rectangle.
 */
using System;
using Renrano.Data.DataSymbol;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.DataSymbol.AbstractData;
using Align = Renrano.Type.Align;
using ArcPathVertex = Renrano.Data.PCB.ArcPathVertex;
using AttributeText = Renrano.Data.PCB.AttributeText;
using Circle = Renrano.Data.PCB.Circle;
using DataSymbolType = Renrano.Type.DataSymbolType;
using DegreeLevel = Renrano.Type.DegreeLevel;
using LengthDimensionType = Renrano.Type.LengthDimensionType;
using Line = Renrano.Data.PCB.Line;
using LineType = Renrano.Type.LineType;
using PadShapeType = Renrano.Type.PadShapeType;
using PadStack = Renrano.Data.PCB.PadStack;
using Polygon = Renrano.Data.PCB.Polygon;
using TextType = Renrano.Type.TextType;
using UnitType = Renrano.Type.UnitType;

internal static class FootprintBuilder
{
    /// <summary>
    /// Static, so the value persists from the last deviSop call. Each call sets it from A.Nom, from
    /// a tilt-corrected A.Nom, or from CalculatePadLocation's X, and CalcBody reads it only when
    /// shapeWrapextChk is true.
    /// </summary>
    private static double AatK;
    /// <summary>
    /// Set alongside AatK, from B.Nom or from the pad location's Y, and like AatK it is kept
    /// between calls.
    /// </summary>
    private static double BatK;

    /// <summary>
    /// Entry point. Symbols whose type is NULL get no land calculation, so their LandDimens and pin
    /// list stay as they were.
    /// </summary>
    public static void BuildFootprint(AbstractData dataSymbol)
    {
        if (dataSymbol.SymbolType != DataSymbolType.NULL)
        {
            deviSop(dataSymbol);
        }
    }

    /// <summary>
    /// Fills derived CompDimens values and LandDimens in place, feeds a DualCalc object and reads
    /// its results back, then rebuilds the pin list with positions. Several writes go to the active
    /// environment and settings objects rather than to locals, so code that later reads those
    /// objects sees the package-specific values set here.
    /// </summary>
    private static void deviSop(AbstractData dataSymbol)
    {
        CompDimens dimens = dataSymbol.Component.CompDimens;
        LandDimens ls = dataSymbol.Land.LandDimens;
        // Settings and environment come from the active terminal setting, and rules and drafting
        // come from the active global data; the switch below assigns into the settings and
        // environment objects.
        SMDSettingsBaseA settings = dataSymbol.Calc.GetActiveTerminalSetting().GetActiveSettings();
        SMDEnvironmentBaseA environment = dataSymbol.Calc.GetActiveTerminalSetting().GetActiveEnvironment();
        Rules rules = dataSymbol.Global.GetActiveRules();
        Drafting drafting = dataSymbol.Global.GetActiveDrafting();
        bool shapeWrapextChk = false;

        ls.H = dimens.H1.Max;
        ls.VE = ls.H;                            //VE

        // Nominal values are midpoints. A.Max 5.0 and A.Min 4.8 give A.Nom 4.9, and HalfValue of
        // that becomes A.Half.
        dimens.A.Nom = (dimens.A.Max + dimens.A.Min) / 2;        //Nominal
        dimens.B.Nom = (dimens.B.Max + dimens.B.Min) / 2;
        dimens.A.Half = DimensionCalculator.HalfValue(dimens.A.Nom);
        dimens.B.Half = DimensionCalculator.HalfValue(dimens.B.Nom);

        // Seeds SigPos as twice B before the switch. The SolderPad case overrides it with 4, and B
        // is recomputed from SigPos after the switch.
        dataSymbol.Component.Pins.SigPos = dataSymbol.Component.Pins.B * 2;    //SingPos=B*2

        // CX and CY put the pattern centre at (A.Half, -B.Half). Every pin, silk outline,
        // courtyard and reference text position below is offset by these two values.
        dimens.CX = dimens.A.Half;
        dimens.CY = (-dimens.B.Half);

        // Per-package adjustments. Most cases map the environment's Toe and Heel onto Outside and
        // Inside and copy T1's limits into T2. Checked case by case, only the Dtrj3 case leaves T2
        // uncopied, so the T2 > T1 branch further down can fire only for that case and for types
        // not listed here.
        switch (dataSymbol.SymbolType.ToBitType())
        {
            case DataSymbolType.BitType.SMD_DualStandoff:
                environment.Outside = environment.Toe;
                environment.Inside = environment.Heel;
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                dataSymbol.Component.Pins.PinPol = 0;
                break;

            case DataSymbolType.BitType.SMD_SmallOutlinePackage:
                environment.Outside = environment.Toe;
                environment.Inside = environment.Heel;
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                dataSymbol.Component.Pins.PinPol = 0;
                break;

            case DataSymbolType.BitType.SMD_DualLaminate:
                environment.Outside = environment.Toe;
                environment.Inside = environment.Heel;
                // The laminate type is marked polarized instead of having PinPol reset. The
                // SolderPad case is the only other case that leaves PinPol untouched.
                dataSymbol.Component.CompMisc.Polarized = true;
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                break;

            case DataSymbolType.BitType.SMD_DualStandoffPullBack:
                shapeWrapextChk = false;
                // The pull-back variant forces rectangular pad, pin-1 and trim shapes on the
                // active settings object, and AssignPinNo receives the first two of these later.
                settings.PadShapeWrap = PadShapeType.Rectangle;
                settings.Pin1ShapeWrap = PadShapeType.Rectangle;
                settings.TrimShapeWrap = PadShapeType.Rectangle;
                environment.Outside = environment.Toe;
                environment.Inside = environment.Heel;
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                dataSymbol.Component.Pins.PinPol = 0;
                break;

            case DataSymbolType.BitType.SMD_DualGullwingDtrj4:
                shapeWrapextChk = false;
                // Outside and Inside are swapped compared with the other cases. The Toe and Heel
                // land results near the end of deviSop are stored under swapped names for this
                // type as well.
                environment.Outside = environment.Heel;
                environment.Inside = environment.Toe;
                dataSymbol.Component.Pins.PinPol = 0;

                dimens.A2.Half = DimensionCalculator.HalfValue(dimens.A2.Nom);
                // T1 is derived rather than given. L1.Max 6.2 with A2.Nom 4.0 gives T1.Max 2.2,
                // and T2 then copies both limits.
                dimens.T1.Max = DimensionCalculator.RoundToFiveDecimals(dimens.L1.Max - dimens.A2.Nom);
                dimens.T1.Min = DimensionCalculator.RoundToFiveDecimals(dimens.L1.Min - dimens.A2.Nom);
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                break;

            case DataSymbolType.BitType.SMD_DualGullwingDtrj3:
                shapeWrapextChk = false;
                // With pull-back, L1 is A reduced by PB.Nom on each side: A.Min 5.0 and PB.Nom 0.1
                // give L1.Min 4.8. One Pphy allowance is then used for outside, inside and side.
                // Without pull-back, L1 simply equals A and the Toe/Heel mapping applies.
                if (dataSymbol.Component.CompMisc.PullBack)
                {
                    dimens.L1.Min = dimens.A.Min - (2 * dimens.PB.Nom);
                    dimens.L1.Max = dimens.A.Max - (2 * dimens.PB.Nom);
                    environment.Outside = environment.Pphy;
                    environment.Inside = environment.Pphy;
                    environment.Side = environment.Pphy;

                }
                else
                {
                    dimens.L1.Min = dimens.A.Min;
                    dimens.L1.Max = dimens.A.Max;
                    environment.Outside = environment.Toe;
                    environment.Inside = environment.Heel;
                }
                dataSymbol.Component.Pins.PinPol = 0;

                break;

            case DataSymbolType.BitType.SMD_FlatPack4:
                environment.Outside = environment.Toe;
                environment.Inside = environment.Heel;
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                dataSymbol.Component.Pins.PinPol = 0;
                break;

            case DataSymbolType.BitType.SMD_SolderPad:
                environment.Outside = environment.Toe;
                environment.Inside = environment.Heel;
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                // The solder-pad type is fixed at four positions whatever the input pin data says.
                // The pin block below places three positions on one side and one on the other.
                dataSymbol.Component.Pins.SigPos = 4;
                dataSymbol.Component.Pins.PinString = "4";
                break;

            case DataSymbolType.BitType.SMD_DualGullwingForDtrj8:
                environment.Outside = environment.Toe;
                environment.Inside = environment.Heel;
                // Like the pull-back case, this type forces rectangular shapes for pads, pin 1 and
                // trim.
                settings.PadShapeWrap = PadShapeType.Rectangle;
                settings.Pin1ShapeWrap = PadShapeType.Rectangle;
                settings.TrimShapeWrap = PadShapeType.Rectangle;
                dimens.T2.Min = dimens.T1.Min;
                dimens.T2.Max = dimens.T1.Max;
                dataSymbol.Component.Pins.PinPol = 0;
                break;

        }
        // B is half of SigPos using Math.Round's default to-even rounding. SigPos 8 gives 4, 5
        // gives 2 because 2.5 rounds down, and 7 gives 4 because 3.5 rounds up.
        dataSymbol.Component.Pins.B = (int)Math.Round((double)dataSymbol.Component.Pins.SigPos / 2);

        // BuildCompDimens works from L1 and T1 and returns a separate CompDimens. Only the nominal
        // and range values are copied back for L1 and T1, so their entered Min and Max stay
        // unchanged, while S1 takes all four values from the result.
        CompDimens c = DimensionCalculator.BuildCompDimens(dimens.L1, dimens.T1);
        dimens.L1.Nom = c.L1.Nom;
        dimens.L1.Range = c.L1.Range;
        dimens.L1.Half = DimensionCalculator.HalfValue(dimens.L1.Nom);

        dimens.T1.Nom = c.T1.Nom;
        dimens.T1.Range = c.T1.Range;
        dimens.T1.Half = DimensionCalculator.HalfValue(dimens.T1.Nom);

        // T2 is summarised here with RoundedAverage and a five-decimal range because
        // BuildCompDimens is given only L1 and T1.
        dimens.T2.Nom = DimensionCalculator.RoundedAverage(dimens.T2.Max, dimens.T2.Min);
        dimens.T2.Range = DimensionCalculator.RoundToFiveDecimals(dimens.T2.Max - dimens.T2.Min);
        dimens.T2.Half = DimensionCalculator.HalfValue(dimens.T2.Nom);

        dimens.S1.Min = c.S1.Min;
        dimens.S1.Nom = c.S1.Nom;
        dimens.S1.Max = c.S1.Max;
        dimens.S1.Range = c.S1.Range;

        // W1 and W2 use a plain midpoint and difference with no five-decimal rounding. W1.Min 0.31
        // and W1.Max 0.51 give Nom 0.41 and Range 0.2, up to double precision.
        dimens.W1.Nom = (dimens.W1.Min + dimens.W1.Max) / 2;
        dimens.W1.Range = dimens.W1.Max - dimens.W1.Min;
        dimens.W1.Half = DimensionCalculator.HalfValue(dimens.W1.Nom);

        dimens.W2.Nom = (dimens.W2.Min + dimens.W2.Max) / 2;
        dimens.W2.Range = dimens.W2.Max - dimens.W2.Min;
        dimens.W2.Half = DimensionCalculator.HalfValue(dimens.W2.Nom);

        // Each value combines one dimension's tolerance range with the fabrication and assembly
        // tolerances through Magnitude3. The s and l results widen the DualCalc reference span,
        // and the w result goes into X1 and, for flat leads, X2.
        double HstUsrF_s = DimensionCalculator.Magnitude3(dimens.S1.Range, settings.FabricationTolerance, settings.AssemblyTolerance);
        double HstUsrF_l = DimensionCalculator.Magnitude3(dimens.L1.Range, settings.FabricationTolerance, settings.AssemblyTolerance);
        double HstUsrF_w = DimensionCalculator.Magnitude3(dimens.W1.Range, settings.FabricationTolerance, settings.AssemblyTolerance);

        // DualCalc receives the pitch, the two rounding steps, the minG and minGt spacing rules
        // and the row pin count B. Its results are read back after CalcBasic.
        DualCalc cmn = new DualCalc
        {
            pitch = dimens.Pitch,
            cRnd = settings.CornerRounding,
            xyRnd = settings.XYRounding,
            minSpcG = rules.minG,
            minSpcGt = rules.minGt,
            pinsB = dataSymbol.Component.Pins.B
        };
        // Start is S1.Max reduced by twice Inside and by the combined tolerance; End is L1.Min
        // grown by twice Outside and by its tolerance. S1.Max 3.5, Inside 0.35 and HstUsrF_s 0.12
        // give 2.68; L1.Min 5.8, Outside 0.55 and HstUsrF_l 0.12 give 7.02.
        cmn.Ref.Start = (dimens.S1.Max) - (2 * environment.Inside) - HstUsrF_s;
        cmn.Ref.End = (dimens.L1.Min) + (2 * environment.Outside) + HstUsrF_l;
        // CalcBasic must come after both Ref assignments. Its Best, gmin and gtmin values are
        // copied into C1, Y1, G1min, Gmin, Gtmin and Z1max further down.
        cmn.CalcBasic();

        // AatK and BatK depend on the package. DualStandoff uses nominal A and B,
        // DualStandoffWithFlatleads subtracts a 10-degree slope over H1.Max, and every other type
        // takes CalculatePadLocation's result.
        if (dataSymbol.SymbolType.ToBitType() == DataSymbolType.BitType.SMD_DualStandoff)
        {
            AatK = dimens.A.Nom;
            BatK = dimens.B.Nom;
        }
        else if ((dataSymbol.SymbolType.ToBitType() == DataSymbolType.BitType.SMD_DualStandoffWithFlatleads))
        {
            // The slope offset is tan(10°) times H1.Max. With H1.Max 1.0 the term is about
            // 0.17633, so A.Nom 6.0 becomes an AatK of 5.82367 after five-decimal rounding.
            double tan10 = Math.Tan((10 * (Math.PI / 180))) * dimens.H1.Max;
            AatK = DimensionCalculator.RoundToFiveDecimals(dimens.A.Nom - tan10);
            BatK = DimensionCalculator.RoundToFiveDecimals(dimens.B.Nom - tan10);
        }
        else
        {
            Location Cor = DimensionCalculator.CalculatePadLocation(dimens);
            AatK = Cor.X;
            BatK = Cor.Y;
        }
        // CalcBody runs only when the flag is set and K.Min is below the TrmAtK rule; its target
        // is AatK.
        if ((shapeWrapextChk) && (dimens.K.Min < rules.TrmAtK))
        {
            cmn.TargetBody = AatK;
            cmn.CalcBody();
        }

        //--------------------------
        ls.X1 = DimensionCalculator.RoundedMaxSpan(dimens.W1.Min, (environment.Side), HstUsrF_w, settings.XYRounding);
        // X1 comes from W1.Min, the Side allowance, the width tolerance and XYRounding through
        // RoundedMaxSpan. halfX1 is kept because CreatePads caps the corner radius at it.
        ls.halfX1 = DimensionCalculator.RoundToFiveDecimals((double)ls.X1 / 2);
        //-------------------------- X2
        double x2 = 0.0;
        // x2 becomes Y2. Only the tab branch can make it non-zero; every other branch, and any
        // package with fewer than three positions, leaves it at zero.
        if (dataSymbol.SymbolType.ToBitType() == DataSymbolType.BitType.SMD_DualStandoff)
        {
            // DualStandoff sets K.Min to half of T1.Nom after the CalcBody check above, so that
            // check saw the incoming K.Min.
            dimens.K.Min = dimens.T1.Nom / 2;
            x2 = 0.0;
        }
        else if ((dataSymbol.SymbolType.ToBitType() == DataSymbolType.BitType.SMD_DualStandoffWithFlatleads))
        {
            // Flat-lead standoff packages set X2 from W2.Min widened by twice Side plus the width
            // tolerance, rounded to XYRounding. x2, and with it Y2, stays zero.
            double x2dim = dimens.W2.Min + ((2 * environment.Side)) + HstUsrF_w;
            ls.X2 = DimensionCalculator.RoundNearest(x2dim, settings.XYRounding);
            x2 = 0.0;
        }
        else if ((dataSymbol.SymbolType.ToBitType() == DataSymbolType.BitType.SMD_DualLaminate))
        {
            dimens.K.Min = 0.0;
            x2 = 0.0;
        }
        else
        {
            // With a tab, x2 comes from TabT.Max and X2 from TabW.Max, and both pass through
            // RoundDown on the XYRounding step.
            if (dataSymbol.Component.CompMisc.Tab)
            {
                double dX2 = 0.0;
                dX2 = dimens.TabT.Max;
                x2 = DimensionCalculator.RoundDown(dX2, settings.XYRounding);
                dX2 = dimens.TabW.Max;
                ls.X2 = DimensionCalculator.RoundDown(dX2, settings.XYRounding);
            }
            else
            {
                x2 = 0.0;
            }
            // Fewer than three positions forces x2 back to zero even with a tab, although X2 keeps
            // the tab width set above.
            if (dataSymbol.Component.Pins.SigPos < 3)
            {
                x2 = 0.0;
            }
        }
        // Y2 takes x2, so for a tab Y2 comes from TabT and X2 from TabW. CreatePads and
        // DimType_Silk size the thermal pad and its dimensions from these two values.
        ls.Y2 = x2;
        ls.halfX2 = DimensionCalculator.RoundToFiveDecimals((double)ls.X2 / 2);
        DimensionCalculator.RoundToFiveDecimals(x2 / 2);

        // These land values come straight from the DualCalc best result. Y1 may still be
        // lengthened just below before its half is taken.
        ls.C1 = cmn.Best.Center;
        ls.Y1 = cmn.Best.HalfSpan;
        ls.G1min = cmn.Best.Start;
        ls.Gmin = cmn.gmin;
        ls.Gtmin = cmn.gtmin;
        ls.Z1max = cmn.Best.End;

        //-------------------------- Y1c
        if (dimens.T2.Max > dimens.T1.Max)
        {
            // A T2 longer than T1 lengthens Y1 by the difference if the gap still meets minG.
            // Otherwise only the slack above minG is added. The rounded result is stored in Y1.
            double y1dimension = DimensionCalculator.RoundToFiveDecimals(dimens.T2.Max - dimens.T1.Max);
            // G1min 1.2 with a 0.3 difference leaves 0.9, so with minG 0.2 Y1 grows by 0.3. With
            // G1min 0.4 only 0.1 would remain, so Y1 grows by 0.4 - 0.2 = 0.2 instead.
            double hste = DimensionCalculator.RoundToFiveDecimals(ls.G1min - y1dimension);
            if (hste >= rules.minG)
            {
                ls.Y1 = DimensionCalculator.RoundToFiveDecimals(ls.Y1 + y1dimension);
            }
            else
            {
                ls.Y1 = DimensionCalculator.RoundToFiveDecimals(ls.Y1 + DimensionCalculator.RoundToFiveDecimals(ls.G1min - rules.minG));
            }
        }
        // halfC1 and halfY1 are taken after the Y1 adjustment. Pin X positions use halfC1, and the
        // pin-1 marker uses halfY1.
        ls.halfC1 = DimensionCalculator.RoundToFiveDecimals((double)ls.C1 / 2);
        ls.halfY1 = DimensionCalculator.RoundToFiveDecimals((double)ls.Y1 / 2);
        double HGK17u;
        // V1 starts from the larger of A.Max and Z1max plus CYX on both sides, rounded up to
        // CyRnd. A.Max 6.2, Z1max 7.0 and CYX 0.25 give 7.5 before rounding.
        if (dimens.A.Max > ls.Z1max)
        {
            HGK17u = dimens.A.Max + (2 * environment.CYX);
        }
        else
        {
            HGK17u = ls.Z1max + (2 * environment.CYX);
        }
        ls.V1 = DimensionCalculator.RoundUp(
            HGK17u,
            drafting.CyRnd);
        // V2 takes B.Max plus twice CYX, rounded up to CyRnd. It is replaced only when x2 plus the
        // same margin gives a larger value.
        HGK17u = dimens.B.Max + (2 * environment.CYX);
        ls.V2 = DimensionCalculator.RoundUp(
            HGK17u,
            drafting.CyRnd);
        HGK17u = x2 + (2 * environment.CYX);
        if (ls.V2 < HGK17u)
        {
            ls.V2 = DimensionCalculator.RoundUp(
                HGK17u,
                drafting.CyRnd);
        }
        // Toe.Min is half of the amount by which C1 + Y1 exceeds L1.Min plus its tolerance.
        // Heel.Min is half of the amount by which S1.Max minus its tolerance exceeds C1 - Y1. Each
        // Max adds half the matching tolerance. DualGullwingDtrj4 stores the same two results
        // under swapped names.
        if (dataSymbol.SymbolType.ToBitType() == DataSymbolType.BitType.SMD_DualGullwingDtrj4)
        {
            ls.Heel.Min = (ls.C1 + ls.Y1 - (dimens.L1.Min + HstUsrF_l)) / 2;
            ls.Heel.Max = ls.Heel.Min + (HstUsrF_l / 2);
            ls.Toe.Min = ((dimens.S1.Max - HstUsrF_s) - (ls.C1 - ls.Y1)) / 2;
            ls.Toe.Max = ls.Toe.Min + (HstUsrF_s / 2);
        }
        else
        {
            // C1 5.0, Y1 1.5, L1.Min 6.0 and HstUsrF_l 0.1 give Toe.Min (6.5 - 6.1) / 2 = 0.2 and
            // Toe.Max 0.25.
            ls.Toe.Min = ((ls.C1 + ls.Y1) - (dimens.L1.Min + HstUsrF_l)) / 2;
            ls.Toe.Max = ls.Toe.Min + (HstUsrF_l / 2);
            ls.Heel.Min = ((dimens.S1.Max - HstUsrF_s) - (ls.C1 - ls.Y1)) / 2;
            ls.Heel.Max = ls.Heel.Min + (HstUsrF_s / 2);
        }

        // Side.Min is half of X1's margin over W1.Min plus its tolerance. All six fillet values
        // are then rounded to the nearest 0.01, so 0.2049 becomes 0.2.
        ls.Side.Min = (ls.X1 - (dimens.W1.Min + HstUsrF_w)) / 2;
        ls.Side.Max = ls.Side.Min + (HstUsrF_w / 2);
        ls.Toe.Min = DimensionCalculator.RoundNearest(ls.Toe.Min, 0.01);
        ls.Toe.Max = DimensionCalculator.RoundNearest(ls.Toe.Max, 0.01);
        ls.Heel.Min = DimensionCalculator.RoundNearest(ls.Heel.Min, 0.01);
        ls.Heel.Max = DimensionCalculator.RoundNearest(ls.Heel.Max, 0.01);
        ls.Side.Min = DimensionCalculator.RoundNearest(ls.Side.Min, 0.01);
        ls.Side.Max = DimensionCalculator.RoundNearest(ls.Side.Max, 0.01);

        //-------------------------- Pitch
        double y2dimension = dimens.Pitch;
        int pin1orgrot;
        // Pads are rotated 90 when X1 exceeds Y1; equal sizes keep rotation 0.
        if (ls.X1 > ls.Y1)
        {
            pin1orgrot = 90;
        }
        else
        {
            pin1orgrot = 0;
        }

        // First-row pins sit at -halfC1 from CX, and the second row mirrors them to +halfC1.
        double pin1Locx = -ls.halfC1;

        // Laminate packages skip this block entirely, so their existing pin list, Ttl, TtlPos and
        // SigPos are left as they were.
        if (dataSymbol.SymbolType.ToBitType() != DataSymbolType.BitType.SMD_DualLaminate)
        {
            // The pin list is rebuilt with SigPos blank entries, replacing any earlier pins, and
            // is then filled by index.
            dataSymbol.Component.Pins.Ttl = dataSymbol.Component.Pins.SigPos;
            dataSymbol.Component.Pins.Pin = new FactoryList<Pin>();
            for (int j = 0; j < dataSymbol.Component.Pins.SigPos; j++)
            {
                dataSymbol.Component.Pins.Pin.Add(new Pin());
            }

            double pin1Locy;
            int numpos;
            if (dataSymbol.SymbolType.ToBitType() == DataSymbolType.BitType.SMD_SolderPad)
            {                            //Symbol Type 4
                // B becomes SigPos - 1, which is 3 for the fixed four positions. Three pins go in
                // the left column and the last one alone on the right. pin1Locy starts at (3 - 1)
                // * pitch / 2, which gives Y offsets of +pitch, 0 and -pitch.
                dataSymbol.Component.Pins.B = dataSymbol.Component.Pins.SigPos - 1;
                pin1Locy = DimensionCalculator.RoundToFiveDecimals((dataSymbol.Component.Pins.B - 1) * y2dimension / 2);
                for (numpos = 0; numpos < dataSymbol.Component.Pins.B; numpos++)
                {
                    dataSymbol.Component.Pins.Pin[numpos].Loc.X = pin1Locx + dimens.CX;
                    dataSymbol.Component.Pins.Pin[numpos].Loc.Y = pin1Locy + dimens.CY;
                    dataSymbol.Component.Pins.Pin[numpos].Rot = pin1orgrot;
                    dataSymbol.Component.Pins.Pin[numpos].bShow = true;
                    dataSymbol.Component.Pins.Pin[numpos].PadType = PadType.PAD;
                    pin1Locy = DimensionCalculator.RoundToFiveDecimals(pin1Locy - y2dimension);
                }
                // The lone right pad's rotation compares X2 with Y1 rather than X1 with Y1.
                if (ls.X2 > ls.Y1)
                {
                    pin1orgrot = 90;
                }
                else
                {
                    pin1orgrot = 0;
                }
                // numpos equals B after the loop, so the single right pad takes the last index and
                // sits at +halfC1 with its Y equal to CY.
                dataSymbol.Component.Pins.Pin[numpos].Loc.X = -pin1Locx + dimens.CX;
                dataSymbol.Component.Pins.Pin[numpos].Loc.Y = 0.0 + dimens.CY;
                dataSymbol.Component.Pins.Pin[numpos].Rot = pin1orgrot;
                dataSymbol.Component.Pins.Pin[numpos].bShow = true;
                dataSymbol.Component.Pins.Pin[numpos].PadType = PadType.PAD;
                // TtlPos records B, which is 3. The early return skips AssignPinNo and the
                // TtlPos/SigPos update at the end, so SigPos stays 4.
                dataSymbol.Component.Pins.TtlPos = numpos;
                return;
            }
            else
            {
                // For B 4 and pitch 1.27, pin1Locy starts at 1.905 and steps through 0.635, -0.635
                // and -1.905 down the left column. Index B + n gets the negated Y, so the right
                // column runs from -1.905 upward and numbering goes counterclockwise.
                pin1Locy = DimensionCalculator.RoundToFiveDecimals((dataSymbol.Component.Pins.B - 1) * y2dimension / 2);
                for (numpos = 0; numpos < dataSymbol.Component.Pins.B; numpos++)
                {
                    dataSymbol.Component.Pins.Pin[numpos].Loc.X = pin1Locx + dimens.CX;
                    dataSymbol.Component.Pins.Pin[numpos].Loc.Y = pin1Locy + dimens.CY;
                    dataSymbol.Component.Pins.Pin[numpos].Rot = pin1orgrot;
                    dataSymbol.Component.Pins.Pin[numpos].bShow = true;
                    dataSymbol.Component.Pins.Pin[numpos].PadType = PadType.PAD;
                    dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.B + numpos].Loc.X = -pin1Locx + dimens.CX;
                    dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.B + numpos].Loc.Y = -pin1Locy + dimens.CY;
                    dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.B + numpos].Rot = pin1orgrot;
                    dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.B + numpos].bShow = true;
                    dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.B + numpos].PadType = PadType.PAD;
                    pin1Locy = DimensionCalculator.RoundToFiveDecimals(pin1Locy - y2dimension);
                }

                // numpos is reset to SigPos, so a tab pin takes number SigPos + 1 and the final
                // counts include it.
                numpos = dataSymbol.Component.Pins.SigPos;

                // AssignPinNo runs before any tab pin is appended, so it sees only the signal pins
                // together with the pad and pin-1 shapes chosen above.
                ModuleCommon.AssignPinNo(dataSymbol, settings.PadShapeWrap, settings.Pin1ShapeWrap);

                if (dataSymbol.Component.CompMisc.Tab)
                {
                    // The tab becomes one extra pin at the pattern centre (CX, CY). It is numbered
                    // after the last signal pin, named GND1, typed GND and given a rectangular
                    // shape. CreatePads later turns GND pins into thermal pads.
                    numpos++;
                    dataSymbol.Component.Pins.Pin.ToArray();
                    // The list is re-created as a new FactoryList from the current pins before the
                    // tab pin is added.
                    dataSymbol.Component.Pins.Pin = new FactoryList<Pin>(dataSymbol.Component.Pins.Pin);

                    // The tab is rotated 90 when x2, the value stored as Y2, exceeds X2.
                    // CreatePads uses the same comparison to order the thermal pad sizes.
                    if (x2 > ls.X2)
                    {
                        pin1orgrot = 90;
                    }
                    else
                    {
                        pin1orgrot = 0;
                    }
                    dataSymbol.Component.Pins.Pin.Add(new Pin());
                    int tmpEnd = dataSymbol.Component.Pins.Pin.Count - 1;
                    dataSymbol.Component.Pins.Pin[tmpEnd] = new Pin();
                    dataSymbol.Component.Pins.Pin[tmpEnd].Loc.X = 0.0 + dimens.CX;
                    dataSymbol.Component.Pins.Pin[tmpEnd].Loc.Y = 0.0 + dimens.CY;
                    dataSymbol.Component.Pins.Pin[tmpEnd].Rot = pin1orgrot;
                    dataSymbol.Component.Pins.Pin[tmpEnd].bShow = true;
                    dataSymbol.Component.Pins.Pin[tmpEnd].Number = numpos.ToString();
                    dataSymbol.Component.Pins.Pin[tmpEnd].Name = "GND1";
                    dataSymbol.Component.Pins.Pin[tmpEnd].PadType = PadType.GND;
                    dataSymbol.Component.Pins.Pin[tmpEnd].PadShapeTypeWrap = PadShapeType.Rectangle;
                }
            }

            // Both totals become numpos: SigPos for a plain package and SigPos + 1 with a tab.
            // This lets the loops in CreatePads over SigPos reach the tab pin.
            dataSymbol.Component.Pins.TtlPos = numpos;
            dataSymbol.Component.Pins.SigPos = numpos;
        }
    }

    /// <summary>
    /// Turns the pin list into pad stacks appended to objList, then adds dimension annotations for
    /// pin 1, the row span C1 and any tab. Pads whose PinControlInfo.Show is false still get a name
    /// but are neither counted nor added.
    /// </summary>
    public static void CreatePads(AbstractData dataSymbol)
    {
        SMDSettingsBaseA settings = dataSymbol.Calc.GetActiveTerminalSetting().GetActiveSettings();
        LandDimens s = dataSymbol.Land.LandDimens;

        double CR_adj;
        // The corner radius is capped at half the land width, so CornerRad 0.3 with X1 0.5 gives
        // 0.25.
        if (settings.CornerRad > (s.halfX1))
        {
            CR_adj = s.halfX1;
        }
        else
        {
            CR_adj = settings.CornerRad;
        }

        // PinCount is recounted from zero on every call and counts only shown signal pads.
        dataSymbol.Component.Pins.PinCount = 0;

        PadStack p1 = null;
        PadStack p2 = null;
        PadStack p3 = null;
        UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);

        for (int j = 0; j < dataSymbol.Component.Pins.SigPos; j++)
        {
            if (dataSymbol.Component.Pins.Pin[j].PadType == PadType.PAD)
            {
                PadStack p;
                // The smaller of X1 and Y1 is passed first, and the flag is true when Y1 does not
                // exceed X1.
                if ((s.Y1 > s.X1))
                {
                    p = ModuleCommon.CreateSMDPad(dataSymbol, j, s.X1, s.Y1, false, CR_adj, false, units);
                }
                else
                {
                    p = ModuleCommon.CreateSMDPad(dataSymbol, j, s.Y1, s.X1, true, CR_adj, false, units);
                }
                // The pad's view name in the current units is stored for every PAD pin, shown or
                // not.
                dataSymbol.Component.Pins.PinControlInfo[j].Name = p.ViewName(units);

                if (dataSymbol.Component.Pins.PinControlInfo[j].Show)
                {
                    dataSymbol.Component.Pins.PinControlInfo[j].PadID = p.ID;
                    dataSymbol.Component.Pins.PinCount++;
                    dataSymbol.objList.Add(p);

                    // Remembers index 0 and the pads at B - 1 and B, the last of the first row and
                    // the first of the second. With the counterclockwise layout both sit in the
                    // bottom row, and C1 is dimensioned between them. When B is 1, index 0 goes
                    // only to p1, so p2 stays null and no C1 dimension is drawn.
                    if (j == 0) p1 = p;
                    else if (j == dataSymbol.Component.Pins.B - 1) p2 = p;
                    else if (j == dataSymbol.Component.Pins.B) p3 = p;
                }
            }
        }

        // Tab handling runs after all signal pads and scans the whole list for GND pins; deviSop
        // put the tab pin last.
        if (dataSymbol.Component.CompMisc.Tab)
        {
            for (int j = 0; j < dataSymbol.Component.Pins.SigPos; j++)
            {
                if (dataSymbol.Component.Pins.Pin[j].PadType == PadType.GND)
                {
                    PadStack p;
                    // Sizes are ordered the same way as for signal pads, smaller first, but
                    // CreateSMDThermalPad takes no orientation flag.
                    if ((s.Y2 > s.X2))
                    {
                        p = ModuleCommon.CreateSMDThermalPad(dataSymbol, j, s.X2, s.Y2, CR_adj, false, units);
                    }
                    else
                    {
                        p = ModuleCommon.CreateSMDThermalPad(dataSymbol, j, s.Y2, s.X2, CR_adj, false, units);
                    }
                    dataSymbol.objList.Add(p);
                    // Thermal pads are added regardless of Show, have show toggling disabled, and
                    // each gets its own Y2 and X2 dimensions.
                    dataSymbol.Component.Pins.PinControlInfo[j].IsShowEnable = false;
                    CreateSilkDimension(dataSymbol, DimType.t_sil, p, null);
                }
            }
        }

        // Pin-1 sizes are dimensioned only if pad 0 was shown, and C1 only if both bottom-row pads
        // were shown.
        if (p1 != null) CreateSilkDimension(dataSymbol, DimType.t_pin1, p1, null);
        if (p2 != null && p3 != null) CreateSilkDimension(dataSymbol, DimType.t_pin7_23_45, p2, p3);
    }

    /// <summary>
    /// Selects which annotations CreateSilkDimension draws: the land size on pin 1, the row span
    /// between two pads, or the tab size.
    /// </summary>
    private enum DimType
    {
        t_pin1 = 0,
        t_pin7_23_45 = 1,
        t_sil = 2
    }

    /// <summary>
    /// Dispatches to the drawing helper for the chosen type; p2 is used only for the row-span case.
    /// </summary>
    private static void CreateSilkDimension(AbstractData dataSymbol, DimType type, PadStack p1, PadStack p2)
    {
        CompDimens dimens = dataSymbol.Component.CompDimens;
        LandDimens land = dataSymbol.Land.LandDimens;
        UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);
        switch (type)
        {
            case DimType.t_pin1:
                {
                    DimType_Pin1(dataSymbol, p1, land, units);
                    break;
                }
            case DimType.t_pin7_23_45:
                {
                    DimType_Pin7_23_45(dataSymbol, p1, p2, land, units, dimens);
                    break;
                }
            case DimType.t_sil:
                {
                    DimType_Silk(dataSymbol, p1, land, units);
                    break;
                }
            default:
                {
                    break;
                }
        }
    }

    /// <summary>
    /// Draws X1 as a vertical dimension along the pad's left edge and Y1 as a horizontal one along
    /// its top edge, both around the pad's shared point, so X1 runs along Y and Y1 along X. Label
    /// offsets are fixed one-millimetre steps through Mm2Du, while the pad sizes go through
    /// UnitConvForDataSymbol.
    /// </summary>
    private static void DimType_Pin1(AbstractData dataSymbol, PadStack p1, LandDimens s, UnitType units)
    {
        double lineNum = 1.0;
        long TX, TY, Tox, ToxEnd, Toy, ToyEnd;
        long halfX1 = ModuleCommon.UnitConvForDataSymbol(units, s.X1 / 2);
        long halfY1 = ModuleCommon.UnitConvForDataSymbol(units, s.Y1 / 2);

        Tox = p1.SharedPointX - halfY1;
        Toy = p1.SharedPointY + halfX1;
        ToxEnd = Tox;
        ToyEnd = p1.SharedPointY - halfX1;
        TX = Tox - UnitConverterD.Mm2Du(lineNum);
        TY = p1.SharedPointY - UnitConverterD.Mm2Du(lineNum);

        dataSymbol.objList.Add(ModuleCommon.CreateDimension2(
                                 s.X1, LengthDimensionType.Vertical, units, "SignalDimension", Tox, Toy, ToxEnd, ToyEnd,
                                 TX, TY));
        // The ID of the object just added, the last one in objList, is registered under X1 so that
        // the annotation can be found by key.
        dataSymbol.DimDictionary.Add("X1", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

        Tox = p1.SharedPointX - halfY1;
        Toy = p1.SharedPointY + halfX1;
        ToxEnd = p1.SharedPointX + halfY1;
        ToyEnd = Toy;

        TX = p1.SharedPointX;
        TY = Toy + UnitConverterD.Mm2Du(lineNum);

        dataSymbol.objList.Add(ModuleCommon.CreateDimension(s.Y1, LengthDimensionType.Horizontal, units, "SignalDimension", Tox, Toy, ToxEnd, ToyEnd,
                                TX, TY));
        dataSymbol.DimDictionary.Add("Y1", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);
    }

    /// <summary>
    /// Draws C1 horizontally between the two pads' shared points along their lower edges, with the
    /// label at CX one millimetre below p2.
    /// </summary>
    private static void DimType_Pin7_23_45(AbstractData dataSymbol, PadStack p1, PadStack p2,
        LandDimens s, UnitType units, CompDimens dimens)
    {
        double lineNum = 1.0;
        long TX, TY, Tox, ToxEnd, Toy, ToyEnd;
        long halfX1 = ModuleCommon.UnitConvForDataSymbol(units, s.X1 / 2);

        Tox = p1.SharedPointX;
        ToxEnd = p2.SharedPointX;
        Toy = p1.SharedPointY - halfX1;
        ToyEnd = p2.SharedPointY - halfX1;
        TX = ModuleCommon.UnitConvForDataSymbol(units, dimens.CX);
        TY = p2.SharedPointY - UnitConverterD.Mm2Du(lineNum);

        dataSymbol.objList.Add(ModuleCommon.CreateDimension(s.C1, LengthDimensionType.Horizontal, units,
                "SignalDimension", Tox, Toy, ToxEnd, ToyEnd, TX, TY));
        dataSymbol.DimDictionary.Add("C1", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);
    }

    /// <summary>
    /// Dimensions a thermal pad: Y2 runs vertically along its left edge with the label four
    /// millimetres further left, then X2 runs horizontally along its top edge with the label two
    /// millimetres above.
    /// </summary>
    private static void DimType_Silk(AbstractData dataSymbol, PadStack p1,
        LandDimens s, UnitType units)
    {
        long TX, TY, Tox, ToxEnd, Toy, ToyEnd;
        long halfY2 = ModuleCommon.UnitConvForDataSymbol(units, s.Y2 / 2);
        long halfX2 = ModuleCommon.UnitConvForDataSymbol(units, s.X2 / 2);

        Tox = p1.SharedPointX - halfX2;
        Toy = p1.SharedPointY + halfY2;
        ToxEnd = Tox;
        ToyEnd = p1.SharedPointY - halfY2;
        TX = Tox - UnitConverterD.Mm2Du(4.0);
        TY = p1.SharedPointY;

        dataSymbol.objList.Add(ModuleCommon.CreateDimension2(
                s.Y2, LengthDimensionType.Vertical, units, "SignalDimension", Tox, Toy, ToxEnd, ToyEnd,
                  TX, TY));
        dataSymbol.DimDictionary.Add("Y2", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

        Tox = p1.SharedPointX - halfX2;
        Toy = p1.SharedPointY + halfY2;
        ToxEnd = p1.SharedPointX + halfX2;
        ToyEnd = Toy;
        TX = p1.SharedPointX;
        TY = Toy + UnitConverterD.Mm2Du(2.0);

        dataSymbol.objList.Add(ModuleCommon.CreateDimension(s.X2, LengthDimensionType.Horizontal, units,
                "SignalDimension", Tox, Toy, ToxEnd, ToyEnd,
                TX, TY));
        dataSymbol.DimDictionary.Add("X2", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);
    }

    /// <summary>
    /// Draws the silk outline first when a silk line width is set. Then, if the silk text height is
    /// positive, it adds a Reference attribute centred at (CX, CY) on the Silk layer, with a stroke
    /// width of SilkLn.
    /// </summary>
    public static void AddReferenceText(AbstractData dataSymbol)
    {
        CompDimens dimens = dataSymbol.Component.CompDimens;
        Drafting drafting = dataSymbol.Global.GetActiveDrafting();
        UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);

        if (drafting.SilkLn > 0.0)
        {
            AddSilkOutline(dataSymbol);
        }
        if (drafting.SilkTxt.H > 0.0)
        {
            // The stroke width is converted with Mm2Du directly, while the height, width and
            // position go through UnitConvForDataSymbol.
            long siklnw = UnitConverterD.Mm2Du(drafting.SilkLn);
            long largeFontH = ModuleCommon.UnitConvForDataSymbol(units, drafting.SilkTxt.H);
            long refedtextw = ModuleCommon.UnitConvForDataSymbol(units, drafting.SilkTxt.W);

            long rotRef = UnitConverterD.Mm2Du(90.0);
            long cenX = ModuleCommon.UnitConvForDataSymbol(units, dimens.CX);
            long cenY = ModuleCommon.UnitConvForDataSymbol(units, dimens.CY);

            AttributeText referenceObj = new AttributeText("Reference", string.Empty, "Vector",
              true, cenX, cenY, largeFontH, refedtextw, rotRef,
               siklnw, false, false, false, TextType.Outline, siklnw,
                Align.MiddleCenter,
              1, "Silk");
            // Draw data is refreshed before the text is stored in objList.
            referenceObj.RefreshDrawData();
            dataSymbol.objList.Add(referenceObj);
        }
    }

    /// <summary>
    /// Draws a four-line silk rectangle between the rows, with R1 and R2 dimensions, when the land
    /// gap is wide enough. It then picks a silk-marker variant and adds the pin-1 marker.
    /// </summary>
    public static void AddSilkOutline(AbstractData dataSymbol)
    {
        Rules rules = dataSymbol.Global.GetActiveRules();
        Drafting drafting = dataSymbol.Global.GetActiveDrafting();
        CompDimens dimens = dataSymbol.Component.CompDimens;
        LandDimens s = dataSymbol.Land.LandDimens;
        UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);

        Size Targe_Size = new Size();

        // The body size used for R2 follows SilkMapWrap: maximum, minimum, or nominal for any
        // other level.
        switch (drafting.SilkMapWrap.ToBitType())
        {
            case DegreeLevel.BitType.Max:     //MEL
                Targe_Size.W = dimens.A.Max;
                Targe_Size.H = dimens.B.Max;
                break;

            case DegreeLevel.BitType.Min:     //LEAST MATERIAL
                Targe_Size.W = dimens.A.Min;
                Targe_Size.H = dimens.B.Min;
                break;

            default:    //NOMINAL or RFS
                Targe_Size.W = dimens.A.Nom;
                Targe_Size.H = dimens.B.Nom;
                break;
        }

        // G1min must exceed two pad clearances plus three line widths, rounded up to SilkRnd.
        // Silk2Pad 0.2 and SilkLn 0.12 give 0.76, which rounds up to 0.8 on a 0.05 step.
        double tmp_d = (2 * rules.Silk2Pad) + (3 * drafting.SilkLn);
        tmp_d = DimensionCalculator.RoundUp(tmp_d, drafting.SilkRnd);

        if (s.G1min > tmp_d)
        {
            // R1 is the space left inside the gap after a pad clearance on each side and two line widths,
            // rounded down so that the silk never moves toward the pads. R2 follows the chosen
            // body height.
            tmp_d = (2 * rules.Silk2Pad) + (2 * drafting.SilkLn);
            // Continuing the example, G1min 2.0 leaves 2.0 - 0.64 = 1.36, which becomes an R1 of
            // 1.35 on a 0.05 step.
            double tmp_dim = s.G1min - tmp_d;
            s.R1 = DimensionCalculator.RoundDown(tmp_dim, drafting.SilkRnd);
            s.R2 = DimensionCalculator.RoundNearest(Targe_Size.H, drafting.SilkRnd);

            double lineStart2;
            double lineEnd2;
            lineStart2 = s.R1;
            lineEnd2 = s.R2;

            long Ss_LB2Y_C;
            Ss_LB2Y_C = ModuleCommon.UnitConvForDataSymbol(units, drafting.SilkLn);
            // The top-left corner is at (CX - R1/2, CY + R2/2), so the rectangle is centred on the
            // pattern. The lines are drawn top, bottom, left and right in that order.
            double silLineX1 = DimensionCalculator.RoundToFiveDecimals(lineStart2 / 2);
            double silLineY1 = DimensionCalculator.RoundToFiveDecimals(-(lineEnd2 / 2));

            long baseX = ModuleCommon.UnitConvForDataSymbol(units, dimens.CX - silLineX1);
            long baseY = ModuleCommon.UnitConvForDataSymbol(units, dimens.CY - silLineY1);

            long sX = baseX;
            long sY = baseY;
            long eX = baseX + ModuleCommon.UnitConvForDataSymbol(units, lineStart2);
            long eY = baseY;

            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, Ss_LB2Y_C, 1, "Silk"));

            long dimX0 = ModuleCommon.UnitConvForDataSymbol(units, dimens.CX);
            // R1's label sits at CX, four millimetres above the top line.
            long dimY1 = sY + UnitConverterD.Mm2Du(4.0);
            dataSymbol.objList.Add(ModuleCommon.CreateDimension(
                 s.R1, LengthDimensionType.Horizontal, units, "SilkDimension",
                 sX, sY, eX, eY, dimX0, dimY1));
            dataSymbol.DimDictionary.Add("R1", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

            sX = baseX;
            sY = baseY - ModuleCommon.UnitConvForDataSymbol(units, lineEnd2);
            eX = baseX + ModuleCommon.UnitConvForDataSymbol(units, lineStart2);
            eY = baseY - ModuleCommon.UnitConvForDataSymbol(units, lineEnd2);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, Ss_LB2Y_C, 1, "Silk"));

            sX = baseX;
            sY = baseY;
            eX = baseX;
            eY = baseY - ModuleCommon.UnitConvForDataSymbol(units, lineEnd2);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, Ss_LB2Y_C, 1, "Silk"));

            sX = baseX + ModuleCommon.UnitConvForDataSymbol(units, lineStart2);
            sY = baseY;
            eX = baseX + ModuleCommon.UnitConvForDataSymbol(units, lineStart2);
            eY = baseY - ModuleCommon.UnitConvForDataSymbol(units, lineEnd2);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, Ss_LB2Y_C, 1, "Silk"));

            // R2's label sits four millimetres right of the right line, at height CY.
            dimX0 = sX + UnitConverterD.Mm2Du(4.0);
            dimY1 = ModuleCommon.UnitConvForDataSymbol(units, dimens.CY);
            dataSymbol.objList.Add(ModuleCommon.CreateDimension(
               s.R2, LengthDimensionType.Vertical, units, "SilkDimension", sX, sY, eX, eY,
                dimX0, dimY1));
            dataSymbol.DimDictionary.Add("R2", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);
        }

        double dolarmark;

        // The marker thresholds are multiplied by 1 for millimetres and by 1.27 for any other
        // unit.
        if (units == UnitType.mm)
        {
            dolarmark = 1;
        }
        else
        {
            dolarmark = 1.27;
        }

        // R1 and R2 are read even when the rectangle was not drawn; in that case they hold
        // whatever the land data already had. In millimetres, R1 2.5 selects variant 1, R1 4 with
        // R2 3.5 also selects 1, and R1 4 with R2 5 selects 0.
        if (s.R1 <= 3 * dolarmark)
        {
            AddSilkMarker(dataSymbol, 1);
        }
        else
        {
            if (s.R2 <= 4 * dolarmark)
            {
                AddSilkMarker(dataSymbol, 1);
            }
            else
            {
                AddSilkMarker(dataSymbol, 0);
            }
        }
        // The pin-1 marker is added whichever variant was chosen.
        AddPin1Marker(dataSymbol);
    }

    public static void AddSilkMarker(AbstractData dataSymbol, int termialNo)
    {
    }

    /// <summary>
    /// Places a small round silk mark beyond the end of pin 1's pad along X: to the left when
    /// Pin1Loc is below B, otherwise to the right.
    /// </summary>
    public static void AddPin1Marker(AbstractData dataSymbol)
    {
        Rules rules = dataSymbol.Global.GetActiveRules();
        LandDimens s = dataSymbol.Land.LandDimens;
        SMDSettingsBaseA settings = dataSymbol.Calc.GetActiveTerminalSetting().GetActiveSettings();
        UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);
        double x = 0.0;
        double y = 0.0;
        double markRad = 0.5;
        double large_line = 2 * markRad;
        // The clearance is Silk2Pad plus the full marker diameter of 1.0.
        double wst1u1 = rules.Silk2Pad + large_line;

        if (dataSymbol.Component.Pins.Pin1Loc < dataSymbol.Component.Pins.B)
        {
            // Here y holds an X coordinate and x a Y coordinate, and they are swapped back on
            // conversion. A pin X of -2.5, halfY1 0.75 and Silk2Pad 0.2 give -2.5 - 0.75 - 1.2 =
            // -4.45 before RoundDown on XYRounding.
            y = DimensionCalculator.RoundDown(dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.Pin1Loc].Loc.X - s.halfY1 - wst1u1, settings.XYRounding);
            x = dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.Pin1Loc].Loc.Y;
        }
        else
        {
            y = DimensionCalculator.RoundDown(dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.Pin1Loc].Loc.X + s.halfY1 + wst1u1, settings.XYRounding);
            x = dataSymbol.Component.Pins.Pin[dataSymbol.Component.Pins.Pin1Loc].Loc.Y;
        }

        long X = ModuleCommon.UnitConvForDataSymbol(units, y);
        long Y = ModuleCommon.UnitConvForDataSymbol(units, x);
        long dia = ModuleCommon.UnitConvForDataSymbol(units, markRad);

        Polygon polygon1 = new Polygon(1, "Silk");
        // The mark is a Silk polygon holding a single arc vertex at (X, Y) with radius markRad,
        // whose start and end points are both at X - dia.
        polygon1.PathVertexes.Add(new ArcPathVertex(X, Y, dia, X - dia, Y, X - dia, Y, false));
        dataSymbol.objList.Add(polygon1);
    }

    /// <summary>
    /// Draws the courtyard on the CourtYard layer as a V1 by V2 rectangle centred on (CX, CY), with
    /// V1 and V2 dimensions and an optional centre cross. Nothing is drawn when CyLn is not
    /// positive.
    /// </summary>
    public static void AddCourtyard(AbstractData dataSymbol)
    {
        Drafting drafting = dataSymbol.Global.GetActiveDrafting();
        CompDimens dimens = dataSymbol.Component.CompDimens;
        LandDimens ls = dataSymbol.Land.LandDimens;

        UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);

        if (drafting.CyLn > 0.0)
        {
            long courtynardLn = ModuleCommon.UnitConvForDataSymbol(units, drafting.CyLn);

            double courtynardX1 = ls.V1;
            double courtynardY1 = ls.V2;
            double courtynardX1_Ah = DimensionCalculator.RoundToFiveDecimals(courtynardX1 / 2);
            double courtynardY1_Ah = DimensionCalculator.RoundToFiveDecimals(-(courtynardY1 / 2));

            // courtynardY1_Ah is negative, so subtracting it puts the starting corner at CY +
            // V2/2, which is the top-left corner.
            long courtynardX = ModuleCommon.UnitConvForDataSymbol(units, dimens.CX - courtynardX1_Ah);
            long courtynardY = ModuleCommon.UnitConvForDataSymbol(units, dimens.CY - courtynardY1_Ah);

            long sX, sY, eX, eY, dimX0, dimY0;
            sX = courtynardX;
            sY = courtynardY;

            eX = courtynardX + ModuleCommon.UnitConvForDataSymbol(units, courtynardX1);
            eY = courtynardY;

            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, courtynardLn, 0, "CourtYard"));
            // V1's label sits at CX, one millimetre above the top edge; V2's label later sits one
            // millimetre right of the right edge, at CY.
            dimX0 = UnitConverterD.Mm2Du(dimens.CX);
            dimY0 = sY + UnitConverterD.Mm2Du(1.0);
            dataSymbol.objList.Add(ModuleCommon.CreateDimension(
                ls.V1, LengthDimensionType.Horizontal, units, "CourtyardDimension",
                sX, sY, eX, eY, dimX0, dimY0));
            dataSymbol.DimDictionary.Add("V1", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

            sY = courtynardY - (ModuleCommon.UnitConvForDataSymbol(units, courtynardY1));
            eY = courtynardY - (ModuleCommon.UnitConvForDataSymbol(units, courtynardY1));

            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, courtynardLn, 0, "CourtYard"));

            sY = courtynardY;
            eX = courtynardX;
            eY = courtynardY - (ModuleCommon.UnitConvForDataSymbol(units, courtynardY1));
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, courtynardLn, 0, "CourtYard"));

            sX = courtynardX + ModuleCommon.UnitConvForDataSymbol(units, courtynardX1);
            sY = courtynardY;
            eX = courtynardX + (ModuleCommon.UnitConvForDataSymbol(units, courtynardX1));
            eY = courtynardY - (ModuleCommon.UnitConvForDataSymbol(units, courtynardY1));

            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, courtynardLn, 0, "CourtYard"));
            dimX0 = (sX + (UnitConverterD.Mm2Du(1.0)));
            dimY0 = (UnitConverterD.Mm2Du(dimens.CY));
            dataSymbol.objList.Add(ModuleCommon.CreateDimension(
                ls.V2, LengthDimensionType.Vertical, units, "CourtyardDimension",
                sX, sY, eX, eY, dimX0, dimY0));
            dataSymbol.DimDictionary.Add("V2", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

            // The centre mark is a circle of radius 0.35 with horizontal and vertical strokes
            // reaching 0.5 each way. It is placed at the top-left corner plus half of V1 and V2,
            // which is the centre.
            if (drafting.XonCY)
            {
                dimX0 = ModuleCommon.UnitConvForDataSymbol(units, (courtynardX1 / 2));
                dimY0 = ModuleCommon.UnitConvForDataSymbol(units, -(courtynardY1 / 2));
                dimX0 = dimX0 + (courtynardX);
                dimY0 = dimY0 + (courtynardY);
                long outrad = ModuleCommon.UnitConvForDataSymbol(units, 0.35);
                dataSymbol.objList.Add(new Circle(dimX0, dimY0, outrad, LineType.Solid, courtynardLn, 0, "CourtYard"));

                sX = dimX0;
                sY = dimY0 + ModuleCommon.UnitConvForDataSymbol(units, 0.5);
                eX = dimX0;
                eY = dimY0 - ModuleCommon.UnitConvForDataSymbol(units, 0.5);
                dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, courtynardLn, 0, "CourtYard"));

                sX = dimX0 - ModuleCommon.UnitConvForDataSymbol(units, 0.5);
                sY = dimY0;
                eX = dimX0 + ModuleCommon.UnitConvForDataSymbol(units, 0.5);
                eY = dimY0;
                dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, courtynardLn, 0, "CourtYard"));
            }
        }
    }

    /// <summary>
    /// When AsyLn is positive, draws the body rectangle on the Assembly layer, sized by AssyMapWrap
    /// and rounded to AssyRnd, then adds the lead outlines.
    /// </summary>
    public static void AddAssemblyOutline(AbstractData dataSymbol)
    {
        Drafting drafting = dataSymbol.Global.GetActiveDrafting();
        CompDimens dimens = dataSymbol.Component.CompDimens;

        if (drafting.AsyLn > 0.0)
        {
            double pintX;
            double pintY;
            long tmpPinLin;
            double tmpX;
            double tmpY;

            switch (drafting.AssyMapWrap.ToBitType())
            {
                case DegreeLevel.BitType.Max:     //MEL
                    tmpX = dimens.A.Max;
                    tmpY = dimens.B.Max;
                    break;

                case DegreeLevel.BitType.Min:     //LEAST MATERIAL
                    tmpX = dimens.A.Min;
                    tmpY = dimens.B.Min;
                    break;

                default:    //NOMINAL or RFS
                    tmpX = dimens.A.Nom;
                    tmpY = dimens.B.Nom;
                    break;
            }
            pintX = DimensionCalculator.RoundNearest(tmpX, drafting.AssyRnd);
            pintY = DimensionCalculator.RoundNearest(tmpY, drafting.AssyRnd);

            UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);
            tmpPinLin = ModuleCommon.UnitConvForDataSymbol(units, drafting.AsyLn);
            long asymblyX, asymblyY, asymblass;

            // The rectangle is anchored so that a rounded size equal to the nominal one starts at
            // x 0 and y 0. Otherwise it shifts by half the rounding difference to stay centred on
            // the nominal body, so A.Nom 4.93 rounded to 4.9 starts at x 0.015.
            asymblass = ModuleCommon.UnitConvForDataSymbol(units, ((dimens.A.Nom - pintX) / 2));
            asymblyX = asymblass;

            asymblass = ModuleCommon.UnitConvForDataSymbol(units, -((dimens.B.Nom - pintY) / 2));
            asymblyY = asymblass;

            long sX, sY, eX, eY;

            sX = asymblyX;
            eX = asymblyX + ModuleCommon.UnitConvForDataSymbol(units, pintX);
            sY = asymblyY;
            eY = asymblyY;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpPinLin, 1, "Assembly"));

            sY = asymblyY - ModuleCommon.UnitConvForDataSymbol(units, pintY);
            eY = asymblyY - ModuleCommon.UnitConvForDataSymbol(units, pintY);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpPinLin, 1, "Assembly"));

            sX = asymblyX;
            sY = asymblyY;
            eX = asymblyX;
            eY = asymblyY - ModuleCommon.UnitConvForDataSymbol(units, pintY);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpPinLin, 1, "Assembly"));

            sX = asymblyX + ModuleCommon.UnitConvForDataSymbol(units, pintX);
            sY = asymblyY;
            eX = asymblyX + ModuleCommon.UnitConvForDataSymbol(units, pintX);
            eY = asymblyY - ModuleCommon.UnitConvForDataSymbol(units, pintY);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpPinLin, 1, "Assembly"));

            AssyTemplatelineToPin1(dataSymbol);
        }
    }

    /// <summary>
    /// Outlines leads on the Assembly layer as three lines each: a tip line plus two sides running
    /// back to the body edge. The loops over Pins.A place leads above and below a body spanning x 0
    /// to A.Nom, and the loops over Pins.B place them left and right of a body spanning y 0 to
    /// -B.Nom.
    /// </summary>
    private static void AssyTemplatelineToPin1(AbstractData dataSymbol)
    {
        long tmpC4 = 0;
        long tmpD4 = 0;
        long tmpE4 = 0;

        int SCV2Type = dataSymbol.Component.Pins.A;
        int SCV2CountH = dataSymbol.Component.Pins.B;

        var s = dataSymbol.Component.CompDimens;
        UnitType units = String_.ToUnitType(dataSymbol.Component.Hedder.Unit);
        Drafting drafting = dataSymbol.Global.GetActiveDrafting();

        // Only a negative AsyLn returns early; AddAssemblyOutline calls this method only for a
        // positive width.
        if (drafting.AsyLn < 0.0)
        {
            return;
        }

        tmpC4 = ModuleCommon.UnitConvForDataSymbol(units, drafting.AsyLn);
        // a centres the Pins.A row along A.Nom. A.Nom 4.9 with four positions and pitch 1.27 gives
        // (4.9 - 3.81) / 2 = 0.545, placing leads at 0.545, 1.815, 3.085 and 4.355. b does the
        // same downward along B.Nom.
        double a = DimensionCalculator.RoundToFiveDecimals((s.A.Nom - (SCV2Type - 1) * s.Pitch) / 2);
        double b = DimensionCalculator.RoundToFiveDecimals(-((s.B.Nom - (SCV2CountH - 1) * s.Pitch) / 2));
        // W1.Half on the shared CompDimens is overwritten here from W1.Nom, so any later reader
        // sees this value.
        s.W1.Half = DimensionCalculator.RoundToFiveDecimals(s.W1.Nom / 2);
        tmpE4 = tmpD4;
        double pinXst, pinXed;

        long sX, sY, eX, eY;

        // struc is half of L2.Nom minus B.Nom, measured above y 0. The first loop draws each tip
        // there and the two sides from it down to y 0.
        double struc = DimensionCalculator.RoundToFiveDecimals((s.L2.Nom - s.B.Nom) / 2);
        double structtp = DimensionCalculator.RoundToFiveDecimals(struc - s.T1.Nom);
        for (int tmpE5 = 0; tmpE5 < SCV2Type; tmpE5++)
        {
            pinXst = a + s.Pitch * tmpE5 - s.W1.Half;
            pinXed = a + s.Pitch * tmpE5 + s.W1.Half;

            sX = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            sY = ModuleCommon.UnitConvForDataSymbol(units, struc);
            eX = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            eY = sY;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));
            sX = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            sY = ModuleCommon.UnitConvForDataSymbol(units, struc);
            eX = sX;
            eY = tmpD4;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));
            sX = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            sY = ModuleCommon.UnitConvForDataSymbol(units, struc);
            eX = sX;
            eY = tmpD4;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));
        }

        // For the bottom row the sides end at -B.Nom, and the tip moves by L2.Nom to lie the same
        // distance below the body. With L2.Nom 8 and B.Nom 6, struc goes from 1 to -7.
        tmpD4 = ModuleCommon.UnitConvForDataSymbol(units, -s.B.Nom);
        struc = DimensionCalculator.RoundToFiveDecimals(struc - s.L2.Nom);
        structtp = DimensionCalculator.RoundToFiveDecimals(struc + s.T1.Nom);
        for (int tmpE5 = 0; tmpE5 < SCV2Type; tmpE5++)
        {
            pinXst = a + s.Pitch * tmpE5 - s.W1.Half;
            pinXed = a + s.Pitch * tmpE5 + s.W1.Half;

            sX = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            sY = ModuleCommon.UnitConvForDataSymbol(units, struc);
            eX = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            eY = sY;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));

            sX = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            sY = ModuleCommon.UnitConvForDataSymbol(units, struc);
            eX = sX;
            eY = tmpD4;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));

            sX = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            sY = ModuleCommon.UnitConvForDataSymbol(units, struc);
            eX = sX;
            eY = tmpD4;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));
        }

        tmpE4 = 0;
        // The side leads mirror this along X: the tip line is (L1.Nom - A.Nom) / 2 left of x 0,
        // and the sides run to x 0. pinXst and pinXed are Y values here, b minus whole pitches,
        // plus or minus W1.Half.
        struc = DimensionCalculator.RoundToFiveDecimals(-((s.L1.Nom - s.A.Nom) / 2d));
        structtp = DimensionCalculator.RoundToFiveDecimals(struc + s.T1.Nom);
        for (int tmpE5 = 0; tmpE5 < SCV2CountH; tmpE5++)
        {
            pinXst = b - s.Pitch * tmpE5 + s.W1.Half;
            pinXed = b - s.Pitch * tmpE5 - s.W1.Half;

            sX = ModuleCommon.UnitConvForDataSymbol(units, struc);
            sY = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            eX = tmpE4;
            eY = sY;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));

            sX = ModuleCommon.UnitConvForDataSymbol(units, struc);
            sY = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            eX = tmpE4;
            eY = sY;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));

            sX = ModuleCommon.UnitConvForDataSymbol(units, struc);
            sY = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            eX = sX;
            eY = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));
        }
        // For the right side the sides end at A.Nom, and the tip moves by L1.Nom to A.Nom plus the
        // same overhang. L1.Nom 7 with A.Nom 5 puts the tips at -1 and 6.
        tmpE4 = ModuleCommon.UnitConvForDataSymbol(units, s.A.Nom);
        struc = DimensionCalculator.RoundToFiveDecimals(struc + s.L1.Nom);
        structtp = DimensionCalculator.RoundToFiveDecimals(struc - s.T1.Nom);
        for (int tmpE5 = 0; tmpE5 < SCV2CountH; tmpE5++)
        {
            pinXst = b - s.Pitch * tmpE5 + s.W1.Half;
            pinXed = b - s.Pitch * tmpE5 - s.W1.Half;

            sX = ModuleCommon.UnitConvForDataSymbol(units, struc);
            sY = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            eX = tmpE4;
            eY = sY;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));

            sX = ModuleCommon.UnitConvForDataSymbol(units, struc);
            sY = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            eX = tmpE4;
            eY = sY;
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));

            sX = ModuleCommon.UnitConvForDataSymbol(units, struc);
            sY = ModuleCommon.UnitConvForDataSymbol(units, pinXst);
            eX = sX;
            eY = ModuleCommon.UnitConvForDataSymbol(units, pinXed);
            dataSymbol.objList.Add(new Line(sX, sY, eX, eY, LineType.Solid, tmpC4, 1, "Assembly"));
        }
    }
}
