/*
 * Turns the component dimensions, rules and drafting settings of one grid-array part into
 * footprint geometry. BuildFootprint comes first: it writes nominal sizes, land size, the
 * land-grid spans C1 and C2, the silk extents R1 and R2, the courtyard extents V1 and V2, and the
 * pin list. The other public methods read those values and add pads, fiducials, dimensions, silk,
 * text, courtyard and assembly shapes to dataSymbol.objList, registering dimension IDs under keys
 * such as "X1" and "R1". AddReferenceText can enlarge V1 and V2 to at least R1 and R2, so that
 * only reaches the courtyard if it runs before AddCourtyard.
 */
using System;
using Renrano.Data.DataSymbol;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.DataSymbol.AbstractData;
using BitType = Renrano.Type.DegreeLevel.BitType;
using PadType = Renrano.Data.DataSymbol.PadType;

/// <summary>
/// Stateless apart from str_GAAlpha, which SetGAAlpha refills on every BuildFootprint call.
/// </summary>
internal static class FootprintGenerator
{
    #region Member variables
    /// <summary>
    /// Letter table for pin labels: index 0 is the empty string and indices 1 to 20 hold single
    /// letters, so a two-entry lookup gives "A", then "AA" after a wrap.
    /// </summary>
    private static string[] str_GAAlpha = new string[21];
    #endregion

    /// <summary>
    /// Writes the same fixed values on each call, so calling it again is harmless.
    /// </summary>
    static void SetGAAlpha()
    {
        str_GAAlpha[0] = ""; str_GAAlpha[1] = "A"; str_GAAlpha[2] = "B"; str_GAAlpha[3] = "C";
        str_GAAlpha[4] = "D"; str_GAAlpha[5] = "E"; str_GAAlpha[6] = "F"; str_GAAlpha[7] = "G";
        str_GAAlpha[8] = "H"; str_GAAlpha[9] = "J"; str_GAAlpha[10] = "K"; str_GAAlpha[11] = "L";
        str_GAAlpha[12] = "M"; str_GAAlpha[13] = "N"; str_GAAlpha[14] = "P"; str_GAAlpha[15] = "R";
        str_GAAlpha[16] = "T"; str_GAAlpha[17] = "U"; str_GAAlpha[18] = "V"; str_GAAlpha[19] = "W";
        str_GAAlpha[20] = "Y";
    }

