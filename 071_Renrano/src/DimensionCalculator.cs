/*
 * Holds static geometry helpers for building component footprints. ApplySymbolDefaults picks a
 * drafting rounding value from the component's main unit and hands the data to one layout routine
 * chosen by symbol type. It then rebuilds the per-pin control list from the pins that result. The
 * remaining methods keep no state: unit conversion, degree-based trigonometry wrappers, lookup
 * tables, dimension formulas and grid snapping. RoundDown, RoundNearest and RoundUp all snap
 * through RoundToGrid. Most dimension formulas pass their result through RoundToFiveDecimals, so
 * chained calculations carry at most five decimal places.
 */
using System;

using System.Linq;
using Renrano.Data.DataSymbol;
using Renrano.Type;
using Renrano.Utility.Converter;

internal sealed class DimensionCalculator {
    public static void ApplySymbolDefaults(AbstractData data) {
        UnitType main_unit = data.Component.Hedder.UnitWrap;
        // mm and inch select a CyRnd of 0.1; any other unit, mil included, gets the millimetre
        // value of 2 mil from Mil2Mm.
        switch (main_unit.ToBitType()) {
            case UnitType.BitType.mm:
            case UnitType.BitType.inch:
                {
                    data.Global.GetActiveDrafting().CyRnd = 0.1;
                } break;
            default:
                {
                    data.Global.GetActiveDrafting().CyRnd = UnitConverterD.Mil2Mm(2);
                } break;
        }
        {
            // Only the four listed SMD symbol types get a layout pass; any other type goes
            // straight to the pin-control rebuild.
            if (data.SymbolType == DataSymbolType.SMD_Chip) {
                SymbolGenerator.LayoutSymbolGeometry(data);
            } else if (data.SymbolType == DataSymbolType.SMD_QuadFlatPack) {
                FootprintBuilder2.LayoutSmdPads(data);
            } else if (data.SymbolType == DataSymbolType.SMD_SmallOutlinePackage) {
                FootprintBuilder.BuildFootprint(data);
            } else if (data.SymbolType == DataSymbolType.SMD_BallGridArray) {
                FootprintGenerator.BuildFootprint(data);
            }
            {
                // Runs after the layout step, so the controls copy whatever IDs, names, rotations
                // and locations the pins hold once layout is done.
                RebuildPinControls(data);
            }
        }
    }

    /// <summary>
    /// Replaces the component's PinControlInfo list with one fresh entry per pin, in pin order,
    /// keeping only the Show flag from the previous entries.
    /// </summary>
    public static void RebuildPinControls(AbstractData data) {
        // ToList copies the current entries into a separate list before the Clear below, so the
        // old Show values stay readable while the collection is rebuilt.
        var cached_cntdata = data.Component.Pins.PinControlInfo.ToList();
        {
            data.Component.Pins.PinControlInfo.Clear();
        }
        foreach (Pin pin in data.Component.Pins.Pin)
        {
            var control = new PinControlInfo();
            control.ID = pin.ID;
            control.Number = pin.Number;
            control.Name = pin.Name;
            control.Rot = pin.Rot;
            control.X = pin.Loc.X;
            control.Y = pin.Loc.Y;
            control.PadType = pin.PadType;
            // PadID starts at -1 for every rebuilt entry; nothing here links it to a pad.
            control.PadID = -1;

            {
                // Show comes from the snapshot entry at position pin.ID, so pin IDs serve as list
                // indexes into the old list; with an empty snapshot the loop body never runs and
                // Show keeps the default of a new PinControlInfo.
                int ticnt = cached_cntdata.Count;
                for (int i = 0; i < ticnt; i++) {
                    control.Show = cached_cntdata[pin.ID].Show;
                }
            }
            data.Component.Pins.PinControlInfo.Add(control);
        }
        cached_cntdata = null;
    }

