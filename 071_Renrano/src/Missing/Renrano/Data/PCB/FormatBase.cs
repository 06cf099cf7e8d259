namespace Renrano.Data.PCB
{
    /// <summary>
    /// XML namespace of the PCB schema classes, as GeometryShape names it; the value is the one its
    /// derived FillingShape writes.
    /// </summary>
    internal static class FormatBase
    {
        public const string NAMESPACE_PCB = "http://schemas.pcbdesign.example/2011/pcb";
    }
}
