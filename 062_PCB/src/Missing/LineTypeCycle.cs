using System.Linq;

// The next line type for the line type toggle of the PCB mode settings (s1.SharedLineType.GetNext()).
internal static class LineTypeCycle
{
    /// <summary>The line type after this one in the order of the kinds (Solid, Dash, Dot, DashDot, DashDotDot), the last going back to the first.</summary>
    public static Renrano.Type.LineType GetNext(this Renrano.Type.LineType type)
    {
        var kinds = Renrano.Type.LineType.Dictionary.Values.OrderBy(k => k.ToBitType()).ToList();
        int index = kinds.IndexOf(type);
        return kinds[(index + 1) % kinds.Count];
    }
}
