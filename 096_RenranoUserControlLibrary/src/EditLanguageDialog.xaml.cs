/*
 * Lets the user preview and edit translations of another window's visible text. The constructor
 * walks every FrameworkElement under that window and wraps each in a StringAccesser. It groups the
 * ones with non-empty text by that text, pairs each group with the LanguageTable row whose
 * Japanese column matches it, and keeps unmatched groups aside to be added as new rows. Choosing a
 * language writes the Japanese, English or Chinese column into every paired element. Closing
 * writes Japanese back and stores the chosen mode in a static field for the next dialog, and OK
 * saves the table only when a text edit was flagged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UserControlLibrary
{
    public partial class EditLanguageDialog : RenranoWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// Reads and writes the displayed string of one element by testing its type in a fixed
        /// order. Window is tested before ContentControl so that its Title is used rather than its
        /// Content. HeaderedContentControl and GridViewColumnHeader are ContentControls too, so
        /// they must also come first to reach Header and the header content.
        /// </summary>
        public class StringAccesser : INotifyPropertyChanged
        {
            protected FrameworkElement _control;

            public StringAccesser(FrameworkElement control)
            {
                _control = control;
            }

            private string ContentToString(object obj)
            {
                // Non-string content, such as a nested panel, reads as empty text, so the
                // constructor skips such elements.
                if (!(obj is string))
                    return string.Empty;
                return obj.ToStringOrEmpty();
            }

            private object GetValue()
            {
                if (_control is Window)
                    return (_control as Window).Title;
                else if (_control is ListViewItemEx)
                    return (_control as ListViewItemEx).Content;
                else if (_control is TextBlock)
                    return (_control as TextBlock).Text;
                else if (_control is GridViewColumnHeader)
                    return (_control as GridViewColumnHeader).Content;
                else if (_control is HeaderedContentControl)
                    return (_control as HeaderedContentControl).Header;
                else if (_control is ContentControl)
                    return (_control as ContentControl).Content;
                // Elements of none of the listed types have no text and are never collected.
                return null;
            }

            /// <summary>
            /// Uses the same type order as GetValue. For an element of none of these types, the set
            /// is silently ignored.
            /// </summary>
            private void SetValue(string value)
            {
                if (_control is Window)
                    (_control as Window).Title = value.ToStringOrEmpty();
                else if (_control is ListViewItemEx)
                    (_control as ListViewItemEx).Content = value;
                else if (_control is TextBlock)
                    (_control as TextBlock).Text = value;
                else if (_control is GridViewColumnHeader)
                    (_control as GridViewColumnHeader).Content = value;
                else if (_control is HeaderedContentControl)
                    (_control as HeaderedContentControl).Header = value;
                else if (_control is ContentControl)
                    (_control as ContentControl).Content = value;
            }

            public string Text
            {
                get { return ContentToString(GetValue()); }
                set { SetValue(value); }
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// Static, so the last chosen language survives between dialog instances: it is restored in
        /// the constructor and saved in OnClosing.
        /// </summary>
        private static int LanguageModeIndex = 0;
        private LanguageTable ObjectTable = new LanguageTable();
        private ObservableCollection<NotifyPair<LanguageRow, List<StringAccesser>>> ObjectAccesserCollection;
        private SafetyNewDictionary<string, List<StringAccesser>> NotFoundObjectAccesserDictionary;
        private GridViewSortHelper Sorter;
        /// <summary>
        /// Set by TextChanged and read only by the OK handler to decide whether to overwrite the
        /// table.
        /// </summary>
        private bool IsAnyChanged = false;

        public EditLanguageDialog(Window window)
        {
            InitializeComponent();

            // Handlers are wired before the combo's index is set below, so that assignment can
            // already trigger a language switch.
            Eventlisner();
            var not_found_dictionary = new SafetyNewDictionary<string, List<StringAccesser>>();

            #region - Analyze View Element -

            // Every descendant is wrapped, but only those showing text are kept. Example: two
            // buttons both showing "Save" end up in one list under the key "Save".
            foreach (var element in window.GetDescendantsByType<FrameworkElement>())
            {
                var accesser = new StringAccesser(element);
                if (!(accesser is null) && !string.IsNullOrEmpty(accesser.Text))
                {
                    not_found_dictionary[accesser.Text].Add(accesser);
                }
            }

            #endregion
            ObjectAccesserCollection = new ObservableCollection<NotifyPair<LanguageRow, List<StringAccesser>>>();
            foreach (var row in ObjectTable)
            {
                var accesser_list = new List<StringAccesser>();
                // Matching is on exact Japanese text. Matched groups are removed, so at the end
                // the dictionary holds only text that no row knows.
                if (not_found_dictionary.ContainsKey(row.Japanese))
                {
                    accesser_list.AddRange(not_found_dictionary[row.Japanese]);
                    not_found_dictionary.Remove(row.Japanese);
                }
                // Rows with no matching element are still added, with an empty list; the filter
                // hides them unless ShowAllWords is on.
                ObjectAccesserCollection.Add(new NotifyPair<LanguageRow, List<StringAccesser>>(row, accesser_list));
            }

            NotFoundObjectAccesserDictionary = not_found_dictionary;

            //Add Button Visibility Update
            if (NotFoundObjectAccesserDictionary.Keys.Count > 0)
            {
                // The Add button is shown only when some window text matched no row.
                ctlAdd.Visibility = Visibility.Visible;
            }

            ctlList.ItemsSource = ObjectAccesserCollection;
            // If this index differs from the current selection, the handler wired earlier applies
            // the remembered language at once.
            ctlLanguageMode.SelectedIndex = LanguageModeIndex;
            this.DataContext = this;
            // Runs after ItemsSource is set, so the filter and sorter attach to the default view
            // of the bound collection.
            Initalize();
        }

        private void Initalize()
        {
            var viewSource = CollectionViewSource.GetDefaultView(ObjectAccesserCollection);
            viewSource.Filter = item =>
            {
                var src = item as NotifyPair<LanguageRow, List<StringAccesser>>;
                // A row counts as shown only if it drives at least one element, unless
                // ShowAllWords asks for every row.
                if (!ShowAllWords && src.Type2.Count == 0)
                    return false;
                return true;
            };
            Sorter = new GridViewSortHelper(ctlList);
            Sorter.AutoRegistHandler();
        }

        private void ReFilter()
        {
            var viewsource = CollectionViewSource.GetDefaultView(ObjectAccesserCollection);
            // Refresh re-runs the filter above over the whole collection.
            viewsource.Refresh();
        }

        private void AddNotFoundLanguagesToTable()
        {
            #region - Add NotFound -

            foreach (var str in NotFoundObjectAccesserDictionary.Keys)
            {
                // Each unmatched text becomes a new row built from that string and is paired with
                // the elements that show it.
                var row = new LanguageRow(str);
                ObjectTable.Add(row);
                ObjectAccesserCollection.Add(new NotifyPair<LanguageRow, List<StringAccesser>>(row, NotFoundObjectAccesserDictionary[str]));
            }
            #endregion
            // Clearing and collapsing the button means a second click cannot add the same rows
            // twice.
            NotFoundObjectAccesserDictionary.Clear();
            ctlAdd.Visibility = Visibility.Collapsed;
            ReFilter();
        }

        private void ctlLanguageMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeLanguageMode();
        }

        private void ChangeLanguageMode()
        {
            var index = ctlLanguageMode.SelectedIndex;
            // Index 0, 1 and 2 select the Japanese, English and Chinese columns. Any other index,
            // such as -1 when nothing is selected, changes nothing.
            switch (index)
            {
                case 0:
                    foreach (var pair in ObjectAccesserCollection)
                        foreach (var accesser in pair.Type2)
                            accesser.Text = pair.Type1.Japanese;
                    break;

                case 1:
                    foreach (var pair in ObjectAccesserCollection)
                        foreach (var accesser in pair.Type2)
                            accesser.Text = pair.Type1.English;
                    break;

                case 2:
                    foreach (var pair in ObjectAccesserCollection)
                        foreach (var accesser in pair.Type2)
                            accesser.Text = pair.Type1.Chinese;
                    break;

                default:
                    break;
            }
        }


        private void Eventlisner()
        {
            ctlOk.Click += ctlOk_Click;
            ctlCancel.Click += (a, b) => DoCancel();
            ctlAdd.Click += (a, b) => AddNotFoundLanguagesToTable();
            ctlLanguageMode.SelectionChanged += ctlLanguageMode_SelectionChanged;
            // Refresh re-applies the current language, for example after a translation cell has
            // been edited in the list.
            ctlRefresh.Click += (a, b) => ChangeLanguageMode();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // The mode is saved before the revert below, so the next dialog reopens in the
            // language chosen here.
            LanguageModeIndex = ctlLanguageMode.SelectedIndex;
            //Revert By Japanese
            foreach (var pair in ObjectAccesserCollection)
                foreach (var accesser in pair.Type2)
                    accesser.Text = pair.Type1.Japanese;
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e)
        {
            // The table is written only when a text box reported an edit.
            if (IsAnyChanged)
                ObjectTable.Overwrite();
            DoOk();
        }

        /// <summary>
        /// Not attached in Eventlisner; any TextChanged routed here marks the table as changed for
        /// the OK handler.
        /// </summary>
        public void TextChanged(object sender, TextChangedEventArgs e)
        {
            IsAnyChanged = true;
        }

        /// <summary>
        /// The property's name as a constant, matching the name sent in change notifications.
        /// </summary>
        public const string ShowAllWordsProperty = nameof(EditLanguageDialog.ShowAllWords);
        private bool _show_all_words;
        public bool ShowAllWords
        {
            get => _show_all_words;
            set
            {
                // An unchanged value returns early, so no notification is sent and the view is not
                // re-filtered.
                if (value == _show_all_words)
                    return;
                _show_all_words = value;
                OnPropertyChanged(nameof(ShowAllWords));
                ReFilter();
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new(propertyName));
    }
}