    #region 単位変換
    /// <summary>
    /// 単位を変換する関数
    /// </summary>
    /// <param name="fromUnit">変換元の単位</param>
    /// <param name="toUnit">適用する単位</param>
    /// <param name="baseValue">変換元の値</param>
    /// <returns>:変換された値</returns>
    public static double ConvertUnits( UnitType fromUnit, UnitType toUnit, double baseValue )
    {
        // Converts between mm, mil and inch through UnitConverterD; when both units are the same,
        // or either lies outside these three, baseValue is returned unchanged.
        switch ( fromUnit.ToBitType() )
        {
            case UnitType.BitType.mm:
                switch ( toUnit.ToBitType() )
                {
                    case UnitType.BitType.mil:
                        baseValue = UnitConverterD.Mm2Mil( baseValue );
                        break;
                    case UnitType.BitType.inch:
                        baseValue = UnitConverterD.Mm2Inch( baseValue );
                        break;
                    default:
                        break;
                }
                break;
            case UnitType.BitType.mil:
                switch ( toUnit.ToBitType() )
                {
                    case UnitType.BitType.mm:
                        baseValue = UnitConverterD.Mil2Mm( baseValue );
                        break;
                    case UnitType.BitType.inch:
                        baseValue = UnitConverterD.Mil2Inch( baseValue );
                        break;
                    default:
                        break;
                }
                break;
            case UnitType.BitType.inch:
                switch ( toUnit.ToBitType() )
                {
                    case UnitType.BitType.mm:
                        baseValue = UnitConverterD.Inch2Mm( baseValue );
                        break;
                    case UnitType.BitType.mil:
                        baseValue = UnitConverterD.Inch2Mil( baseValue );
                        break;
                    default:
                        break;
                }
                break;
            default:
                break;
        }
        return baseValue;
    }
    #endregion

    #region 角度計算

    /// <summary>
    /// アークコサイン計算を行います。
    /// </summary>
    /// <param name="a">斜辺</param>
    /// <param name="b">底辺</param>
    /// <returns>角度[*]</returns>
    public static double ArcCosDegrees(double a, double b)
    {
        double retdata = 0.0;
        try
        {
            // b / a is the cosine of the angle, and the radian result is scaled by 180/π: a = 2, b
            // = 1 gives acos(0.5), 60 degrees. A ratio outside -1..1, including a = 0, makes
            // Math.Acos return NaN rather than throw, so NaN comes back.
            retdata = Math.Acos(b / a) * (180 / Math.PI);
        }
        catch (Exception)
        {

        }
        return retdata;
    }

    /// <summary>
    /// 呼び径を表す文字列から直径を取得する
    /// </summary>
    public static double GetNominalDiameter(string str)
    {
        // Matches the exact text, spacing included; any other string, null included, falls to the
        // default of 0.5.
        switch (str)
        {
            case "0":
                return 0.06;
            case "1":
                return 0.073;
            case "2":
                return 0.086;
            case "3":
                return 0.099;
            case "4":
                return 0.112;
            case "6":
                return 0.138;
            case "8":
                return 0.164;
            case "10":
                return 0.19;
            case "12":
                return 0.216;
            case "1/4":
                return 0.25;
            case "3/8":
                return 0.375;
            case "5/16":
                return 0.3125;
            case "7/16":
                return 0.4375;
            default:
                return 0.5;
        }
    }
    /// <summary>
    /// アークサイン計算を行います。
    /// </summary>
    /// <param name="a">斜辺</param>
    /// <param name="b">対辺</param>
    /// <returns>角度[*]</returns>
    public static double ArcSinDegrees(double a, double b)
    {
        double retdata = 0.0;
        try
        {
            // a = 2, b = 1 gives asin(0.5), 30 degrees; a ratio outside -1..1 makes Math.Asin
            // return NaN instead of throwing.
            retdata = Math.Asin(b / a) * (180 / Math.PI);
        }
        catch (Exception)
        {

        }
        return retdata;
    }

