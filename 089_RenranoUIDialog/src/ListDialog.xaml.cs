/*
 * Shows a list of strings, optionally pre-filtered by a predicate, in a sortable grid view where
 * the user picks one or more items. A text box narrows the visible rows through a SearchEngine
 * filter on the collection's default view, applied on Enter or when the box loses focus. OK,
 * Cancel and double-click are wired in code. OK and double-click both go through DoApplyOk, which
 * enforces an exact selection count once SetSelectCount has been called.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// ListDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class ListDialog : RenranoWindow, IListDialog
  {
    ObservableCollection<string> stringList;
    /// <summary>
    /// 項目リスト
    /// </summary>
    public ObservableCollection<string> Strings { get => stringList; private set => stringList = value; }
    /// <summary>
    /// 選択された項目
    /// </summary>
    public IEnumerable<string> Selecteds
    {
      // Lazy: each enumeration reads the list control's selection at that moment and converts each
      // item with ToStringOrEmpty.
      get
      {
        foreach (var item in ctlList.SelectedItems)
          yield return item.ToStringOrEmpty();
      }
    }

    GridViewSortHelper sortHelper;

    public ListDialog(IEnumerable<string> strings)
      : this(strings, null) { }

    /// <summary>
    /// 必ず選択する項目数
    /// </summary>
    private int? selectCount;

    public ListDialog(IEnumerable<string> strings, System.Func<string, bool> isOkFilter)
    {
      InitializeComponent();

      sortHelper = new GridViewSortHelper(ctlList);
      sortHelper.AutoRegistHandler();

      Strings = new ObservableCollection<string>();
      // A null filter keeps every string; otherwise only the strings it accepts are added, in
      // input order.
      foreach (var s in strings)
        if (isOkFilter == null || isOkFilter(s))
          Strings.Add(s);

      ctlList.SelectedIndex = 0;

      _add_eventlisner();

      DataContext = this;
    }

    /// <summary>
    /// Returns false without calling the base, so the only path to base.DoOk is DoApplyOk after its
    /// count check.
    /// </summary>
    public override bool DoOk()
    {
      return false;
    }

    public bool DoApplyOk()
    {

      // Example: after SetSelectCount(2), selecting three rows shows the message and returns
      // false, keeping the window open; with no count set, any selection is accepted.
      if (selectCount != null && selectCount != Selecteds.CountOrZero())
        MessageDialog.Show(Renrano_.Message(LM.Message.SelectionCountMustBe, selectCount), MessageDialog_CaptionType.Information);
      else
        return base.DoOk();

      return false;
    }

    string lastFilterText = "";

    #region 詳細フィルター

    /// <summary>
    /// 選択する個数を指定する
    /// </summary>
    /// <param name="select_count">指定する数 この数以外では決定できなくなる</param>
    public void SetSelectCount(int select_count)
    {
      selectCount = select_count;
      // A count of 1 restricts the control to single selection; any other count allows extended
      // selection, and the exact count is checked only on OK.
      ctlList.SelectionMode = selectCount == 1 ? System.Windows.Controls.SelectionMode.Single : System.Windows.Controls.SelectionMode.Extended;
    }

    private void _add_eventlisner()
    {
      ctlOk.Click += (a, b) => DoApplyOk();
      ctlCancel.Click += (a, b) => DoCancel();
      ctlList.MouseDoubleClick += (a, b) => DoApplyOk();

      ctlFilter.KeyDown += _ctlfilter_keydown;
      ctlFilter.LostFocus += _ctlfilter_lostfocus;
    }

    private void _ctlfilter_lostfocus(object sender, RoutedEventArgs e)
    {
      _dofilter();
    }

    private void _ctlfilter_keydown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Return)
        _dofilter();
    }

    private void _dofilter()
    {
      // Skips the work when the text is unchanged since the last run, so repeated Enter presses or
      // focus loss do not rebuild the filter.
      if (ctlFilter.Text != lastFilterText)
      {
        // Empty text is replaced with ".*" in the box itself, and that value is what
        // lastFilterText then records.
        if (String_.IsEmpty(ctlFilter.Text))
          ctlFilter.Text = ".*";

        searchEngine = new SearchEngine(ctlFilter.Text, false, true, false);

        var collv = System.Windows.Data.CollectionViewSource.GetDefaultView(Strings);

        // Filtering acts on the default view of Strings, not on the collection, so Strings itself
        // keeps every item.
        if (collv != null)
          collv.Filter = _text_filter;
      }

      lastFilterText = ctlFilter.Text;
    }

    SearchEngine searchEngine;
    private bool _text_filter(object item)
    {
      var str = item as string;
      if (str != null)
      {
        // Non-string and empty items are always hidden; the rest show only when the current search
        // engine reports a hit.
        if (!str.IsEmpty() && searchEngine.IsHit(str))
          return true;
      }

      return false;
    }
    #endregion
  }
}
