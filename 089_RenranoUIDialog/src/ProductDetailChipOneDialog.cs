using System.Windows;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog {
}