    /// <summary>
    /// アークタンジェント計算を行います。
    /// </summary>
    /// <param name="x">X成分</param>
    /// <param name="y">Y成分</param>
    /// <returns>角度[*]</returns>
    public static double Atan2Degrees(double x, double y)
    {
        double retdata = 0.0;
        try
        {
            // Parameters arrive as (x, y) but Math.Atan2 takes (y, x), so the angle is measured
            // from the +X axis; x = 1, y = 1 gives 45, and results lie in -180..180.
            retdata = Math.Atan2(y, x) * 180.0 / Math.PI;
        }
        catch (Exception)
        {

        }
        return retdata;
    }
    #endregion
    /// <summary>
    /// 部品のパッド座標を取得します。
    /// </summary>
    /// <param name="dimension">寸法パラメータ群</param>
    /// <returns>パッド座標データ群</returns>
    public static Location CalculatePadLocation(CompDimens dimension)
    {
        Location retdata = new Location();
        // Both coordinates subtract the same offset, tan(10°) times half of H1.Max − K.Min.
        // Example: A.Nom = 5, H1.Max = 1, K.Min = 0.2 gives 0.4 × 0.17633 = 0.07053, so X =
        // 4.92947.
        double x = RoundToFiveDecimals( dimension.A.Nom - ( Math.Tan( 10 * ( Math.PI / 180 ) ) * ( ( dimension.H1.Max - dimension.K.Min ) / 2 ) ) );
        double y = RoundToFiveDecimals( dimension.B.Nom - ( Math.Tan( 10 * ( Math.PI / 180 ) ) * ( ( dimension.H1.Max - dimension.K.Min ) / 2 ) ) );
        // Rounding again changes nothing, since x and y already carry five decimals.
        retdata.X = RoundToFiveDecimals((x));
        retdata.Y = RoundToFiveDecimals((y));
        return retdata;
    }

    public static double HalfValue( double dat_ld )
    {
        return  RoundToFiveDecimals((dat_ld / 2));
    }

    public static double RoundedAverage( double spc_E1, double spc_L )
    {
        return  RoundToFiveDecimals((( spc_E1 + spc_L ) / 2));
    }

    public static double RoundedDifference( double dat_P, double dat_Wm )
    {
        return  RoundToFiveDecimals((dat_P - dat_Wm));
    }

    public static double HalfDiagonal( double dat_D1, double dat_D1p )
    {
        // Half the hypotenuse whose legs are D1 and twice D1p: D1 = 3, D1p = 2 gives sqrt(9 + 16)
        // / 2 = 2.5.
        return  RoundToFiveDecimals((( Math.Sqrt( Math.Pow( dat_D1, 2 ) + Math.Pow( ( 2 * dat_D1p ), 2 ) ) ) / 2));
    }

    /// <summary>
    /// Derives L1 from the E spec and T1 from the H spec as midpoint, spread and half of midpoint.
    /// It then gives S1 as E minus twice H at nominal, with a band of plus or minus tmp snapped to
    /// 0.01.
    /// </summary>
    public static CompDimens BuildCompDimens( Spec spc_E, Spec spc_H )
    {
        CompDimens result = new CompDimens( false );
        result.L1.Nom = RoundToFiveDecimals((( spc_E.Min + spc_E.Max ) / 2));
        result.L1.Range = RoundToFiveDecimals((spc_E.Max - spc_E.Min));
        result.L1.Half = HalfValue( result.L1.Nom );
        result.T1.Nom = RoundToFiveDecimals((( spc_H.Min + spc_H.Max ) / 2));
        result.T1.Range = RoundToFiveDecimals((spc_H.Max - spc_H.Min));
        result.T1.Half = HalfValue( result.T1.Nom );
        // Adds the spreads in quadrature with the T1 term counted twice. Example: E = 4.0..4.4 and
        // H = 0.5..0.7 give ranges 0.4 and 0.2, so tmp = sqrt(0.16 + 0.08) / 2 = 0.24495.
        double tmp = RoundToFiveDecimals((( Math.Sqrt( Math.Pow( result.L1.Range, 2 ) + ( 2 * Math.Pow( result.T1.Range, 2 ) ) ) ) / 2));
        // Averaging (E.Max − 2·H.Min) and (E.Min − 2·H.Max) pairs each extreme of E with the
        // opposite extreme of H; for the example above that is (3.4 + 2.6) / 2 = 3.0.
        result.S1.Nom = RoundToFiveDecimals((( spc_E.Max - ( 2 * spc_H.Min ) + ( spc_E.Min - ( 2 * spc_H.Max ) ) ) / 2));
        // Min and max are snapped to the nearest 0.01 separately: 3.0 − 0.24495 gives 2.76 and 3.0
        // + 0.24495 gives 3.24, so Range becomes 0.48.
        result.S1.Min = RoundNearest( result.S1.Nom - tmp, 0.01 );
        result.S1.Max = RoundNearest( result.S1.Nom + tmp, 0.01 );
        result.S1.Range = RoundToFiveDecimals((result.S1.Max - result.S1.Min));
        result.S1.Half = HalfValue( result.S1.Nom );
        return result;
    }

