using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of the one-page tutorial dialogs (copper, copy, copy/move repeatedly, delete route): the image
    /// shown, the sample project it links to, and the "do not show this again" choice that the command reads back
    /// after the dialog closes.
    /// </summary>
    public class SimpleTutorialDialogViewModel : ViewModelBase
    {
        private string _current;
        private string _link;
        private bool _donot_show_this_again;

        /// <summary>The tutorial image (a resource path of the current culture).</summary>
        public string Current { get => _current; set => SetProperty(ref _current, value); }

        /// <summary>The sample project the tutorial opens.</summary>
        public string Link { get => _link; set => SetProperty(ref _link, value); }

        /// <summary>True when the user asked not to see the tutorial again.</summary>
        public bool DonotShowThisAgain { get => _donot_show_this_again; set => SetProperty(ref _donot_show_this_again, value); }
    }
}
