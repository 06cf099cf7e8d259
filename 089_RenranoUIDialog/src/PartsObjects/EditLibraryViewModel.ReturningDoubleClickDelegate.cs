/*
 * Declares a delegate type for library tree double-click handlers; it takes the sender and the
 * mouse event args and returns mouse event args.
 */
using Newtonsoft.Json;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using System.Xml.Serialization;
namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        public delegate System.Windows.Input.MouseButtonEventArgs LibraryTreeViewDoubleClickEventHandler(object sender, System.Windows.Input.MouseButtonEventArgs e);
    }
}
