/*
 * Keeps process-wide calculation flags in static fields and lets a caller switch them for a scoped
 * block. The section method reads all three flags before overwriting them, and its lambda writes
 * those values back.
 */
using Renrano.Utility.CSharp;
using System;

namespace Renrano.Utility.Calc
{
    public static class CalcSetting
    {
        internal static bool IsStrictCalc = false;
        internal static bool IsPartialDegreeCalc = false;
        internal static bool IsPartialRadianCalc = false;

        public static IDisposable CreateSection_StrictCalculation(bool change)
        {
            var org_strict = IsStrictCalc;
            var org_degree = IsPartialDegreeCalc;
            var org_rad = IsPartialRadianCalc;
            if (change)
            {
                IsStrictCalc = true;
                IsPartialDegreeCalc = false;
                IsPartialRadianCalc = true;
            }
            else
            {
                IsStrictCalc = false;
                IsPartialDegreeCalc = false;
                IsPartialRadianCalc = false;
            }
            // The lambda restores the values seen at entry, so nested sections unwind correctly
            // only when closed innermost first.
            return new CallbackSection(() =>
            {
                IsStrictCalc = org_strict;
                IsPartialDegreeCalc = org_degree;
                IsPartialRadianCalc = org_rad;
            });
        }

        internal static int qAngleFragment = 300000;
    }
}
