/*
 * Shows a fixed, culture-dependent tutorial window about copper shapes. The private constructor
 * picks an image path and a sample-project link for the current UI culture, makes one of the two
 * canvases visible, and binds the window to a simple tutorial view model. DonotShowThisAgain
 * passes straight through to that view model, so callers read it after the dialog closes.
 */
using System.Windows;
using System.Windows.Input;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// チュートリアルダイアログ
    /// </summary>
    public partial class CopperTutorialDialog : RenranoWindow, ICopperTutorialDialog
    {
        /// <summary>
        /// The constructor is private, so this factory is the only way to get an instance.
        /// </summary>
        public static CopperTutorialDialog Create()
        {
            return new CopperTutorialDialog();
        }

        /// <summary>
        /// Size and position are both excluded from saving, so the window always opens with its
        /// default layout.
        /// </summary>
        protected override bool IsSaveWindowSize
        {
            get { return false; }
        }

        protected override bool IsSaveWindowPosition { get { return false; } }

        /// <summary>
        /// ViewModel
        /// </summary>
        private SimpleTutorialDialogViewModel _vm = new SimpleTutorialDialogViewModel();

        /// <summary>
        /// チュートリアルを二度と見ないかを格納するフィールド。
        /// </summary>
        public bool DonotShowThisAgain
        {
            // No state is kept here; the value lives only in the view model.
            get { return this._vm.DonotShowThisAgain; }
            set { this._vm.DonotShowThisAgain = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CopperTutorialDialog()
        {
            this.InitializeComponent();

            // Resource paths for each culture's tutorial image, handed to the view model as
            // Current.
            var img_ja = "Renrano.Resources;Images/CopperTutorialDialog/CopperTutorialImage_ja.png";
            var img_en = "Renrano.Resources;Images/CopperTutorialDialog/CopperTutorialImage_en.png";

            // Both cultures use the same sample-project path.
            var link_ja = "sampleData/basic/become_familiar_with_software/create_copper_shape.qprj";
            var link_en = "sampleData/basic/become_familiar_with_software/create_copper_shape.qprj";


            // Only an exact "ja" culture selects Japanese; any other value falls back to the
            // English image and canvas.
            _vm.Current = (LM.CurrentCulture == "ja") ? img_ja : img_en;
            _vm.Link = (LM.CurrentCulture == "ja") ? link_ja : link_en;

            // Exactly one canvas is made visible on each path.
            if (LM.CurrentCulture == "ja")
            {
                ctlcanvas_ja.Visibility = Visibility.Visible;
            }
            else
            {
                cltcanvas_en.Visibility = Visibility.Visible;
            }

            this.DataContext = this._vm;
        }

        private void CommandBinding_Close(object sender, ExecutedRoutedEventArgs e)
        {
            // Closes the window directly without setting DialogResult.
            this.Close();
        }

    }
}
