/*
 * Turns attribute strings from the source data into enum values and then into the target program's
 * align, angle and electric types. Each string parser follows the same steps. Null or empty input
 * gives a fixed default. Otherwise the text is lowercased and checked with Enum.IsDefined, so the
 * lowercase enum member names are the only spellings accepted, and anything else also falls back
 * to the default. The string overloads of ConvertAlign, ConvertAngle and ConvertElectricType chain
 * the parser into a switch that maps the enum onto the target value.
 */
namespace Renrano.Converter.Sch.CR5000.Utility
{
    using System;

    /// <summary>
    /// 文字列を各種の値へ変換するクラス
    /// </summary>
    internal sealed class ConvertUtility
    {
        /// <summary>
        /// AA文字列をEnumに変換
        /// </summary>
        /// <param name="value">AA文字列</param>
        /// <returns>AAタイプ</returns>
        public static AA ConvertAA(string value)
        {
            // Null or empty input falls back to a, the member with value 0.
            if (string.IsNullOrEmpty(value))
            {
                return AA.a;
            }

            // The member names are all lowercase and Enum.IsDefined with a string compares names
            // case-sensitively, so lowercasing makes "C" match c.
            string str = value.ToLower();
            // With a string argument only names are checked, so a numeric string such as "1" is
            // not accepted and gives a.
            if (!Enum.IsDefined(typeof(AA), str))
            {
                return AA.a;
            }

            // The IsDefined check has already run, so this Parse receives a valid name and does
            // not throw.
            return (AA)Enum.Parse(typeof(AA), str);
        }

        /// <summary>
        /// Align文字列をEnumに変換
        /// </summary>
        /// <param name="value">Align文字列</param>
        /// <returns>Align値</returns>
        public static AlignType ConvertAlignType(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // The fallback lowerleft matches the default branch of ConvertAlign(AlignType), so
                // bad input ends up as LeftBottom.
                return AlignType.lowerleft;
            }

            string str = value.ToLower();
            if (!Enum.IsDefined(typeof(AlignType), str))
            {
                return AlignType.lowerleft;
            }

            return (AlignType)Enum.Parse(typeof(AlignType), str);
        }

        /// <summary>
        /// Align文字列からAligntypeへの変換
        /// </summary>
        /// <param name="value">Align文字列</param>
        /// <returns>Aligntype値</returns>
        public static Renrano.Type.Align ConvertAlign(string value)
        {
            // Example: "UpperRight" is lowercased to upperright and maps to RightTop; an unknown
            // "top" becomes lowerleft and maps to LeftBottom.
            return ConvertAlign(ConvertAlignType(value));
        }

        /// <summary>
        /// Align値からAligntypeへの変換
        /// </summary>
        /// <param name="value">Align値</param>
        /// <returns>Aligntype値</returns>
        public static Renrano.Type.Align ConvertAlign(AlignType value)
        {
            // lowerleft has no case of its own and is handled by default, together with any
            // integer cast to AlignType that names no member.
            switch (value)
            {
                case AlignType.lowerright:
                    return Renrano.Type.Align.RightBottom;
                case AlignType.centerright:
                    return Renrano.Type.Align.RightCenter;
                case AlignType.upperright:
                    return Renrano.Type.Align.RightTop;
                case AlignType.lowercenter:
                    return Renrano.Type.Align.MiddleBottom;
                case AlignType.centercenter:
                    return Renrano.Type.Align.MiddleCenter;
                case AlignType.uppercenter:
                    return Renrano.Type.Align.MiddleTop;
                case AlignType.centerleft:
                    return Renrano.Type.Align.LeftCenter;
                case AlignType.upperleft:
                    return Renrano.Type.Align.LeftTop;
                default:
                    return Renrano.Type.Align.LeftBottom;
            }
        }

        /// <summary>
        /// 角度文字列から角度enumへの変換
        /// </summary>
        /// <param name="value">角度文字列</param>
        /// <returns>角度Enum型</returns>
        public static AngleType ConvertAngleType(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // Missing input means no rotation.
                return AngleType.r0;
            }

            string str = value.ToLower();
            if (!Enum.IsDefined(typeof(AngleType), str))
            {
                return AngleType.r0;
            }

