/*
 * Shows a one-page tutorial window for editing footprints. A private constructor, reached only
 * through Create, picks an image path and a help link by whether LM.CurrentCulture is "ja", shows
 * the matching canvas, then binds a SimpleTutorialDialogViewModel as DataContext.
 * DonotShowThisAgain reads and writes that same view model, and the close command simply closes
 * the window.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Windows;
using System.Windows.Input;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class CopperTutorialForEditFootprintDialog : RenranoWindow, ICopperTutorialForEditFootprintDialog
    {
        public static CopperTutorialForEditFootprintDialog Create()
        {
            return new CopperTutorialForEditFootprintDialog();
        }

        protected override bool IsSaveWindowSize => false;

        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// Passes through to _vm, so callers read the view model's value after the dialog closes.
        /// </summary>
        public bool DonotShowThisAgain
        {
            get { return _vm.DonotShowThisAgain; }
            set { _vm.DonotShowThisAgain = value; }
        }

        private SimpleTutorialDialogViewModel _vm = new SimpleTutorialDialogViewModel();

        private CopperTutorialForEditFootprintDialog()
        {
            // Must run first: the named canvases used below are assigned during
            // InitializeComponent.
            InitializeComponent();

            var ja_image = "SimpleTutorialDialog/Image/ja_copper_tutolial_for_editfootprint.png";
            var en_image = "SimpleTutorialDialog/Image/en_copper_tutolial_for_editfootprint.png";
            var ja_link = "Help/help/selection_footprint.html?org=renrano-release#footprint_of_the_editfootprint";
            var en_link = "Help/help/selection_footprint.html?org=renrano-release#footprint_of_the_editfootprint";

            _vm.Current = LM.CurrentCulture == "ja" ? ja_image : en_image;
            _vm.Link = LM.CurrentCulture == "ja" ? ja_link : en_link;

            // Every culture but "ja", for example "en" or "de", shows the en canvas.
            if (LM.CurrentCulture != "ja")
            {
                this.cltcanvas_en.Visibility = Visibility.Visible;
            }
            else
            {
                this.ctlcanvas_ja.Visibility = Visibility.Visible;
            }

            DataContext = _vm;

        }

        private void CommandBinding_Close(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }
    }
}