    /// <summary>
    /// Fills cmpDim, lndDim and comp.Pins in place from the active GA terminal setting (chosen by
    /// ball size), rules and drafting; every later drawing method depends on the values written
    /// here.
    /// </summary>
    public static void BuildFootprint(AbstractData dataSymbol)
    {
        Component    comp    = dataSymbol.Component;
        CompDimens   cmpDim  = comp.CompDimens;
        LandPattern         land    = dataSymbol.Land;
        LandDimens   lndDim  = land.LandDimens;
        DataSymbolCalcSettingsConfig         calc    = dataSymbol.Calc;
        var gaSettings = calc.GetActiveTerminalSetting_GA().GetActiveSettings().GetActiveSettings(cmpDim.Ball);
        Rules        rule    = dataSymbol.Global.GetActiveRules();
        Drafting     drft    = dataSymbol.Global.GetActiveDrafting();
        // The ball-edge height below uses sin(90° - 55°) = sin 35° ≈ 0.574.
        double rotDegree     = 55;  //回転角度
        // BallAdj is a percentage, so -20 becomes a factor of -0.2.
        double lnd2blaAdj    = 0.01 * gaSettings.BallAdj;

        SetGAAlpha();
        // Nominal is the rounded midpoint of the limits, e.g. Max 10.1 and Min 9.9 give 10.
        cmpDim.A.Nom = DimensionCalculator.RoundedAverage(cmpDim.A.Max, cmpDim.A.Min);
        cmpDim.B.Nom = DimensionCalculator.RoundedAverage(cmpDim.B.Max, cmpDim.B.Min);
        cmpDim.A.Half = DimensionCalculator.HalfValue(cmpDim.A.Nom);
        cmpDim.B.Half = DimensionCalculator.HalfValue(cmpDim.B.Nom);
        double bendpit = 2 * gaSettings.XYRounding;
        // This overwrites CornerRounding on the settings object with twice the XY grid, and that
        // value then rounds the C1 and C2 spans.
        gaSettings.CornerRounding = DimensionCalculator.RoundToFiveDecimals(bendpit);
        cmpDim.CX = cmpDim.A.Half;
        // The body centre is (A/2, -B/2), so the body's top-left corner sits at the drawing origin
        // and all pin and outline positions are offset by CX and CY.
        cmpDim.CY = -cmpDim.B.Half;
        comp.Pins.PinOrder = 1;
        comp.Pins.Pin1Loc = 1;
        comp.Pins.Col = comp.Pins.A;
        comp.Pins.Row = comp.Pins.B;
        // Col follows A and Row follows B, and SigPos counts only the grid positions here; it is
        // raised later if a tab or fiducials are added.
        comp.Pins.SigPos = comp.Pins.A * comp.Pins.B;

        //Lands work.
        if (dataSymbol.SymbolType == DataSymbolType.NULL)
        {
            // With no symbol type K gets a fixed minimum; an unmatched other type leaves K.Min as
            // it was.
            cmpDim.K.Min = 0.1;
        }
        else if (dataSymbol.SymbolType == DataSymbolType.SMD_BallGridArray)
        {
            var sin = Math.Sin(DimensionCalculator.ToRadians(90d - rotDegree));
            var ballRad = cmpDim.Ball / 2;
            // For a 0.5 ball, ballRad is 0.25 and K.Min = 0.25 + 0.25 × 0.574 ≈ 0.393.
            cmpDim.K.Min = ballRad + ballRad * sin;
        }
        comp.Pins.PinPol = 0;
        lndDim.H = cmpDim.H1.Max;
        lndDim.VE = cmpDim.H1.Max + cmpDim.K.Min;

        // The smaller of the two pitches decides the land size, because it leaves the tightest gap
        // between lands.
        var pitchValue = cmpDim.PitchRow < cmpDim.PitchCol ? cmpDim.PitchRow : cmpDim.PitchCol;
        var cond = cmpDim.Ball * lnd2blaAdj;
        // Land diameter is the ball plus its percentage adjustment: ball 0.5 with BallAdj -20
        // gives cond -0.1 and a raw size of 0.4 before rounding.
        lndDim.MatlCond.Nom = DimensionCalculator.RoundNearest(cmpDim.Ball + cond, gaSettings.XYRounding);
        lndDim.MatlCond.Max = lndDim.MatlCond.Nom + gaSettings.LandVar.PlusTol;
        lndDim.MatlCond.Min = lndDim.MatlCond.Nom + gaSettings.LandVar.MinusTol;
        lndDim.X1 = DimensionCalculator.RoundNearest(lndDim.MatlCond.Max, gaSettings.XYRounding);
        // Keeps at least rule.minG between neighbouring lands: pitch 0.8, X1 0.5 and minG 0.35
        // leave a gap of 0.3, so X1 shrinks to RoundDown(0.45).
        if (pitchValue - lndDim.X1 < rule.minG)
        {
            lndDim.X1 = DimensionCalculator.RoundDown(pitchValue - rule.minG, gaSettings.XYRounding);
        }
        // Guards against a pitch at or below minG, which would give a zero or negative land.
        if (lndDim.X1 <= 0 )
        {
            lndDim.X1 = 0.01;
        }
        // Lands are round here, so Y1 always equals X1.
        lndDim.Y1 = lndDim.X1;

        lndDim.G1min = DimensionCalculator.RoundToFiveDecimals(pitchValue - lndDim.X1);
        lndDim.GXmin = lndDim.G1min;
        // C1 is the centre-to-centre span of the outer columns, e.g. 13 columns at 0.8 pitch give
        // 9.6; with one column it is 0.
        lndDim.C1 = DimensionCalculator.RoundNearest(cmpDim.PitchCol * (comp.Pins.Col - 1), gaSettings.CornerRounding);
        lndDim.C2 = DimensionCalculator.RoundNearest(cmpDim.PitchRow * (comp.Pins.Row - 1), gaSettings.CornerRounding);
        lndDim.halfC1 = DimensionCalculator.HalfValue(lndDim.C1);
        lndDim.halfC2 = DimensionCalculator.HalfValue(lndDim.C2);
        lndDim.halfX1 = DimensionCalculator.HalfValue(lndDim.X1);

        var silk = new Size();
        switch (drft.SilkMapWrap.ToBitType())
        {
            case BitType.Max: silk.W = cmpDim.A.Max; silk.H = cmpDim.B.Max; break;
            case BitType.Min: silk.W = cmpDim.A.Min; silk.H = cmpDim.B.Min; break;
            default: silk.W = cmpDim.A.Nom; silk.H = cmpDim.B.Nom; break;
        }
        // Clearance that the silk adds around the land field: the silk line width plus Silk2Pad on
        // both sides.
        var silkln2Pad = drft.SilkLn + (2 * rule.Silk2Pad);
       
        // Silk width is the land span plus one land plus the clearance, never narrower than the
        // chosen body size: C1 8, X1 0.4, SilkLn 0.12 and Silk2Pad 0.2 give 8.92, then a 10 wide
        // body raises it to 10 before rounding up.
        lndDim.R1 = lndDim.C1 + lndDim.X1 + silkln2Pad;
        lndDim.R1 = lndDim.R1 < silk.W ? silk.W : lndDim.R1;
        lndDim.R1 = DimensionCalculator.RoundUp(lndDim.R1, drft.SilkRnd);

        lndDim.R2 = lndDim.C2 + lndDim.X1 + silkln2Pad;
        lndDim.R2 = lndDim.R2 < silk.H ? silk.H : lndDim.R2;
        lndDim.R2 = DimensionCalculator.RoundUp(lndDim.R2, drft.SilkRnd);

        //CourtYard
        lndDim.V1 = cmpDim.A.Max + 2 * gaSettings.CenterOffsetX;
        // Courtyard is the maximum body plus 2 × CenterOffsetX on each axis, e.g. A.Max 10.1 with
        // 0.5 gives 11.1 before rounding up to the courtyard grid; the vertical extent also uses
        // CenterOffsetX.
        lndDim.V2 = cmpDim.B.Max + 2 * gaSettings.CenterOffsetX;
        lndDim.V1 = DimensionCalculator.RoundUp(lndDim.V1, drft.CyRnd);
        lndDim.V2 = DimensionCalculator.RoundUp(lndDim.V2, drft.CyRnd);

        //Pin
        comp.Pins.Ttl = comp.Pins.SigPos;
        // Replaces any earlier pin list with SigPos blank pins, which the loops below fill in
        // row-major order through cnt.
        comp.Pins.Pin = new Renrano.Utility.Collection.FactoryList<Pin>();
        for (var n = 0; n < comp.Pins.SigPos; n++)
        {
            comp.Pins.Pin.Add(new Pin());
        }

        // Start offsets put the grid centre on the body centre: 3 columns at pitch 1 give tX = -1,
        // 0, 1, and 2 rows at pitch 0.8 give tY = 0.4 then -0.4, so rows run from top to bottom.
        var tX = -((comp.Pins.Col - 1) * cmpDim.PitchCol) / 2;
        var tY = ((comp.Pins.Row - 1) * cmpDim.PitchRow) / 2;
        var cnt = 0;
        var cnt1 = 0;
        var cnt2 = 0;
        var cnt3 = 0;
        var cnt4 = 0;

        //A 英数字 （7行3列）
        if (comp.Pins.AlphaNum == 1)
        {
            // 行
            for (var r = 0; r < comp.Pins.Row; r++)
            {
                // Scheme A labels columns with letters and rows with numbers; the letter counters
                // restart for each row, so every row reuses the same column letters.
                cnt1 = 0;
                cnt2 = 0;

                // 列
                for (var c = 0; c < comp.Pins.Col; c++)
                {
                	// cnt1 walks the 20 letters and wraps into the second letter cnt2, so column 1
                	// is "A", column 20 the last single letter and column 21 "AA"; the table can
                	// supply 21 × 20 = 420 labels.
                	cnt1++;
                    if (cnt1 > 20)
                    {
                        cnt1 = 1;
                        cnt2++;
                    }
                    var strtemp = str_GAAlpha[cnt2] + str_GAAlpha[cnt1];
                    cnt3 = r + 1;

                    comp.Pins.Pin[cnt].ID     = cnt4++;
                    // Label is letters plus the 1-based row, e.g. the second column of the third
                    // row gives "B3".
                    comp.Pins.Pin[cnt].Number = strtemp + cnt3;
                    comp.Pins.Pin[cnt].Loc.X = tX + cmpDim.CX;
                    comp.Pins.Pin[cnt].Loc.Y = tY + cmpDim.CY;
                    comp.Pins.Pin[cnt].iStk = 0;
                    comp.Pins.Pin[cnt].Rot = 0;
                    comp.Pins.Pin[cnt].bShow = true;
                    comp.Pins.Pin[cnt].Name = "";
                    comp.Pins.Pin[cnt].PadType = PadType.PAD;
                    comp.Pins.Pin[cnt].PadShapeTypeWrap = PadShapeType.Round;
                    cnt++;
                    // Each step is rounded to five decimals so repeated pitch additions do not
                    // build up floating error.
                    tX = DimensionCalculator.RoundToFiveDecimals(tX + cmpDim.PitchCol);
                }
                // tX returns to the left edge for the next row and tY moves down one row pitch.
                tX = -DimensionCalculator.RoundToFiveDecimals((comp.Pins.Col - 1) * cmpDim.PitchCol / 2);
                tY = DimensionCalculator.RoundToFiveDecimals(tY - cmpDim.PitchRow);
            }
        }
        else//B 列行座標（3行7列)
        {

            // Scheme B labels rows with letters and columns with numbers; one letter is taken per
            // row, and the counters are not reset between rows, so row 21 becomes "AA".
            for (var r = 0; r < comp.Pins.Row; r++)
            {
                    cnt1++;
                    if (cnt1 > 20)
                    {
                        cnt1 = 1;
                        cnt2++;
                    }
                    var strtemp = str_GAAlpha[cnt2] + str_GAAlpha[cnt1];


                for (var c = 0; c < comp.Pins.Col; c++)
                {
                    cnt3 = c + 1;
 
                    comp.Pins.Pin[cnt].ID = cnt4++;
                    // Label is the row letters plus the 1-based column, e.g. "A1", "A2" and so on
                    // along the first row.
                    comp.Pins.Pin[cnt].Number = strtemp + cnt3;
                    comp.Pins.Pin[cnt].Loc.X = tX + cmpDim.CX;
                    comp.Pins.Pin[cnt].Loc.Y = tY + cmpDim.CY;
                    comp.Pins.Pin[cnt].iStk = 0;
                    comp.Pins.Pin[cnt].Rot = 0;
                    comp.Pins.Pin[cnt].bShow = true;
                    comp.Pins.Pin[cnt].Name = "";
                    comp.Pins.Pin[cnt].PadType = PadType.PAD;
                    comp.Pins.Pin[cnt].PadShapeTypeWrap = PadShapeType.Round;
                    cnt++;
                    tX = DimensionCalculator.RoundToFiveDecimals(tX + cmpDim.PitchCol);
                }
                tX = -DimensionCalculator.RoundToFiveDecimals((comp.Pins.Col - 1) * cmpDim.PitchCol / 2);
                tY = DimensionCalculator.RoundToFiveDecimals(tY - cmpDim.PitchRow);
            }
        }

        // From here cnt counts every position, and each added tab or fiducial raises it.
        cnt = comp.Pins.SigPos;
        //Tab
        if (comp.CompMisc.Tab)
        {
            // The tab becomes one extra ground pin at the body centre, numbered SigPos + 1 (e.g.
            // "50" for a 7 × 7 grid), with iStk 2 and a rectangular shape.
            cnt++;
            comp.Pins.Pin.ToArray();
            comp.Pins.Pin = new Renrano.Utility.Collection.FactoryList<Pin>(comp.Pins.Pin);
            comp.Pins.Pin.Add(new Pin());
            var i = comp.Pins.Pin.Count - 1;
            comp.Pins.Pin[i].Loc.X = 0 + cmpDim.CX;
            comp.Pins.Pin[i].Loc.Y = 0 + cmpDim.CY;
            comp.Pins.Pin[i].iStk = 2;
            comp.Pins.Pin[i].Rot = 0;
            comp.Pins.Pin[i].bShow = true;
            comp.Pins.Pin[i].Number = cnt.ToString();
            comp.Pins.Pin[i].Name = "GND1";
            comp.Pins.Pin[i].PadType = PadType.GND;
            comp.Pins.Pin[i].PadShapeTypeWrap = PadShapeType.Rectangle;
        }
        //Fiducial
        if (comp.CompMisc.Fid)
        {
            // Two fiducial pins are added, so the count rises by 2.
            cnt += 2;
            comp.Pins.Pin.ToArray();
            comp.Pins.Pin = new Renrano.Utility.Collection.FactoryList<Pin>(comp.Pins.Pin);
            // The offset is the square root of the silk clearance plus the fiducial keep-out.
            var fidLength = System.Math.Sqrt(drft.SilkLn + (2 * rule.Silk2Pad) + dataSymbol.Fid.Fiducial.KpOut);
            var fidX = DimensionCalculator.RoundDown(-(lndDim.R1 + fidLength) / 2, gaSettings.XYRounding);
            // fidX and fidY are negative, so FD1 (negated) lands beyond the silk at the upper
            // right and FD2 at the lower left, diagonally opposite about the body centre.
            var fidY = DimensionCalculator.RoundDown(-(lndDim.R2 + fidLength) / 2, gaSettings.XYRounding);

            comp.Pins.Pin.Add(new Pin());
            var i = comp.Pins.Pin.Count - 1;
            comp.Pins.Pin[i].Loc.X = -fidX + cmpDim.CX;
            comp.Pins.Pin[i].Loc.Y = -fidY + cmpDim.CY;
            comp.Pins.Pin[i].Rot = dataSymbol.Fid.Fiducial.Rot;
            comp.Pins.Pin[i].bShow = true;
            comp.Pins.Pin[i].Number = "FD1";
            comp.Pins.Pin[i].Name = "FD1";
            comp.Pins.Pin[i].PadType = PadType.FD;
            comp.Pins.Pin.Add(new Pin());
            i = comp.Pins.Pin.Count - 1;
            comp.Pins.Pin[i].Loc.X = fidX + cmpDim.CX;
            comp.Pins.Pin[i].Loc.Y = fidY + cmpDim.CY;
            comp.Pins.Pin[i].Rot = dataSymbol.Fid.Fiducial.Rot;
            comp.Pins.Pin[i].bShow = true;
            comp.Pins.Pin[i].Number = "FD2";
            comp.Pins.Pin[i].Name = "FD2";
            comp.Pins.Pin[i].PadType = PadType.FD;
        }

        // Both counts now include the tab and fiducials, so loops over SigPos also visit those
        // pins and must filter by PadType.
        comp.Pins.TtlPos = cnt;
        comp.Pins.SigPos= cnt;
    }