    public static double RoundedMinSpan( double spc_H, double padsize_Gap, double padsize_Tol )
    {
        // Subtracts the gap from both sides plus one tolerance: H = 2, gap = 0.3, tol = 0.1 gives
        // 1.3.
        return  RoundToFiveDecimals((( spc_H - ( 2 * padsize_Gap ) - padsize_Tol )));
    }

    public static double Magnitude3( double padsize_X, double padsize_Y, double padsize_Tol )
    {
        // Unlike its neighbours this result is not rounded; X enters as is, while Y and Tol are
        // doubled before squaring.
        return  Math.Sqrt( Math.Pow( padsize_X, 2 ) + ( Math.Pow( ( 2 * padsize_Y ), 2 ) ) + ( Math.Pow( ( 2 * padsize_Tol ), 2 ) ) );
    }

    public static double RoundedMaxSpan( double spc_E, double spc_H, double padsize_Gap, double grid )
    {
        // Adds H twice and the gap once, then snaps to the nearest multiple of grid; RoundedSum
        // below forms the same sum but rounds only to five decimals.
        return RoundNearest( spc_E + ( 2 * spc_H ) + padsize_Gap, grid );
    }

    public static double RoundedSum( double spc_E, double spc_H, double padsize_Gap )
    {
        return  RoundToFiveDecimals((( spc_E + ( 2 * spc_H ) + padsize_Gap )));
    }

    public static bool IsGreaterThanHalf( double spc_Wm, double dat_Wm )
    {
        bool isOK = false;
        // Strict comparison: dat_Wm exactly equal to half of spc_Wm returns false.
        if ( dat_Wm > ( spc_Wm / 2 ) )
        {
            isOK = true;
        }
        return isOK;
    }

    public static bool IsGreater( double spc_G, double dat_Wb )
    {
        bool isOK = false;
        // Strict comparison: equal values return false.
        if ( dat_Wb > spc_G )
        {
            isOK = true;
        }
        return isOK;
    }

    public static double CosDegrees(double a)
    {
        double retdata = 0.0;
        try
        {
            retdata = Math.Cos((a * Math.PI / 180));
        }
        catch (Exception)
        {

        }
        return retdata;
    }

    public static double CotDegrees(double a)
    {
        double retdata = 0.0;
        try
        {
            // At 0 degrees Math.Tan returns 0 and double division yields positive infinity rather
            // than an exception; at 90 degrees tan is huge but finite, so the result is near zero
            // but not exactly zero.
            retdata = 1d / Math.Tan((a * Math.PI / 180));
        }
        catch (Exception)
        {

        }
        return retdata;
    }

    public static double ToRadians(double a)
    {
        double retdata = 0.0;
        try
        {
            retdata = a * Math.PI / 180;
        }
        catch (Exception)
        {

        }
        return retdata;
    }

