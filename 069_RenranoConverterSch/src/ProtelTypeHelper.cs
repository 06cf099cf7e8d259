/*
 * Maps tag strings to LineType, Align and ElectricType values. Each method compares the text with
 * its constants in turn using string.Equals, which is ordinal and case-sensitive, and returns the
 * first match. Text that matches none, including null, gives the fallback value: Solid, LeftBottom
 * or InputPin.
 */
using System;
using Renrano.Type;

internal sealed class ProtelTypeHelper
{
    private const string LineDashText = "<LineType.Dash>";
    private const string LineDotText = "<LineType.Dot>";

    private const string AlignMiddleBottomText = "<Align.MiddleBottom>";
    private const string AlignRightBottomText = "<Align.RightBottom>";
    private const string AlignLeftCenterText = "<Align.LeftCenter>";
    private const string AlignMiddleCenterText = "<Align.MiddleCenter>";
    private const string AlignRightCenterText = "<Align.RightCenter>";
    private const string AlignLeftTopText = "<Align.LeftTop>";
    private const string AlignMiddleTopText = "<Align.MiddleTop>";
    private const string AlignRightTopText = "<Align.RightTop>";

    private const string ElectricIOText = "<ElectricType.IOPin>";
    private const string ElectricOutputText = "<ElectricType.OutputPin>";
    private const string ElectricOpenCollectorText = "<ElectricType.OpenCollectorPin>";
    private const string ElectricPassiveText = "<ElectricType.PassivePin>";
    private const string ElectricHiZText = "<ElectricType.HiZPin>";
    private const string ElectricEmitterText = "<ElectricType.EmitterPin>";
    private const string ElectricPowerText = "<ElectricType.PowerPin>";
    private const string ElectricNoneConnectText = "<ElectricType.NoneConnectPin>";

    /// <summary>
    /// For example, "&lt;LineType.Dash&gt;" gives Dash, while "&lt;linetype.dash&gt;" or an empty
    /// string gives Solid, because the match is case-sensitive and exact.
    /// </summary>
    public static LineType ToLineType(string text)
    {
        if (string.Equals(text, LineDashText))
        {
            return LineType.Dash;
        }
        if (string.Equals(text, LineDotText))
        {
            return LineType.Dot;
        }
        return LineType.Solid;
    }

    /// <summary>
    /// Eight tags are recognised. LeftBottom has no tag of its own and is returned only as the
    /// fallback, so any misspelt alignment text becomes LeftBottom.
    /// </summary>
    public static Align ToAlign(string text)
    {
        if (string.Equals(text, AlignMiddleBottomText))
        {
            return Align.MiddleBottom;
        }
        if (string.Equals(text, AlignRightBottomText))
        {
            return Align.RightBottom;
        }
        if (string.Equals(text, AlignLeftCenterText))
        {
            return Align.LeftCenter;
        }
        if (string.Equals(text, AlignMiddleCenterText))
        {
            return Align.MiddleCenter;
        }
        if (string.Equals(text, AlignRightCenterText))
        {
            return Align.RightCenter;
        }
        if (string.Equals(text, AlignLeftTopText))
        {
            return Align.LeftTop;
        }
        if (string.Equals(text, AlignMiddleTopText))
        {
            return Align.MiddleTop;
        }
        if (string.Equals(text, AlignRightTopText))
        {
            return Align.RightTop;
        }
        return Align.LeftBottom;
    }

    /// <summary>
    /// Eight pin tags are recognised. InputPin has no tag of its own and comes only from the
    /// fallback, so any unrecognised pin type text, null included, is treated as an input pin.
    /// </summary>
    public static ElectricType ToElectricType(string text)
    {
        if (string.Equals(text, ElectricIOText))
        {
            return ElectricType.IOPin;
        }
        if (string.Equals(text, ElectricOutputText))
        {
            return ElectricType.OutputPin;
        }
        if (string.Equals(text, ElectricOpenCollectorText))
        {
            return ElectricType.OpenCollectorPin;
        }
        if (string.Equals(text, ElectricPassiveText))
        {
            return ElectricType.PassivePin;
        }
        if (string.Equals(text, ElectricHiZText))
        {
            return ElectricType.HiZPin;
        }
        if (string.Equals(text, ElectricEmitterText))
        {
            return ElectricType.EmitterPin;
        }
        if (string.Equals(text, ElectricPowerText))
        {
            return ElectricType.PowerPin;
        }
        if (string.Equals(text, ElectricNoneConnectText))
        {
            return ElectricType.NoneConnectPin;
        }
        return ElectricType.InputPin;
    }
}
