// The format table the NC drill chart command names its chart layers from (QResString.NcChartLayerName); it is in no
// file of the first commit. As the language table's keys do, the entry answers its own name; the format keeps its
// argument (the group key), so each group still gets its own layer name.
internal static class QResString
{
    public const string NcChartLayerName = "NcChartLayerName{0}";
}
