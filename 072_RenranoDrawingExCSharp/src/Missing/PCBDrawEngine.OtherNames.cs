namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        // Other names the board drawers call these by. After a new surface or clipping rectangle the view transform is
        // rebuilt, as the precise engine does at the same places.

        private void UpdateViewArea()
        {
            UpdateTransform();
        }

        private void CalcAffine()
        {
            UpdateTransform();
        }

        private Renrano.Data.PCB.PCBEnvironment GetCreatedData()
        {
            return GetEnvironment();
        }
    }
}
