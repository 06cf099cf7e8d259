/*
 * Hosts the link-library settings window, with a LinkLibrarySettingViewModel built from the
 * project manager as its DataContext. Every public property reads through to that view model, so
 * callers get the user's choices after the window closes. The OK and Cancel commands are
 * subscribed in the constructor and set DialogResult, which ends a modal dialog; DoOk and DoCancel
 * go through those same commands. When the current data core has no selected symbols, the
 * selected-symbol update option is removed before binding.
 */
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// LinkLibraryDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class LinkLibraryDialog : RenranoWindow, ILinkLibraryDialog, IDisposable
  {
    IProjectManager projectManager;
    LinkLibrarySettingViewModel viewModel;

    /// <summary>
    /// 除外参照リスト
    /// </summary>
    public HashSet<string> ExcludeRefs => viewModel.ExcludeRefs.Where(a => a.IsEnable).Select(a => a.Reference).ToHashSet();

    /// <summary>
    /// 除外参照のヘッダを検索するか，末尾を検索するか
    /// </summary>
    public bool SelectedExcludeRefHead => viewModel.SelectedExcludeRefHead.Value;

    /// <summary>
    /// フットプリントの割り当は保持するか？
    /// </summary>
    public bool SelectedIsKeepFootprintAssign => viewModel.SelectedIsKeepFootprintAssign.Value;

    /// <summary>
    /// ピン属性は保持するか？
    /// </summary>
    public bool SelectedIsKeepPinAttribute => viewModel.SelectedIsKeepPinAttribute.Value;

    /// <summary>
    /// 更新範囲
    /// </summary>
    public string SelectedUpdateArea
    {
      get { return viewModel.SelectedUpdateArea.Value; }
      set { viewModel.SelectedUpdateArea.Value = value; }
    }

    /// <summary>
    /// 属性を更新するか？
    /// </summary>
    public bool SelectedUpdateAttribute => viewModel.SelectedUpdateAttribute.Value;

    /// <summary>
    /// シンボルを更新するか？
    /// </summary>
    public bool SelectedUpdateSymbol => viewModel.SelectedUpdateSymbol.Value;

    public Ccm2LinkAttribute SelectedLinkKey => viewModel.SelectedLinkKey.Value;
    public ObservableCollection<string> UpdateAreas => viewModel.UpdateAreas;

    /// <summary>
    /// Returns an empty string rather than the stored attribute whenever mapping is switched off.
    /// </summary>
    public string SelectedMappingAttribute => viewModel.UseMappingAttribute.Value ?
      viewModel.SelectedMappingAttribute.Value : string.Empty;

    public LinkLibraryDialog(IProjectManager project)
    {
      InitializeComponent();

      projectManager = project;
      viewModel = new LinkLibrarySettingViewModel(project);

      viewModel.OKCommand.Subscribe(_do_ok);
      viewModel.CancelCommand.Subscribe(_do_cancel);

      if (project.ParentWindow != null)
      {
        var window = project.ParentWindow.CurrentDataCore;
        // The selected-symbol option is removed only when a current data core exists and its
        // selection holds zero symbols; with no parent window or data core, every option stays.
        if (window != null && window.TempDataManager.SelectedObjects.SymbolValues.Count() == 0)
        {
          viewModel.UpdateAreas.Remove(Renrano_.Message(LM.String.UpdateSelectedSymbol));
          // If the removed option was the one selected, this falls back to the first remaining
          // option, or null when the list is now empty.
          if (!viewModel.UpdateAreas.Contains(viewModel.SelectedUpdateArea.Value))
            viewModel.SelectedUpdateArea.Value = viewModel.UpdateAreas.FirstOrDefault();
        }
      }

      DataContext = viewModel;
    }

    void IDisposable.Dispose()
    {
      // DataContext is cleared before DeepDispose, so bindings no longer point at the view model
      // while it is torn down.
      DataContext = null;
      this.DeepDispose();
    }

    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed(e);
    }

    private void _vm_propertychanged(object sender, PropertyChangedEventArgs e) { }

    private void _selected_references_changed(object sender, SelectionChangedEventArgs e)
    {
      // Runs on every selection change in the reference list; items that are not
      // BomReferenceItemBase are dropped, and a fresh array replaces the view model's value.
      viewModel.SelectedReferences.Value = ctlReferences.SelectedItems.OfType<BomReferenceItemBase>().ToArray();
    }

    private void _do_ok()
    {
      DialogResult = true;
    }

    private void _do_cancel()
    {
      DialogResult = false;
    }

    public override bool DoOk()
    {
      // Returns false instead of calling the base implementation; the window closes through
      // DialogResult, which _do_ok sets when the command fires.
      viewModel.OKCommand.Execute();
      return false;
    }

    public override bool DoCancel()
    {
      // Mirrors DoOk: _do_cancel sets DialogResult to false through the command subscription.
      viewModel.CancelCommand.Execute();
      return false;
    }

  }
}
