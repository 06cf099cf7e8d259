#pragma warning disable 1591

namespace Renrano.UI.Sign {
    
    
    /// <summary>
    /// LicenseUpdateDialog
    /// </summary>
    public partial class LicenseUpdateDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, System.Windows.Markup.IComponentConnector {
        
        
        #pragma warning disable 169
        
        #pragma warning restore 169
    }
}
