using System.Linq;
using System.Windows;
using Renrano.Utility.Dialog;

namespace Renrano.Utility.CSharp
{
    public partial class ProgressNavigator
    {
        /// <summary>
        /// A processing window with the message, owned by the active window (as CreateProgressDialog's).
        /// </summary>
        public static ProcessingDialog CreateProcessingDialog(string message)
        {
            var ret = new ProcessingDialog(message);
            ret.Owner = Application.Current?.Windows?.OfType<Window>().FirstOrDefault(a => a.IsActive);
            return ret;
        }
    }
}
