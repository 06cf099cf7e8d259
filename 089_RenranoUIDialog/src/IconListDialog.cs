/*
 * Window that lists debug_CommandData entries. The constructor keeps the given window, starts an
 * empty observable Commands collection and makes the dialog its own data context, and DialogResult
 * is forwarded to the base window.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// IconListDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class IconListDialog : RenranoWindow, IIconListDialog
    {
        private IRenranoWindow mWindow;

        public IconListDialog(IRenranoWindow window)
        {
            InitializeComponent();
            mWindow = window;

            Commands = new ObservableCollection<debug_CommandData>();

            // The window serves as its own binding source.
            this.DataContext = this;
        }

        private ObservableCollection<debug_CommandData> mCommands;

        ObservableCollection<debug_CommandData> Commands
        {
            get
            {
                return mCommands;
            }

            set
            {
                mCommands = value;
            }
        }

        /// <summary>
        /// Explicit IDialog member that reads and writes the base window's DialogResult.
        /// </summary>
        bool? IDialog.DialogResult { set => base.DialogResult = value; get => base.DialogResult; }
    }
}
