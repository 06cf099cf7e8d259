using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility;

/// <summary>
/// The copper and footprint calls of the PollEx import in the form it makes them.
/// </summary>
internal static class PollExCallForms
{
    /// <summary>
    /// The copper as drawn (its outline grown by half the outline thickness, GetThicknessVectorsSet) as path vertexes:
    /// Type1 the outline, Type2 one list per hole. Type1 is null when the copper has no outline.
    /// </summary>
    internal static Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> GetOutlineSegmentPathVertexs(this StaticCopper copper)
    {
        var set = copper.GetThicknessVectorsSet(false);
        var outline = set?.Type1 != null && set.Type1.Count > 0 ? set.Type1.ToPathVertex(false) : null;
        var holes = (set?.Type2 ?? new List<Vectors>()).Where(hole => hole != null && hole.Count > 0).Select(hole => hole.ToPathVertex(false)).ToList();
        return new Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>(outline, holes);
    }

    /// <summary>
    /// Gives the footprint the attribute name with value and visibility (of the given QID, none for null): the
    /// footprint's attribute of that name is updated, or added when it has none.
    /// </summary>
    internal static void SetAttribute(this FootPrint footPrint, string name, string value, bool visible, string qid)
    {
        var key = qid ?? string.Empty;
        var attribute = footPrint.Attributes.FirstOrDefault(a => a.Name == name && (a.QID ?? string.Empty) == key);
        if (attribute == null)
        {
            footPrint.Attributes.Add(new FootPrintHasAttribute() { Name = name, Value = value, Visible = visible, QID = key });
            return;
        }
        attribute.Value = value;
        attribute.Visible = visible;
    }
}