            return (AngleType)Enum.Parse(typeof(AngleType), str);
        }

        /// <summary>
        /// 角度文字列から角度（掛け算済み）への変換
        /// </summary>
        /// <param name="value">角度文字列</param>
        /// <returns>掛け算済みAngle型</returns>
        public static long ConvertAngle(string value)
        {
            // Example: "R180" is lowercased to r180 and returns 180000000000; "45" names no
            // member, becomes r0 and returns 0.
            return ConvertAngle(ConvertAngleType(value));
        }

        /// <summary>
        /// 角度enumから角度用の値への変換
        /// </summary>
        /// <param name="value">角度enum</param>
        /// <returns>掛け算済みAngle型</returns>
        public static long ConvertAngle(AngleType value)
        {
            // Each result is the degree count times 1,000,000,000 (90 becomes 90000000000); r0 and
            // any value outside the enum give 0.
            switch (value)
            {
                case AngleType.r90:
                    return 90000000000L;
                case AngleType.r180:
                    return 180000000000L;
                case AngleType.r270:
                    return 270000000000L;
                default:
                    return 0L;
            }
        }

        /// <summary>
        /// Mirror文字列をMirrorに変換
        /// </summary>
        /// <param name="value">Mirror文字列</param>
        /// <returns>Mirror値</returns>
        public static MirrorType ConvertMirrorType(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // Missing or unknown mirror text gives none.
                return MirrorType.none;
            }

            string str = value.ToLower();
            if (!Enum.IsDefined(typeof(MirrorType), str))
            {
                return MirrorType.none;
            }

            return (MirrorType)Enum.Parse(typeof(MirrorType), str);
        }

        /// <summary>
        /// Pin文字列からenum値へ変換
        /// </summary>
        /// <param name="value">Pin文字列</param>
        /// <returns>Pin値</returns>
        public static PinElectricType ConvertPinElectricType(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // Missing or unknown pin text gives bidirect, which ConvertElectricType maps to
                // IOPin.
                return PinElectricType.bidirect;
            }

            string str = value.ToLower();
            if (!Enum.IsDefined(typeof(PinElectricType), str))
            {
                return PinElectricType.bidirect;
            }

            return (PinElectricType)Enum.Parse(typeof(PinElectricType), str);
        }

        /// <summary>
        /// Pin文字列からPin値へ変換
        /// </summary>
        /// <param name="value">Pin文字列</param>
        /// <returns>Pin値</returns>
        public static Renrano.Type.ElectricType ConvertElectricType(string value)
        {
            // Example: "VCC" is lowercased to vcc and maps to PowerPin.
            return ConvertElectricType(ConvertPinElectricType(value));
        }

        /// <summary>
        /// enum値からPin値へ変換
        /// </summary>
        /// <param name="value">enum値</param>
        /// <returns>Pin値</returns>
        public static Renrano.Type.ElectricType ConvertElectricType(PinElectricType value)
        {
            // gnd and vcc both map to PowerPin, so the target type keeps no difference between
            // them; every defined member has a case, so HiZPin is only reached by an integer cast
            // to PinElectricType that names no member.
            switch (value)
            {
                case PinElectricType.bidirect:
                    return Renrano.Type.ElectricType.IOPin;
                case PinElectricType.input:
                    return Renrano.Type.ElectricType.InputPin;
                case PinElectricType.output:
                    return Renrano.Type.ElectricType.OutputPin;
                case PinElectricType.gnd:
                case PinElectricType.vcc:
                    return Renrano.Type.ElectricType.PowerPin;
                case PinElectricType.nc:
                    return Renrano.Type.ElectricType.NoneConnectPin;
                default:
                    return Renrano.Type.ElectricType.HiZPin;
            }
        }

        /// <summary>
        /// AAタイプ
        /// </summary>
        public enum AA
        {
            /// <summary>
            /// The names are lowercase so they match the lowercased input strings; the parsers use
            /// the value 0 as their fallback.
            /// </summary>
            a = 0,
            c = 1,
            d = 2,
        }

        /// <summary>
        /// Alignタイプ
        /// </summary>
        public enum AlignType
        {
            /// <summary>
            /// These names are the only spellings ConvertAlignType accepts, once the input is
            /// lowercased.
            /// </summary>
            lowerright = 0,
            centerright = 1,
            upperright = 2,
            lowercenter = 3,
            centercenter = 4,
            uppercenter = 5,
            lowerleft = 6,
            centerleft = 7,
            upperleft = 8,
        }

        /// <summary>
        /// 角度タイプ
        /// </summary>
        public enum AngleType
        {
            /// <summary>
            /// The names have the form r plus degrees; only quarter turns exist.
            /// </summary>
            r0 = 0,
            r90 = 1,
            r180 = 2,
            r270 = 3,
        }

        /// <summary>
        /// Mirrorタイプ
        /// </summary>
        public enum MirrorType
        {
            /// <summary>
            /// The fallback is none; mx and my are the only other names accepted.
            /// </summary>
            none = 0,
            mx = 1,
            my = 2,
        }

        /// <summary>
        /// Pinタイプ
        /// </summary>
        public enum PinElectricType
        {
            /// <summary>
            /// The names are the accepted pin strings once lowercased; gnd and vcc are kept apart
            /// here even though they convert to the same target type.
            /// </summary>
            bidirect = 0,
            input = 1,
            output = 2,
            gnd = 3,
            vcc = 4,
            nc = 5,
        }
    }
}
