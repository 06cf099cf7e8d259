/*
 * Hosts a WPF dialog for editing a MountPoint. The constructor builds the XAML controls, creates a
 * PCBMountPointDialogViewModel from the data core and mount point, makes it the DataContext, and
 * then wires up the OK and Cancel buttons. Pressing OK calls the view model's SaveUI before the
 * base window's DoOk. The edited object is read back through PreviewObject, which returns the view
 * model's MountPointData.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBMountPointDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBMountPointDialog : RenranoWindow, IPCBMountPointDialog, IDialog, IFactoryProduct
    {
        #region Private members

        /// <summary>
        /// MainViewModel
        /// </summary>
        PCBMountPointDialogViewModel MainVM = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="core"></param>
        /// <param name="obj"></param>
        public PCBMountPointDialog(IPCBDataCore core, MountPoint obj) : base()
        {
            // This must run first, because InitializeEvent uses ctlOk and ctlCancel, which come
            // from the XAML built here.
            InitializeComponent();

            MainVM = new PCBMountPointDialogViewModel(core, obj);
            DataContext = MainVM;

            InitializeEvent();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~PCBMountPointDialog()
        {
            try
            {
                // The finalizer disposes the view model's mount point and clears it, after which
                // PreviewObject returns null; any exception is swallowed.
                MainVM.MountPointData?.Dispose();
                MainVM.MountPointData = null;
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// イベントの初期化を行う
        /// </summary>
        private void InitializeEvent()
        {
            Loaded += (sender, e) =>
            {
                // OK's enabled state is set once, on load, from CanExecuteOk, which this class
                // fixes at true.
                ctlOk.IsEnabled = CanExecuteOk;
            };

            ctlOk.Click += (sender, e) => DoOk();
            ctlCancel.Click += (sender, e) => DoCancel();
        }

        /// <summary>
        /// 編集結果のデータオブジェクト
        /// </summary>
        public MountPoint PreviewObject => MainVM.MountPointData;

        /// <summary>
        /// OK状態にする
        /// </summary>
        /// <returns></returns>
        public override bool DoOk()
        {
            MainVM.SaveUI();
            return base.DoOk();
        }

        /// <summary>
        /// ＯＫコマンドを実行可能か
        /// </summary>
        public override bool CanExecuteOk => true;
    }
}