    /// <summary>
    /// Picks a pair of constants from the interval containing spc_E1. It returns the first constant
    /// alone, or the rounded sum of both when mode is 2; every mode other than 2 behaves the same.
    /// </summary>
    public static double GetToleranceBand( double spc_E1, int mode )
    {
        double halfMax_resultK = 0.0;
        double wjpWidthMax = 0.0;
        double spcE1Max = spc_E1;

        // Each interval includes its upper bound: 1.9304 takes this first pair, while 1.93041
        // takes the next.
        if ( spcE1Max > 0 && spcE1Max <= 1.9304 )
        {
            halfMax_resultK = 0.004;
            wjpWidthMax = 0.008;
        } else if ( spcE1Max > 1.9304 && spcE1Max <= 2.2606 )
        {
            halfMax_resultK = 0.003;
            wjpWidthMax = 0.008;
        } else if ( spcE1Max > 2.2606 && spcE1Max <= 2.6416 )
        {
            halfMax_resultK = 0.003;
            wjpWidthMax = 0.01;
        } else if ( spcE1Max > 2.6416 && spcE1Max <= 2.9464 )
        {
            halfMax_resultK = 0.005;
            wjpWidthMax = 0.011;
        } else if ( spcE1Max > 2.9464 && spcE1Max <= 3.3274 )
        {
            halfMax_resultK = 0.004;
            wjpWidthMax = 0.0165;
        } else if ( spcE1Max > 3.3274 && spcE1Max <= 3.6576 )
        {
            halfMax_resultK = 0.004;
            wjpWidthMax = 0.011;
        } else if ( spcE1Max > 3.6576 && spcE1Max <= 4.3053 )
        {
            halfMax_resultK = 0.006;
            wjpWidthMax = 0.0115;
        } else if ( spcE1Max <= 4.9784 )
        {
            // Reached by any value not caught above and at most 4.9784; that covers 4.3053..4.9784
            // and also zero and negative inputs, since this test has no lower bound.
            halfMax_resultK = 0.006;
            wjpWidthMax = 0.013;
        } else if ( spcE1Max > 4.9784 && spcE1Max <= 5.6134 )
        {
            halfMax_resultK = 0.006;
            wjpWidthMax = 0.011;
        } else if ( spcE1Max > 5.6134 && spcE1Max <= 6.5278 )
        {
            halfMax_resultK = 0.005;
            wjpWidthMax = 0.012;
        } else if ( spcE1Max > 6.5278 && spcE1Max <= 8.2042 )
        {
            halfMax_resultK = 0.007;
            wjpWidthMax = 0.017;
        } else if ( spcE1Max > 8.2042 && spcE1Max <= 9.8044 )
        {
            halfMax_resultK = 0.011;
            wjpWidthMax = 0.0195;
        } else if ( spcE1Max > 9.8044 && spcE1Max <= 11.50874 )
        {
            halfMax_resultK = 0.011;
            wjpWidthMax = 0.022;
        } else
        {
            // Values above 11.50874 land here, and so does NaN, because every comparison with NaN
            // is false.
            halfMax_resultK = 0.016;
            wjpWidthMax = 0.0312;
        }


        // Example: spc_E1 = 3.0 falls in 2.9464..3.3274, so mode 2 returns 0.004 + 0.0165 = 0.0205
        // and any other mode returns 0.004.
        if ( mode == 2 )
        {
            return RoundToFiveDecimals( halfMax_resultK + wjpWidthMax );
        }
        return halfMax_resultK;

    }

    public static double RoundToFiveDecimals( double input )
    {
        // Midpoints round away from zero, not to even as Math.Round does by default.
        return (double) Math.Round(input, 5, MidpointRounding.AwayFromZero);
    }

    public static double RoundDown( double input, double oddDigit )
    {
        return RoundToGrid( input, oddDigit, -1 );
    }

    public static double RoundNearest( double input, double oddDigit )
    {
        return RoundToGrid( input, oddDigit, 0 );
    }

    public static double RoundUp( double input, double oddDigit )
    {
        return RoundToGrid( input, oddDigit, 1 );
    }

    /// <summary>
    /// Snaps input to a multiple of separateValue: mode -1 gives the multiple at or below, 1 the
    /// multiple at or above, and 0 or any other mode the nearest.
    /// </summary>
    public static double RoundToGrid( double input, double separateValue, int mode )
    {
        double preSeparateValue = RoundToFiveDecimals( separateValue );
        double preDotNum = RoundToFiveDecimals( input );
        // A step that rounds to zero at five decimals disables snapping, and the input comes back
        // rounded to five decimals only.
        if ( preSeparateValue == 0 )
        {
            return preDotNum;
        }
        double inverse = RoundToFiveDecimals( 1 / preSeparateValue );
        double tval1 = RoundToFiveDecimals( preDotNum * inverse );
        // i counts the step's decimals as formatted with at least two places (2 for 0.05, 3 for
        // 0.001). It is used to round away floating-point residue after each multiply or add.
        string decFig = preSeparateValue.ToString( "0.00####" );
        int i = decFig.Length - decFig.IndexOf( "." ) - 1;
        // Example: input 1.234 with step 0.05 gives inverse 20 and tval1 24.68; the nearest whole
        // number is 25, so tval2 = 1.25.
        double tval2 = Math.Round( tval1, 0, MidpointRounding.AwayFromZero ) / inverse;
        tval2 = Math.Round( tval2, i, MidpointRounding.AwayFromZero );
        double tvalU = tval2, tvalD = tval2;

        // Only one neighbour moves. Input below tval2 lowers tvalD one step (1.234 gives tvalD
        // 1.20, tvalU 1.25), and input above raises tvalU. Input already on the grid leaves all
        // three equal.
        if ( preDotNum < tval2 )
        {
            tvalD = Math.Round( tval2 - preSeparateValue, i, MidpointRounding.AwayFromZero );
        } else if ( preDotNum > tval2 )
        {
            tvalU = Math.Round( tval2 + preSeparateValue, i, MidpointRounding.AwayFromZero );
        }
        switch ( mode )
        {
            case -1:
                return tvalD;
            case 0:
                return tval2;
            case 1:
                return tvalU;
            default:
                return tval2;
        }
    }