    /// <summary>
    /// ピン,ランド,フィデューシャルを作成
    /// </summary>
    public static void CreatePadsAndFiducials(AbstractData dataSymbol)
    {
        // Builds a pad object for each visible grid pin and a fiducial set for each FD pin, then
        // uses up to three corner pads to place the X1, C1 and C2 dimensions.
        // comp.Pins.PinControlInfo must have an entry for every index below SigPos.
        Component   comp    = dataSymbol.Component;
        CompDimens  cmpDim  = comp.CompDimens;
        LandPattern        land    = dataSymbol.Land;
        LandDimens  lndDim  = land.LandDimens;
        DataSymbolCalcSettingsConfig        calc    = dataSymbol.Calc;
        // This method picks the active GA setting by cmpDim.Pitch.
        var gaSettings = calc.GetActiveTerminalSetting_GA().GetActiveSettings().GetActiveSettings(cmpDim.Pitch);
        PadStack colLastPad = null;
        PadStack colFirstPad = null;
        PadStack raw1FirstPad = null;
        PadStack raw1LastPad = null;
        UnitType toUnit = dataSymbol.Component.Hedder.Unit.ToUnitType();

        // 角丸半径を計算
        double arcLen = gaSettings.CornerRad > lndDim.halfX1 ? lndDim.halfX1 : gaSettings.CornerRad;

        // ピンにランドを設定
        comp.Pins.PinCount = 0;
        // arcLen, set just above, clamps the corner radius to half the land, e.g. CornerRad 0.3
        // with halfX1 0.2 gives 0.2. The loop skips tab and fiducial entries by PadType.
        for (var i = 0; i < comp.Pins.SigPos; i++)
        {
            if (comp.Pins.Pin[i].PadType == PadType.PAD)
            {
                PadStack padData;
                if (lndDim.Y1>lndDim.X1)
                {
                    // The larger side is passed second; because BuildFootprint makes Y1 equal X1,
                    // the else branch with the swapped order and true flag is the one that runs.
                    padData = ModuleCommon.CreateSMDPad(dataSymbol, i, lndDim.X1, lndDim.Y1, false, arcLen, false, toUnit);
                }
                else
                {
                    padData = ModuleCommon.CreateSMDPad(dataSymbol, i, lndDim.Y1, lndDim.X1, true, arcLen, false, toUnit);
                }
                // The view name is stored for every land pad, but only shown pads get an object,
                // an ID and a count.
                comp.Pins.PinControlInfo[i].Name   = padData.ViewName(toUnit);

                if (comp.Pins.PinControlInfo[i].Show)
                {
                    comp.Pins.PinControlInfo[i].PadID = padData.ID;
                    comp.Pins.PinCount++;
                    dataSymbol.objList.Add(padData);

                    // Records the four grid corners by index: first pin, end of the first row
                    // (Col-1), start of the last row (Col×Row-Col) and last pin. Because this is
                    // an else-if chain, an index that meets more than one test, as with a single
                    // column, keeps only the first role.
                    if (i == 0) colFirstPad = padData;
                    else if (i == comp.Pins.Col - 1) raw1FirstPad = padData;
                    else if (i == (comp.Pins.Col * comp.Pins.Row) - comp.Pins.Col) colLastPad = padData;
                    else if (i == (comp.Pins.Col * comp.Pins.Row) - 1) raw1LastPad = padData;
                }
            }
        }

        //フィデューシャル
        if (comp.CompMisc.Fid)
        {
            // Each fiducial pin produces its own set of objects, and its control entry is marked
            // not changeable.
            for (var i = 0; i < comp.Pins.SigPos; i++)
            {
                if (comp.Pins.Pin[i].PadType == PadType.FD)
                {
                    var fidPads = ModuleCommon.CreateFiducial(dataSymbol,  i, toUnit);
                    dataSymbol.objList.AddRange(fidPads.ToArray());
                    comp.Pins.PinControlInfo[i].IsShowEnable = false;
                }
            }
        }


        //1列目の座標決定
        if (colFirstPad != null)
        {
            // The X1 land-size dimension is drawn on the first pad only.
            CreateLand(dataSymbol, 0, colFirstPad, null);
        }
        //最終行の座標決定
        if (colLastPad != null && raw1LastPad != null)
        {
            // C1 spans the last row from its first pad to its last, so both corners must be shown.
            CreateLand(dataSymbol, 1, colLastPad, raw1LastPad);
        }
        //右列の座標決定 (※下から上)
        if (raw1LastPad != null)
        {
            if (raw1FirstPad != null)
            {
                // C2 spans the last column from the last pad up to the end of the first row.
                CreateLand(dataSymbol, 2, raw1LastPad, raw1FirstPad);
            }
        }

    }

