namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The layer constants the quick layer pickers (ChangeLayerDialog, ChangeNoneElectricLayerDialog) name; the class is in no
    /// file of the first commit. Only the member they use: the shared number of the last (bottom) electrical layer, 255,
    /// which the layer stack and the layer combo box of 096 treat beside layer 1 as the outer pair.
    /// </summary>
    internal static class ConstStr
    {
        internal static class Project
        {
            internal enum Layer
            {
                Null = 255,
            }
        }
    }
}
