namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine
    {
        /// <summary>
        /// An engine for a kind of output (screen, preview, printer); its surface is made later with CreateSurface or
        /// given with SetDependentSurface, as the views do.
        /// </summary>
        public SCHDrawEngine(CurrentType type)
        {
            InitializeMembers();
            currentType = type;
        }
    }
}
