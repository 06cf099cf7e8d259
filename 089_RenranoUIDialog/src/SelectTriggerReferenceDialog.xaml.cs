/*
 * Shows a filterable multi-select list of reference names backed by ReferenceSelectionViewModel.
 * Each FilterText change builds a new SearchEngine and reinstalls the collection view filter. The
 * filter lets every name through when the text matches the wildcard string from StringTable, and
 * otherwise asks the engine about each name. List selection feeds SelectedReferences, which
 * enables OK. OK, double-click and Cancel close the window through the base class, and
 * SelectReferences returns the chosen names as a set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Windows.Input;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    using RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

    /// <summary>
    /// リファレンスを選択するダイアログです
    /// </summary>
    public partial class SelectTriggerReferenceDialog : RenranoWindow, IDisposable, ISelectTriggerReferenceDialog
    {
        private ReferenceSelectionViewModel _viewModel;

        private SearchEngine _searchEngine;

        public HashSet<string> SelectReferences
        {
            // Converts the current selection array to a set on each read, so repeated names
            // collapse into one.
            get { return _viewModel.SelectedReferences.Value.ToHashSet(); }
        }


        public SelectTriggerReferenceDialog(IEnumerable<string> candidate_references)
        {
            InitializeComponent();

            _viewModel = new ReferenceSelectionViewModel(candidate_references);

            _viewModel.FilterText.Subscribe(_ => _do_filter());

            _viewModel.OKCommand.Subscribe(_ => base.DoOk());

            _viewModel.CancelCommand.Subscribe(_ => this.DoCancel());

            base.DataContext = _viewModel;
        }

        void System.IDisposable.Dispose()
        {
            base.DataContext = null;

            if (_viewModel is not null)
            {
                _viewModel.SafeDispose();
                _viewModel = null;
            }

            this.DeepDispose();
        }


        public override bool DoOk()
        {
            return false;
        }


        // 絞り込みを行う
        private void _do_filter()
        {
            // The default view is the one the list shows, so its Filter decides which candidates
            // appear.
            var cv = CollectionViewSource.GetDefaultView(_viewModel.CandidateReferences);

            if (cv is not null)
            {
                // 空白ならクリアしてから処理する
                if (_viewModel.FilterText.Value.IsEmpty())
                {
                    _viewModel.FilterText.Value = StringTable.GetString(21532);
                }

                // A new engine for each change keeps IsHit in step with the text just entered.
                _searchEngine = new SearchEngine(_viewModel.FilterText.Value, false, true, false);

                // Assigning Filter makes the view run _is_filter again over every candidate.
                cv.Filter = _is_filter;
            }
        }

        private void _event_selection_changed(object sender, SelectionChangedEventArgs e)
        {
            _viewModel.SelectedReferences.Value = ctlReferences.SelectedItems.OfType<string>().ToArray();
        }

        private void _event_mouse_doubleclick(object sender, MouseButtonEventArgs e)
        {
            // A double-click confirms only when OK is enabled, that is, when at least one
            // reference is selected.
            if (_viewModel.OKCommand.CanExecute())
            {
                _viewModel.OKCommand.Execute();
            }
        }


        private bool _is_filter(object item)
        {
            if (item is string reference_name)
            {
                if (_is_wild_card_only(_viewModel.FilterText.Value))
                {
                    return true;
                }
                else
                {
                    return _searchEngine.IsHit(reference_name);
                }
            }

            // Items that are not strings are always hidden.
            return false;
        }

        private bool _is_wild_card_only(string filter_text)
        {
            return filter_text == StringTable.GetString(21530);
        }
    }
}
