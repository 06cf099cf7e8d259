/*
 * Holds the state of a paged how-to dialog: a list of panel keys, a parallel list of titles, the
 * key and title now shown, and flags for the continue checkbox and the panel switch. PrevCommand
 * and NextCommand move Current through Panels by position and copy the title at the same position
 * from Titles, so the two lists must be kept in the same order. Each property setter goes through
 * the base class Set helper.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
    public class HowToDialogViewModel : ObservableObject
    {
        public const string PanelsPropertyName = nameof(Panels);
        private List<string> panels = new List<string>();
        public List<string> Panels
        {
            get { return panels; }
            set { Set(ref panels, value); }
        }

        public const string TitlesPropertyName = nameof(Titles);
        private List<string> titles = new List<string>();
        public List<string> Titles
        {
            get { return titles; }
            set { Set(ref titles, value); }
        }

        public const string TitlePropertyName = nameof(Title);
        private string title = "";
        public string Title
        {
            get { return title; }
            set { Set(ref title, value); }
        }

        public const string CurrentPropertyName = nameof(Current);
        private string current = "";
        public string? Current
        {
            get { return current; }
            set { Set(ref current, value); }
        }

        public const string IsContinueCheckedPropertyName = nameof(IsContinueChecked);
        private bool? isContinueChecked = false;
        public bool? IsContinueChecked
        {
            get { return isContinueChecked; }
            set { Set(ref isContinueChecked, value); }
        }

        public const string IsVisibleContinuePropertyName = nameof(IsVisibleContinue);
        private bool isVisibleContinue = false;
        public bool IsVisibleContinue
        {
            get { return isVisibleContinue; }
            set { Set(ref isVisibleContinue, value); }
        }

        public const string IsVisiblePanelSwitchPropertyName = nameof(IsVisiblePanelSwitch);
        private bool isVisiblePanelSwitch = false;
        public bool IsVisiblePanelSwitch
        {
            get { return isVisiblePanelSwitch; }
            set { Set(ref isVisiblePanelSwitch, value); }
        }

        private RelayCommand? prevCommand;
        public RelayCommand PrevCommand
        {
            get
            {
                // The command is created on first read and reused after that. It steps back one
                // position, and if At yields null, Current and Title keep their values. It is
                // enabled only while Current sits past the first panel: with Panels [a, b, c] and
                // Current b, the index is 1, so Prev moves to a.
                return prevCommand ??= new RelayCommand(() =>
                {
                    var ci = Panels.IndexOf(Current ?? "");
                    Current = Panels.At(ci - 1) ?? Current;

                    Title = Titles.At(ci - 1) ?? Title;
                }, () => -1 < Panels.IndexOf(Current ?? "") && 0 < Panels.IndexOf(Current ?? ""));
            }
        }

        private RelayCommand? nextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                // The command is enabled while Current's index is below the last one. A Current
                // that is not in Panels gives index -1, so when any panels exist, Next moves to
                // the first one (index 0). With Panels [a, b, c] and Current c, index 2 is not
                // below 2, so Next is disabled.
                return nextCommand ??= new RelayCommand(() =>
                {
                    var ci = Panels.IndexOf(Current ?? "");
                    Current = Panels.At(ci + 1) ?? Current;

                    Title = Titles.At(ci + 1) ?? Title;
                }, () => Panels.IndexOf(Current ?? "") < Panels.Count - 1);
            }
        }
    }
}
