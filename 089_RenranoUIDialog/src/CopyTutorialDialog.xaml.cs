/*
 * Shows a tutorial dialog that picks its content key, its link and one of two canvases by whether
 * the current culture is Japanese, then binds the view model as the data context. Window size and
 * position are not saved, and the view model's do-not-show flag is exposed through the dialog.
 */
using System.Windows.Input;

using Renrano.Interface.UI.Dialog;
using Renrano.Type;

namespace Renrano.UI.Dialog {
    public partial class CopyTutorialDialog : ICopyTutorialDialog {

        /// <summary>
        /// The constructor is private, so this factory is the only way to get an instance.
        /// </summary>
        public static CopyTutorialDialog Create()
            => new CopyTutorialDialog();

        protected override bool IsSaveWindowSize
            => false;

        protected override bool IsSaveWindowPosition
            => false;

        /// <summary>
        /// Reads and writes the view model's value directly, so the bound checkbox and any caller
        /// share one flag.
        /// </summary>
        public bool DonotShowThisAgain {
            get => viewModel.DonotShowThisAgain;
            set => viewModel.DonotShowThisAgain = value;
        }

        private readonly SimpleTutorialDialogViewModel viewModel = new SimpleTutorialDialogViewModel();

        private CopyTutorialDialog() {

            InitializeComponent();

            var current = "copy";
            var current2 = "copy2";
            var link = "https://renrano.net/course/PCB/senario/copy.html";
            var link2 = "https://renrano.net/course/PCB/senario/copy2.html";

            // Japanese gets the first key and link, and every other culture gets the second pair.
            viewModel.Current = LM.CurrentCulture == Locales.Japanese ? current : current2;
            viewModel.Link = LM.CurrentCulture == Locales.Japanese ? link : link2;

            if (LM.CurrentCulture == Locales.Japanese) {
                ctlcanvas_ja.Visibility = System.Windows.Visibility.Visible;
            } else {
                cltcanvas_en.Visibility = System.Windows.Visibility.Visible;
            }

            // Set after the view model is filled so bindings see the chosen key and link on first
            // load.
            DataContext = viewModel;

        }

        private void CommandBinding_Close(object sender, ExecutedRoutedEventArgs e)
            => Close();

    }
}