    /// <summary>
    /// ランドの寸法線を作成
    ///   0=left1
    ///   1=top
    ///   2=right1
    /// </summary>
    static void CreateLand(AbstractData a, int type, PadStack pad1, PadStack pad2)
    {
        // type 0 draws a vertical X1 dimension beside pad1, type 1 a horizontal C1 from pad1 to
        // pad2, and type 2 a vertical C2 from pad1 to pad2. Any other type adds nothing.
        CompDimens cmpDim = a.Component.CompDimens;
        LandDimens lndDim = a.Land.LandDimens;
        UnitType toUnit = a.Component.Hedder.Unit.ToUnitType();
        const int offset = 3;   // 寸法値offset-mm
        const double catDim = 0.5;    // 座標の※部分までの長さ
        long x2 = ModuleCommon.UnitConvForDataSymbol(toUnit, lndDim.X1 / 2);
        // x2 and y2 are half the land size in drawing units, used to reach a land edge from a
        // pad's shared point.
        long y2 = ModuleCommon.UnitConvForDataSymbol(toUnit, lndDim.Y1 / 2);

        if (type == 0)
        {
            // The extension line sits y2 left of the pad centre and runs x2 above to x2 below it,
            // so it covers the land diameter.
            long x3 = pad1.SharedPointX - y2;
            long y3 = pad1.SharedPointY + x2;
            long x4 = x3;
            long y4 = pad1.SharedPointY - x2;
            // Text offsets go through Mm2Du, so they are fixed millimetre distances (here 2 mm
            // left and 1 mm down) whatever the header unit.
            long dimX = x3 - UnitConverterD.Mm2Du(catDim * 4);
            long dimY = pad1.SharedPointY + UnitConverterD.Mm2Du(-1);

            a.objList.Add(ModuleCommon.CreateDimension2(lndDim.X1, LengthDimensionType.Vertical, toUnit, "SignalDimension", x3, y3, x4, y4, dimX, dimY));
            a.DimDictionary.Add("X1",a.objList[a.objList.Count - 1].ID);
        }
        else if (type == 1)
        {
            long x3 = pad1.SharedPointX;
            // Both ends are taken at the lower land edge, and the text is placed at the body
            // centre X, 3 mm below pad2.
            long y3 = pad1.SharedPointY - x2;
            long x4 = pad2.SharedPointX;
            long y4 = pad2.SharedPointY - x2;
            long dimX = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CX);
            long dimY = pad2.SharedPointY - UnitConverterD.Mm2Du((double)offset);

            a.objList.Add(ModuleCommon.CreateDimension(lndDim.C1, LengthDimensionType.Horizontal, toUnit, "SignalDimension", x3, y3, x4, y4, dimX, dimY));
            a.DimDictionary.Add("C1", a.objList[a.objList.Count - 1].ID);
        }
        else if (type == 2)
        {
            // Both ends sit at the right land edge, and the text goes 3 mm to the right at the
            // body centre Y.
            long x3 = pad1.SharedPointX + x2;
            long y3 = pad1.SharedPointY;
            long x4 = pad2.SharedPointX + x2;
            long y4 = pad2.SharedPointY;
            long dimX = pad1.SharedPointX + UnitConverterD.Mm2Du((double)offset);
            long dimY = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CY);

