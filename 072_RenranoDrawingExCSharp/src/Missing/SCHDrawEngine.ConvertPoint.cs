namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine
    {
        // The other names the schematic drawers call the DU-to-screen conversion by, with a pair of DU coordinates.

        private Point ConvertPoint(long a, long b)
        {
            return DuToScreenPoint(a, b);
        }

        private Point Point_(long a, long b)
        {
            return DuToScreenPoint(a, b);
        }
    }
}