    public static double SinDegrees(double a)
    {
        double retdata = 0.0;
        try
        {
            retdata = Math.Sin((a * Math.PI / 180));
        }
        catch (Exception)
        {

        }
        return retdata;
    }

    public static double TanDegrees(double a)
    {
        double retdata = 0.0;
        try
        {
            // At 90 degrees the radian argument is not exactly π/2, so Math.Tan returns a very
            // large finite value rather than failing.
            retdata = Math.Tan((a * Math.PI / 180));
        }
        catch (Exception)
        {

        }
        return retdata;
    }


    public static double GetWireGaugeDiameter(int k)
    {
        // Maps the whole numbers 10 through 44 to a diameter; any other value returns -1.0, so
        // callers can test for a negative result to detect an unlisted value.
        switch (k)
        {
            case 10:
                return 0.1018;
            case 11:
                return 0.0907;
            case 12:
                return 0.0808;
            case 13:
                return 0.0719;
            case 14:
                return 0.064;
            case 15:
                return 0.057;
            case 16:
                return 0.0508;
            case 17:
                return 0.0452;
            case 18:
                return 0.0403;
            case 19:
                return 0.0358;
            case 20:
                return 0.0319;
            case 21:
                return 0.0284;
            case 22:
                return 0.0253;
            case 23:
                return 0.0225;
            case 24:
                return 0.0201;
            case 25:
                return 0.0179;
            case 26:
                return 0.0159;
            case 27:
                return 0.0141;
            case 28:
                return 0.0126;
            case 29:
                return 0.0112;
            case 30:
                return 0.01;
            case 31:
                return 0.0089;
            case 32:
                return 0.0079;
            case 33:
                return 0.007;
            case 34:
                return 0.0063;
            case 35:
                return 0.0056;
            case 36:
                return 0.005;
            case 37:
                return 0.0044;
            case 38:
                return 0.0039;
            case 39:
                return 0.0035;
            case 40:
                return 0.0031;
            case 41:
                return 0.0028;
            case 42:
                return 0.00249;
            case 43:
                return 0.00222;
            case 44:
                return 0.00198;
            default:
                return -1.0;
        }
    }

    /// <summary>
    /// x^2-(a+b)x+ab(1-0.01c)=0
    /// の方程式の解を返します
    /// </summary>
    public static double SolveQuadraticRoot(double _ma, double _mb, int _mc)
    {
        // With _d = 0.01, _mc acts as a percentage: the constant term becomes q = ab −
        // ab·0.01·_mc.
        double _d = 0.01;
        double _b = _mb * _ma;
        double _c = _d * _mc;

        double _e = _b * _c;

        double _p = -(_mb + _ma);

        double _q = _b - _e;

        // A negative discriminant makes Math.Sqrt return NaN, which flows through both roots and
        // out as the return value.
        double _a1 = Math.Sqrt(Math.Pow(_p, 2) - 4 * _q);
        double _r1 = (-_p + _a1) / 2;
        double _r2 = (-_p - _a1) / 2;
        // The larger root is returned only when it lies below both _mb and _ma; otherwise the
        // smaller one is. Example: _ma = 2, _mb = 3, _mc = 50 give q = 3 and roots 4.30278 and
        // 0.69722; 4.30278 is not below 3, so 0.69722 is returned.
        if (_r1 < _mb)
        {
            if (_r1 < _ma)
            {
                return _r1;
            }
        }
        return _r2;
    }
}