            a.objList.Add(ModuleCommon.CreateDimension(lndDim.C2, LengthDimensionType.Vertical, toUnit, "SignalDimension", x3, y3, x4, y4, dimX, dimY));
            a.DimDictionary.Add("C2", a.objList[a.objList.Count - 1].ID);
        }
    }

    /// <summary>
    /// Adds the silk outline (only for parts without a tab) and a reference text at the body
    /// centre. Both are skipped when their drafting sizes are zero or less.
    /// </summary>
    public static void AddReferenceText(AbstractData dataSymbol)
    {
        Component     comp    = dataSymbol.Component;
        CompDimens    cmpDim  = comp.CompDimens;
        LandPattern          land    = dataSymbol.Land;
        LandDimens    lndDim  = land.LandDimens;
        Drafting      drft    = dataSymbol.Global.GetActiveDrafting();
        UnitType      toUnit = dataSymbol.Component.Hedder.Unit.ToUnitType();

        if (drft.SilkLn > 0)
        {
            if (!comp.CompMisc.Tab)
            {
                AddSilkOutline(dataSymbol);
            }

            // Courtyard extents grow to at least the silk extents, so the courtyard never sits
            // inside the silk; AddCourtyard reads V1 and V2 later.
            lndDim.V1 = lndDim.V1 <= lndDim.R1 ? lndDim.R1 : lndDim.V1;
            lndDim.V2 = lndDim.V2 <= lndDim.R2 ? lndDim.R2 : lndDim.V2;
        }

        if (drft.SilkTxt.H > 0)
        {
            long l1 = UnitConverterD.Mm2Du(drft.SilkLn);      //Elementの線幅を指定
            // Line width and thickness offset both come from SilkLn and are converted as
            // millimetres.
            long l2 = UnitConverterD.Mm2Du(drft.SilkLn);      //Text太さ算出Offset
            long h = ModuleCommon.UnitConvForDataSymbol(toUnit, drft.SilkTxt.H);	//Textの高さを指定
            long w = ModuleCommon.UnitConvForDataSymbol(toUnit, drft.SilkTxt.W);	//Textの幅を指定
            long px = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CX);
            long py = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CY);

            // Reference attribute text drawn with an outline style, centred on (CX, CY) on the
            // Silk layer.
            var text = new AttributeText("Reference", string.Empty, "Vector", true, px, py, h, w, 0, l1, false, false, false, TextType.Outline, l2, Align.MiddleCenter, 1, "Silk");
            text.RefreshDrawData();

            dataSymbol.objList.Add(text);
        }
    }

    /// <summary>
    /// シルク (回路部品 外形線)
    /// </summary>
    public static void AddSilkOutline(AbstractData dataSymbol)
    {
        // Draws the silk rectangle R1 wide and R2 tall about the body centre, adds the R1 and R2
        // dimensions, then the corner marker.
        Component     comp   = dataSymbol.Component;
        CompDimens    cmpDim = comp.CompDimens;
        Drafting      drft   = dataSymbol.Global.GetActiveDrafting();
        LandDimens    lndDim = dataSymbol.Land.LandDimens;
        UnitType      toUnit = dataSymbol.Component.Hedder.Unit.ToUnitType();
        double   halfr1 = lndDim.R1;
        double   halfr2 = lndDim.R2;
        long ll = ModuleCommon.UnitConvForDataSymbol(toUnit, drft.SilkLn);

        //中心を出す
        double shapeX1 = DimensionCalculator.RoundToFiveDecimals(halfr1 / 2);
        // The origin is the top-left corner: CX - R1/2 and CY + R2/2.
        double shapeY1 = DimensionCalculator.RoundToFiveDecimals(-(halfr2 / 2));
        long originX = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CX - shapeX1);
        long originY = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CY - shapeY1);

        //実際に書く
        long sx1 = originX;
        // Top edge, left to right; its endpoints anchor the R1 dimension below.
        long sy1 = originY;
        long ex1 = originX + ModuleCommon.UnitConvForDataSymbol(toUnit, halfr1);
        long ey1 = originY;
        dataSymbol.objList.Add(new Line(sx1, sy1, ex1, ey1, LineType.Solid, ll, 1, "Silk"));

        //寸法線
        long dimX = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CX);
        // R1 text is centred on the body and placed 3 mm above the top edge.
        long dimY = sy1 + UnitConverterD.Mm2Du(3d);
        dataSymbol.objList.Add(ModuleCommon.CreateDimension(lndDim.R1, LengthDimensionType.Horizontal, toUnit, "SilkDimension", sx1, sy1, ex1, ey1, dimX, dimY));
        dataSymbol.DimDictionary.Add("R1",dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

        //実際に書く
        sx1 = originX;
        // Bottom edge, R2 below the top edge.
        sy1 = originY - ModuleCommon.UnitConvForDataSymbol(toUnit, halfr2);
        ex1 = originX + ModuleCommon.UnitConvForDataSymbol(toUnit, halfr1);
        ey1 = originY - ModuleCommon.UnitConvForDataSymbol(toUnit, halfr2);
        dataSymbol.objList.Add(new Line(sx1, sy1, ex1, ey1, LineType.Solid, ll, 1, "Silk"));

        //実際に書く
        sx1 = originX;
        sy1 = originY;
        ex1 = originX;
        ey1 = originY - ModuleCommon.UnitConvForDataSymbol(toUnit, halfr2);
        // Left edge, from top down by R2.
        dataSymbol.objList.Add(new Line(sx1, sy1, ex1, ey1, LineType.Solid, ll, 1, "Silk"));

        //実際に書く
        sx1 = originX + ModuleCommon.UnitConvForDataSymbol(toUnit, halfr1);
        sy1 = originY;
        ex1 = originX + ModuleCommon.UnitConvForDataSymbol(toUnit, halfr1);
        ey1 = originY - ModuleCommon.UnitConvForDataSymbol(toUnit, halfr2);
        // Right edge; its endpoints anchor the R2 dimension drawn next.
        dataSymbol.objList.Add(new Line(sx1, sy1, ex1, ey1, LineType.Solid, ll, 1, "Silk"));

        //寸法線
        dimX = sx1 + UnitConverterD.Mm2Du(3d);
        // R2 text is 3 mm right of the right edge at the body centre height.
        dimY = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CY);
        dataSymbol.objList.Add(ModuleCommon.CreateDimension(lndDim.R2, LengthDimensionType.Vertical, toUnit, "SilkDimension", sx1, sy1, ex1, ey1, dimX, dimY));
        dataSymbol.DimDictionary.Add("R2",dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

        //シルクの角付け
        AddSilkArc(dataSymbol);
    }

    //シルクの角付け
    private static void AddSilkArc(AbstractData dataSymbol)
    {
        // Draws a 0.5-radius silk circle left of the body's left edge (x = 0), at the height of
        // the first pin.
        CompDimens cmpDim = dataSymbol.Component.CompDimens;
        Rules   rule   = dataSymbol.Global.GetActiveRules();
        Drafting   drft   = dataSymbol.Global.GetActiveDrafting();
        SMDSettingsBaseA   gaSett = dataSymbol.Calc.GetActiveTerminalSetting_GA().GetActiveSettings().GetActiveSettings(cmpDim.Pitch);
        UnitType      toUnit = dataSymbol.Component.Hedder.Unit.ToUnitType();

        double len = 0.5;
        double size = 2 * len;

        // Centre X is left of x = 0 by half the silk line, the pad clearance and the 1.0 marker
        // size, e.g. SilkLn 0.2 and Silk2Pad 0.2 give -1.3 before rounding down.
        double cx = DimensionCalculator.RoundDown(-(drft.SilkLn / 2 + rule.Silk2Pad + size), gaSett.XYRounding);
        // Pin[0] is the top-left pin in either labelling scheme, so the marker aligns with the
        // first row.
        double cy = DimensionCalculator.RoundNearest(dataSymbol.Component.Pins.Pin[0].Loc.Y, gaSett.XYRounding);

        long tempcx = ModuleCommon.UnitConvForDataSymbol(toUnit, cx);
        long tempcy = ModuleCommon.UnitConvForDataSymbol(toUnit, cy);

        //円の半径
        long d = ModuleCommon.UnitConvForDataSymbol(toUnit, len);

        // 円
        var circle = new Polygon(1, "Silk");
        // A single arc vertex that starts and ends at the same leftmost point describes a full
        // circle.
        circle.PathVertexes.Add(new ArcPathVertex(tempcx, tempcy, d, tempcx - d, tempcy, tempcx - d, tempcy, false));
        dataSymbol.objList.Add(circle);
    }

    /// <summary>
    /// Draws the courtyard rectangle V1 × V2 centred on the body, with V1 and V2 dimensions and an
    /// optional origin mark. Nothing is drawn when CyLn is zero or less.
    /// </summary>
    public static void AddCourtyard(AbstractData dataSymbol)
    {
        Component  comp   = dataSymbol.Component;
        CompDimens cmpDim = comp.CompDimens;
        Drafting   drft   = dataSymbol.Global.GetActiveDrafting();
        LandDimens lndDim = dataSymbol.Land.LandDimens;
        UnitType   toUnit = dataSymbol.Component.Hedder.Unit.ToUnitType();

        if (drft.CyLn > 0)
        {
            long l1 = ModuleCommon.UnitConvForDataSymbol(toUnit, drft.CyLn);
            double  halfv1 = lndDim.V1;
            double  halfv2 = lndDim.V2;

            double lx = DimensionCalculator.RoundToFiveDecimals(halfv1 / 2);
            double ly = DimensionCalculator.RoundToFiveDecimals(-(halfv2 / 2));

            //描画座標に合わせるためのオフセット
            long offsetx = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CX - lx);
            // The offset is the top-left corner (CX - V1/2, CY + V2/2), the same layout as the
            // silk outline.
            long offsety = ModuleCommon.UnitConvForDataSymbol(toUnit, cmpDim.CY - ly);

            long x1 = offsetx;
            long y1 = offsety;
            long x2 = offsetx + ModuleCommon.UnitConvForDataSymbol(toUnit, halfv1);
            long y2 = offsety;

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 0, "CourtYard"));
            
            long dx = UnitConverterD.Mm2Du(cmpDim.CX);	//開始X座標
            // V1 text is placed at the body centre X, 1 mm above the top edge.
            long dy = y1 + UnitConverterD.Mm2Du((double)1);	                    //開始Y座標
            dataSymbol.objList.Add(ModuleCommon.CreateDimension(lndDim.V1, LengthDimensionType.Horizontal, toUnit, "CourtyardDimension", x1, y1, x2, y2, dx, dy));
            dataSymbol.DimDictionary.Add("V1", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);

            x1 = offsetx;
            y1 = offsety - ModuleCommon.UnitConvForDataSymbol(toUnit, halfv2);
            x2 = offsetx + ModuleCommon.UnitConvForDataSymbol(toUnit, halfv1);
            y2 = offsety - ModuleCommon.UnitConvForDataSymbol(toUnit, halfv2);

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 0, "CourtYard"));

            x1 = offsetx;
            y1 = offsety;
            x2 = offsetx;
            y2 = offsety - ModuleCommon.UnitConvForDataSymbol(toUnit, halfv2);

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 0, "CourtYard"));

            x1 = offsetx + ModuleCommon.UnitConvForDataSymbol(toUnit, halfv1);
            y1 = offsety;
            x2 = offsetx + ModuleCommon.UnitConvForDataSymbol(toUnit, halfv1);
            y2 = offsety - ModuleCommon.UnitConvForDataSymbol(toUnit, halfv2);

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 0, "CourtYard"));

            // V2 text goes 1 mm right of the right edge at the body centre height.
            dx = x1 + UnitConverterD.Mm2Du((double)1);
            dy = UnitConverterD.Mm2Du(cmpDim.CY);

            dataSymbol.objList.Add(ModuleCommon.CreateDimension(lndDim.V2, LengthDimensionType.Vertical, toUnit, "CourtyardDimension", x1, y1, x2, y2, dx, dy));
            dataSymbol.DimDictionary.Add("V2", dataSymbol.objList[dataSymbol.objList.Count - 1].ID);


            //原点マーク　十字＋小円
            if (drft.XonCY)
            {
                // The mark centre works out to offset + (V1/2, -V2/2), which is the body centre
                // (CX, CY).
                long mx = ModuleCommon.UnitConvForDataSymbol(toUnit, (halfv1 / 2));
                long my = ModuleCommon.UnitConvForDataSymbol(toUnit, -(halfv2 / 2));
                mx = mx + offsetx;
                my = my + offsety;

                // 小円
                long rad = ModuleCommon.UnitConvForDataSymbol(toUnit, 0.35);
                // Small circle of radius 0.35 at the centre.
                dataSymbol.objList.Add(new Circle(mx, my, rad, LineType.Solid, l1, 0, "CourtYard"));

                // 十字
                x1 = mx;
                // Cross arms reach 0.5 each way, so they extend past the circle.
                y1 = my + ModuleCommon.UnitConvForDataSymbol(toUnit, 0.5d);
                x2 = mx;
                y2 = my - ModuleCommon.UnitConvForDataSymbol(toUnit, 0.5d);
                dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 0, "CourtYard"));

                x1 = mx - ModuleCommon.UnitConvForDataSymbol(toUnit, 0.5d);
                y1 = my;
                x2 = mx + ModuleCommon.UnitConvForDataSymbol(toUnit, 0.5d);
                y2 = my;
                dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 0, "CourtYard"));
            }
        }
    }

    /// <summary>
    /// Draws the assembly rectangle from the body size that AssyMapWrap selects, centred on the
    /// nominal body centre. Nothing is drawn when AsyLn is zero or less.
    /// </summary>
    public static void AddAssemblyOutline(AbstractData dataSymbol)
    {
        Component      comp   = dataSymbol.Component;
        CompDimens     cmpDim = comp.CompDimens;
        Drafting       drft   = dataSymbol.Global.GetActiveDrafting();
        LandDimens     lndDim = dataSymbol.Land.LandDimens;
        // gaSett is not used by the drawing below.
        SMDSettingsBaseA     gaSett = dataSymbol.Calc.GetActiveTerminalSetting_GA().GetActiveSettings().GetActiveSettings(dataSymbol.Component.CompDimens.Pitch);
        UnitType       toUnit = dataSymbol.Component.Hedder.Unit.ToUnitType();

        if (drft.AsyLn > 0)
        {
            double  halfd1, halfd2;

            switch (drft.AssyMapWrap.ToBitType())
            {
                case BitType.Max: halfd1 = cmpDim.A.Max; halfd2 =  cmpDim.B.Max;break;
                case BitType.Min: halfd1 = cmpDim.A.Min; halfd2 =  cmpDim.B.Min;break;
                default:          halfd1 = cmpDim.A.Nom; halfd2 =  cmpDim.B.Nom;break;
            }
            // Sizes are rounded to the assembly grid before drawing.
            halfd1 = DimensionCalculator.RoundNearest(halfd1, drft.AssyRnd);
            halfd2 = DimensionCalculator.RoundNearest(halfd2, drft.AssyRnd);

            long l1 = ModuleCommon.UnitConvForDataSymbol(toUnit, drft.AsyLn);

            // The left edge is (A.Nom - width)/2, so the outline is centred on A.Nom/2: A.Nom 10
            // with a maximum width of 10.1 gives x from -0.05 to 10.05. This is CX only when
            // A.Half is exactly half of A.Nom.
            long x1 = ModuleCommon.UnitConvForDataSymbol(toUnit, (cmpDim.A.Nom - halfd1) / 2);
            long y1 = ModuleCommon.UnitConvForDataSymbol(toUnit, -((cmpDim.B.Nom - halfd2) / 2));
            long x2 = x1 + ModuleCommon.UnitConvForDataSymbol(toUnit, halfd1);
            long y2 = y1;

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 1, "Assembly"));

            x1 = ModuleCommon.UnitConvForDataSymbol(toUnit, (cmpDim.A.Nom - halfd1) / 2);
            // Bottom edge, the selected height below the top edge.
            y1 = y1 - ModuleCommon.UnitConvForDataSymbol(toUnit, halfd2);
            x2 = x1 + ModuleCommon.UnitConvForDataSymbol(toUnit, halfd1);
            y2 = y1;

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 1, "Assembly"));

            x1 = ModuleCommon.UnitConvForDataSymbol(toUnit, (cmpDim.A.Nom - halfd1) / 2);
            y1 = ModuleCommon.UnitConvForDataSymbol(toUnit, -((cmpDim.B.Nom - halfd2) / 2));
            x2 = x1;
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(toUnit, halfd2);

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 1, "Assembly"));

            // Right edge, left edge plus the selected width; each part is converted separately
            // before they are added.
            x1 = (ModuleCommon.UnitConvForDataSymbol(toUnit, (cmpDim.A.Nom - halfd1) / 2) + ModuleCommon.UnitConvForDataSymbol(toUnit, halfd1));
            y1 = ModuleCommon.UnitConvForDataSymbol(toUnit, -((cmpDim.B.Nom - halfd2) / 2));
            x2 = x1;
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(toUnit, halfd2);

            dataSymbol.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, l1, 1, "Assembly"));
        }
    }
}
