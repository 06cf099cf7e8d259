/*
 * Lets the user pick an alternative for a part. On OK it copies the selected path, and whether the
 * selected latest object is approved, from the view model into read-only properties that the
 * caller reads, then sets DialogResult to true. The view model's QBrowserPushCommand also triggers
 * the OK routed command, but only when the running application implements IRenranoApplication.
 * Cancel, whether from the binding or from DoCancel, sets DialogResult to false.
 */
using System;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Data.IO;
using System.Windows.Controls;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Type;
using Renrano.Win32;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
  public partial class Ccm2ChangeAlternativePartsDialog : RenranoWindow, IDisposable, ICcm2ChangeAlternativePartsDialog
  {

    public string SelectedPath { private set; get; }
    public bool IsApprovedLatest { private set; get; }

    private Ccm2ChangeAlternativePartsDialogViewModel _viewModel;

    public Ccm2ChangeAlternativePartsDialog(int parts_id)
    {
      this.InitializeComponent();

      var viewModel = new Ccm2ChangeAlternativePartsDialogViewModel(parts_id)
      {
        QBrowserPushCommand = new RelayCommand<Utf8JsonToken>((token) =>
        {
          if (!(System.Windows.Application.Current is IRenranoApplication))
            return;

          PartsObjects.Commands.OK.Execute(null, this);
        })
      };

      DataContext = _viewModel = viewModel;
    }

    void IDisposable.Dispose()
    {
      this.DataContext.SafeDispose(true);
      this.DataContext = null;
      this.DeepDispose();
    }

    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed(e);
      this.SafeDispose(false);
    }

    public override bool DoOk()
    {
      return false;
    }

    public override bool DoCancel()
    {
      // Cancel goes through the routed Cancel command, so the same binding handler sets
      // DialogResult to false. DoCancel itself returns false.
      PartsObjects.Commands.Cancel.Execute(null, this);
      return false;
    }

    protected virtual void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
    {
      // An early return leaves CanExecute at false, its default. OK stays disabled until a view
      // model exists and the selected path is not empty.
      if (_viewModel == null)
        return;
      if (_viewModel.SelectedPath.IsEmpty())
        return;

      e.CanExecute = true;
    }
    private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
    {
      {
        string path = _viewModel.SelectedPath;
        // The results are copied onto the window so the caller reads them from the dialog, not
        // from the view model.
        this.SelectedPath = path;
      }
      {
        bool is_approve = _viewModel.SelectedLatest.IsApprovedLatest();
        this.IsApprovedLatest = is_approve;
      }
      DialogResult = true;
    }

    private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }
    private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
    {
      DialogResult = false;
    }
  }
}
