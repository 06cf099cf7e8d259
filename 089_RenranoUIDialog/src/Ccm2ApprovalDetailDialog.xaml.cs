/*
 * Tracks one approval-detail window in a static field and reuses it for new request ids instead of
 * opening another. DoOpen either restores and activates the tracked window or makes it visible
 * again, then switches its view model to the requested id; if no window is tracked it builds and
 * shows a new one. Closing the window disposes it and clears the static field, so the next DoOpen
 * builds a fresh window. ChangeRequstId assigns the new view model before it disposes the old one.
 */
using System;
using System.Windows.Input;
using Renrano.Utility.Wpf;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Win32;
using Renrano.UI.Dialog.PartsObjects;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
  public partial class Ccm2ApprovalDetailDialog : RenranoWindow, IDisposable, ICcm2ApprovalDetailDialog
  {
    #region static //////////

    /// <summary>
    /// Shared by all the static helpers, and null when no window is tracked. DoOpen sets it, and
    /// both DoClose and OnClosed clear it.
    /// </summary>
    protected static Ccm2ApprovalDetailDialog _shownDialog = null;

    public static Ccm2ApprovalDetailDialog GetInstance()
    {
      return _shownDialog;
    }

    public static bool CanOpen()
    {
      // The answer depends only on the Parts.UseCcm2IO flag, not on whether a window already
      // exists.
      return Parts.UseCcm2IO;
    }

    public static void DoOpen(int request_id)
    {
      // Any exception thrown while opening or switching the request is swallowed, so the caller
      // gets no sign that it failed.
      try
      {
        if (null != _shownDialog)
        {
          if (_shownDialog.IsVisible)
          {
            _shownDialog.WindowState = WindowState.Normal;
            _shownDialog.Activate();
          }
          else
          {
            // A tracked but collapsed window is shown again instead of being rebuilt, so its
            // window state is kept.
            Ccm2ApprovalDetailDialog.SetVisibility(true);
          }
          // This runs in both branches, so a reused window always shows the requested id. Passing
          // the id it already shows does nothing.
          _shownDialog.ChangeRequstId(request_id);
        }
        else
        {
          _shownDialog = new Ccm2ApprovalDetailDialog(request_id);
          _shownDialog.ShowEx();
        }
      }
      catch
      {
      }
    }

    public static void DoClose()
    {
      if (null != _shownDialog)
      {
        _shownDialog.Close();
      }
      _shownDialog = null;
    }

    public static void SetVisibility(bool visible)
    {
      if (null != _shownDialog)
      {
        _shownDialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
      }
    }

    /// <summary>
    /// Gives three results: null when no window is tracked, false when one is tracked but not
    /// shown, and true only when it is shown with Visibility.Visible.
    /// </summary>
    public static bool? GetVisibility()
    {
      if (null != _shownDialog)
      {
        if (_shownDialog.IsVisible)
        {
          return _shownDialog.Visibility == Visibility.Visible;
        }
        else
        {
          return false;
        }
      }
      else
      {
        return null;
      }
    }

    #endregion //////////

    public Ccm2ApprovalDetailDialog(int request_id)
    {
      this.InitializeComponent();

      {
        var data_context = new Ccm2ApprovalDetailDialogViewModel(request_id);
        this.DataContext = data_context;
      }

      // With no owner, the window is not minimized or closed along with any other window.
      this.Owner = null;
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
      this.SafeDispose();

      // Clearing the field after a user close lets the next DoOpen create a new window instead of
      // touching a disposed one.
      _shownDialog = null;
    }

    public override bool DoOk()
    {
      return false;
    }

    public void ChangeRequstId(int request_id)
    {
      if (DataContext is Ccm2ApprovalDetailDialogViewModel view)
      {
        // Asking again for the current id keeps the existing view model and its loaded state.
        if (view.QBrowserRequestId == request_id)
        {
          return;
        }
      }

      // dispose request
      var dc = this.DataContext;
      // change request
      this.DataContext = new Ccm2ApprovalDetailDialogViewModel(request_id);
      // The old model is disposed only after the bindings have moved to the new one.
      dc.SafeDispose(true);
    }


    private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }
    private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
    {
      DialogResult = true;
    }

    private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }
    private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
    {
      this.Close();
    }
  }
}
