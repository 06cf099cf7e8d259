/*
 * Applies one parameter statement from a '%' block to an existing settings object and returns that
 * same object. The first two characters after removing '%' pick the statement, and the rest is
 * passed to a parser; FS, AS, MI, MO, OF and SF change settings, while KO, LN, LP, SR, IF and the
 * image statements are accepted without effect and unknown codes are ignored. Most parsers catch
 * every exception, so a malformed modifier leaves whatever fields were set before the failure.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Renrano.Data.Gerber.RS274X
{
    public class RS274XSetupSettingFactroy
    {

        public static RS274XSetupSetting Create(ref RS274XSetupSetting setting, string line)
        {

            // An empty remainder returns the settings unchanged, but a one-character remainder
            // makes Substring throw, and Create does not catch it.
            string temp = line.Replace("%", String.Empty);
            if (!String.IsNullOrEmpty(temp))
            {

                string stateMent = temp.Substring(0, 2);
                string modifier = temp.Remove(0, 2);

                switch (stateMent)
                {
                    case "KO":
                    case "LN":
                    case "LP":
                    case "SR":
                    case "IF":
                        break;
                    case "FS":
                        FormatStatement(setting, modifier); break;
                    case "AS":
                        AxisSelect(setting, modifier); break;
                    case "MI":
                        MirrorImage(setting, modifier); break;
                    case "MO":
                        UnitModeSelect(setting, modifier); break;
                    case "OF":
                        Offset(setting, modifier); break;
                    case "SF":
                        ScaleFactor(setting, modifier); break;
                    case "IJ":
                        ImageJusify(setting, modifier); break;
                    case "IN":
                        ImageName(setting, modifier); break;
                    case "IO":
                        ImageOffset(setting, modifier); break;
                    case "IP":
                        ImagePolarity(setting, modifier); break;
                    case "IR":
                        ImageRotation(setting, modifier); break;
                    case "PF":
                        ImagesetterFilm(setting, modifier); break;
                }

            }

            return setting;
        }

        /// <summary>
        /// FormatStatement処理
        /// </summary>
        public static void FormatStatement(RS274XSetupSetting setting, string modifier)
        {

            try
            {
                // For "LAX24Y24", 'L' selects leading-zero omission and 'A' absolute coordinates;
                // other letters give the UNKNOWN values. A modifier too short to index is caught
                // here, so the digit part below still runs.
                switch (modifier[0])
                {
                    case 'L':
                        setting.ZeroOmit = ZERO_OMIT.LEADING_ZERO_OMIT; break;
                    case 'T':
                        setting.ZeroOmit = ZERO_OMIT.TRAILING_ZERO_OMIT; break;
                    default:
                        setting.ZeroOmit = ZERO_OMIT.UNKNOWN; break;
                }
                switch (modifier[1])
                {
                    case 'A':
                        setting.CoordMode = COORD_MODE.ABSOLUTE; break;
                    case 'I':
                        setting.CoordMode = COORD_MODE.INCREMENTAL; break;
                    default:
                        setting.CoordMode = COORD_MODE.UNKOWN; break;
                }
            }
            catch { }

            try
            {
                // Only two digits per axis are accepted, and if several matches occur the last one
                // is used.
                string regexp = "X\\d{2}Y\\d{2}";
                MatchCollection mc = Regex.Matches(modifier, regexp);
                if (mc.Count > 0)
                {

                    string cat = string.Empty;
                    foreach (Match m in mc)
                    {
                        cat = m.ToString();
                    }

                    var commands = DataAnalysis.GetCommands(cat);

                    if (commands[0][0] == 'X')
                    {

                        var _param = DataAnalysis.GetParams(commands[0]);
                        int value;
                        // The first and second characters of the first parameter become the
                        // integer and decimal counts, so "24" gives 2 and 4; a non-digit leaves
                        // that count unchanged, and locked counts ignore the write.
                        if (int.TryParse(new string(_param[0][0], 1), out value))
                        {
                            setting.X_INT = value;
                        }

                        if (int.TryParse(new string(_param[0][1], 1), out value))
                        {
                            setting.X_DEC = value;
                        }
                    }

                    if (commands[1][0] == 'Y')
                    {
                        var _param = DataAnalysis.GetParams(commands[1]);
                        int value;
                        if (int.TryParse(new string(_param[0][0], 1), out value))
                        {
                            setting.Y_INT = value;
                        }

                        if (int.TryParse(new string(_param[0][1], 1), out value))
                        {
                            setting.Y_DEC = value;
                        }
                    }

                }
            }
            catch { }

        }

        /// <summary>
        /// 図形変換処理
        /// </summary>
        public static void AxisSelect(RS274XSetupSetting setting, string modifier)
        {
            try
            {

                // Star_AXselect cuts the modifier into two-character pairs, so "AYBX" gives "AY"
                // and "BX" and swaps the axes to A=Y, B=X; pairs starting with other letters are
                // ignored.
                List<string> strs = Star_AXselect(modifier);

                foreach (var str in strs)
                {
                    switch (str[0])
                    {
                        case 'A':
                            setting.Axis_A = str[1]; break;
                        case 'B':
                            setting.Axis_B = str[1]; break;
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// 鏡像処理
        /// </summary>
        public static void MirrorImage(RS274XSetupSetting setting, string modifier)
        {
            try
            {

                var coammNDs = DataAnalysis.GetCommands(modifier);

                // The first command must start with A and the second with B; a '1' as second
                // character enables mirroring and anything else disables it. If the B command is
                // missing, the index error is caught after A was already set.
                if (coammNDs[0][0] == 'A')
                {
                    setting.A_Mirror = (coammNDs[0][1] == '1') ? true : false;
                }

                if (coammNDs[1][0] == 'B')
                {
                    setting.B_Mirror = (coammNDs[1][1] == '1') ? true : false;
                }
            }
            catch { }
        }

        /// <summary>
        /// オフセット処理
        /// </summary>
        public static void Offset(RS274XSetupSetting setting, string modifier)
        {

            try
            {

                var coammNDs = DataAnalysis.GetCommands(modifier);

                // A value that fails to parse sets the offset to 0 rather than keeping the old
                // one.
                if (coammNDs[0][0] == 'A')
                {
                    double value1;
                    if (double.TryParse(DataAnalysis.GetParams(coammNDs[0])[0], out value1))
                    {
                        setting.A_Offset = value1;
                    }
                    else
                    {
                        setting.A_Offset = 0;
                    }
                }

                if (coammNDs[1][0] == 'B')
                {
                    double value2;
                    if (double.TryParse(DataAnalysis.GetParams(coammNDs[1])[0], out value2))
                    {
                        setting.B_Offset = value2;
                    }
                    else
                    {
                        setting.B_Offset = 0;
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// スケールファクター処理
        /// </summary>
        public static void ScaleFactor(RS274XSetupSetting setting, string modifier)
        {

            try
            {

                var coammNDs = DataAnalysis.GetCommands(modifier);

                // Zero or negative factors become 1; unlike Offset, a value that fails to parse
                // leaves the old factor in place.
                if (coammNDs[0][0] == 'A')
                {
                    double value1;
                    if (double.TryParse(DataAnalysis.GetParams(coammNDs[0])[0], out value1))
                    {
                        if (value1 > 0)
                        {
                            setting.A_ScaleFactor = value1;
                        }
                        else
                        {
                            setting.A_ScaleFactor = 1;
                        }
                    }
                }

                if (coammNDs[1][0] == 'B')
                {
                    double value2;
                    // The else binds to the inner test, so B behaves like A: 0 or less gives 1,
                    // and a parse failure changes nothing.
                    if (double.TryParse(DataAnalysis.GetParams(coammNDs[1])[0], out value2))
                        if (value2 > 0)
                        {
                            setting.B_ScaleFactor = value2;
                        }
                        else
                        {
                            setting.B_ScaleFactor = 1;
                        }
                }
            }
            catch { }

        }

        /// <summary>
        /// 単位クモード処理
        /// </summary>
        public static void UnitModeSelect(RS274XSetupSetting setting, string modifier)
        {

            // Only the exact texts "IN" and "MM" are recognised; anything else, such as "mm", sets
            // UNKNOWN, which GetUnitType later reports as mm. The write is ignored when the unit
            // is locked.
            switch (modifier)
            {
                case "IN":
                    setting.Unit = UNIT.INCH; break;
                case "MM":
                    setting.Unit = UNIT.MM; break;
                default:
                    setting.Unit = UNIT.UNKNOWN; break;
            }

        }

        /// <summary>
        /// Removes every '*' and then takes two characters at a time; a trailing single character
        /// is dropped, e.g. "AXB" yields only "AX".
        /// </summary>
        private static List<string> Star_AXselect(string modifier)
        {

            List<string> result = new List<string>();

            string rest = modifier.Replace("*", String.Empty);
            while (rest.Length >= 2)
            {
                result.Add(rest.Substring(0, 2));
                rest = rest.Remove(0, 2);
            }

            return result;

        }


        /// <summary>
        /// These image statements are accepted and leave the settings untouched.
        /// </summary>
        public static void ImageJusify(RS274XSetupSetting setting, string modifier)
        {
        }

        public static void ImageName(RS274XSetupSetting setting, string modifier)
        {
        }

        public static void ImageOffset(RS274XSetupSetting setting, string modifier)
        {
        }

        public static void ImagePolarity(RS274XSetupSetting setting, string modifier)
        {
        }

        public static void ImageRotation(RS274XSetupSetting setting, string modifier)
        {
        }

        public static void ImagesetterFilm(RS274XSetupSetting setting, string modifier)
        {
        }

    }
}
