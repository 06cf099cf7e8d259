/*
 * Converts PollEx justification codes to Align values and converts lengths between PollEx units
 * and internal units. The unit lives in one static field shared by all callers. SetUnit must run
 * before UnitConv or UniConvInv, otherwise both use mm, the enum's zero value, and a later SetUnit
 * changes every following conversion.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Type;

namespace Renrano.Command.MainFrame.PollEx
{
    public static class PollExUtility
    {
        #region Unit変換まわり
        /*----- フィールド -----*/
        private static PollExUnitType UnitType;

        /*----- メソッド -----*/

        public static Align ToQuadAlign(int justification)
        {
            // Codes 1 to 9 map row by row from top-left to bottom-right, e.g. 4 gives LeftCenter
            // and 9 gives RightBottom; any other code keeps MiddleCenter.
            Align alignmenth = Align.MiddleCenter;

            switch (justification)
            {
                case 1:
                    alignmenth = Align.LeftTop;
                    break;
                case 2:
                    alignmenth = Align.MiddleTop;
                    break;
                case 3:
                    alignmenth = Align.RightTop;
                    break;
                case 4:
                    alignmenth = Align.LeftCenter;
                    break;
                case 5:
                    alignmenth = Align.MiddleCenter;
                    break;
                case 6:
                    alignmenth = Align.RightCenter;
                    break;
                case 7:
                    alignmenth = Align.LeftBottom;
                    break;
                case 8:
                    alignmenth = Align.MiddleBottom;
                    break;
                case 9:
                    alignmenth = Align.RightBottom;
                    break;
            }

            return alignmenth;
        }

        /// <summary>
        /// PollExにおける単位設定を行う
        /// </summary>
        /// <param name="unit"></param>
        public static void SetUnit(PollExUnitType unit)
        {
            // Overwrites the shared unit for all later conversions; no conversion takes a unit of
            // its own.
            UnitType = unit;
        }

        /// <summary>
        /// PollEX単位変換
        /// </summary>
        /// <param name="UnitName"></param>
        /// <returns></returns>
        public static PollExUnitType String2PollExUnitType(string UnitName)
        {
            //単位指定
            PollExUnitType type;
            // Compares against the names of Type.UnitType values, so matching is exact and
            // case-sensitive.
            if (UnitName == Type.UnitType.mm.ToString())
            {
                type = PollExUnitType.mm;
            }
            else if (UnitName == Type.UnitType.mil.ToString())
            {
                type = PollExUnitType.mil;
            }
            else if (UnitName == Type.UnitType.inch.ToString())
            {
                type = PollExUnitType.inch;
            }
            else
            {
                // Any unmatched or null name falls back to mm.
                type = PollExUnitType.mm;
            }

            return type;
        }

        /// <summary>
        /// 入力値をPollExで設定された単位系で作図内での絶対位置、サイズに変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static long UnitConv(double value)
        {

            long nmResult = 0;
            // Each known unit applies value.Floor(4) before converting with the matching
            // UnitConverterD method; the default branch only casts, truncating the fraction.
            switch (UnitType)
            {
                case PollExUnitType.mil:
                    nmResult = UnitConverterD.Mil2Du(value.Floor(4));
                    break;
                case PollExUnitType.mm:
                    nmResult = UnitConverterD.Mm2Du(value.Floor(4));
                    break;
                case PollExUnitType.inch:
                    nmResult = UnitConverterD.Inch2Du(value.Floor(4));
                    break;
                default:
                    nmResult = (long)value;
                    break;
            }

            return nmResult.CorrectError(0);
        }

        /// <summary>
        /// 内部値を単位変換する
        /// 一部公差が含まれている
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double UniConvInv(long value)
        {
            // The enum name, mm, mil or inch, is passed as the unit string to Conversion.
            double dRtn = value.Conversion(UnitType.ToString());
            return dRtn;
        }

        /// <summary>
        /// 単位種別定義
        /// </summary>
        public enum PollExUnitType
        {
            /// <summary>
            /// UniConvInv sends these member names as strings, so renaming a member changes what is
            /// passed.
            /// </summary>
            mm = 0,
            mil = 1,
            inch = 2
        }

        /// <summary>
        /// 単位変換種別定義
        /// </summary>
        public enum PollExUnitConvKind
        {
            ConvMm = 0,
            ConvDegree = 1,
            ConvRadian = 2,
            ConvPt = 3,
            ConvDegree2Radian = 4,
            ConvRadian2Degree = 5,
        }
        #endregion

    }
}
