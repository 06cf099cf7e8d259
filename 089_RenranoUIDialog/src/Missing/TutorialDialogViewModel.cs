using System.Collections.Generic;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of the start-up tutorial dialog (TutorialDialog): the panels and their links for the current culture,
    /// the panel shown with its link, whether the "do not show again" choice is offered, and that choice, which the
    /// dialog stores in the cache when it is disposed.
    /// </summary>
    public class TutorialDialogViewModel : ViewModelBase
    {
        private List<string> _panels;
        private List<string> _links;
        private string _current;
        private string _link;
        private bool _is_visible_continue;
        private bool? _is_continue_checked;

        /// <summary>The tutorial panels in display order.</summary>
        public List<string> Panels { get => _panels; set => SetProperty(ref _panels, value); }

        /// <summary>The link of each panel, at the panel's index.</summary>
        public List<string> Links { get => _links; set => SetProperty(ref _links, value); }

        /// <summary>The panel shown.</summary>
        public string Current { get => _current; set => SetProperty(ref _current, value); }

        /// <summary>The link of the panel shown.</summary>
        public string Link { get => _link; set => SetProperty(ref _link, value); }

        /// <summary>True when the "do not show again" check box is offered.</summary>
        public bool IsVisibleContinue { get => _is_visible_continue; set => SetProperty(ref _is_visible_continue, value); }

        /// <summary>The "do not show again" choice; only true is stored.</summary>
        public bool? IsContinueChecked { get => _is_continue_checked; set => SetProperty(ref _is_continue_checked, value); }
    }
}
