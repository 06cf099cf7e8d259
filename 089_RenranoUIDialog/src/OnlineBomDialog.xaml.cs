/*
 * Code-behind for the online BOM window. It creates the OnlineBomViewModel as DataContext, copies
 * the tab control's selected index into the view model's SelectedPanel, and on dispose saves
 * settings before releasing the view model. After the first render, it checks whether part numbers
 * are missing; if so, it disables every panel and shows a warning listing the part-number
 * attribute of each visible site.
 */
using System;
using System.Linq;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Extension;
using Renrano.Type;
using System.IO;
using Path=Renrano.Utility.IO.Path;
using Renrano.Utility.Debug;
using Renrano.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Renrano.Utility;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// OnlineBomDialog.xaml の相互作用ロジック
  /// </summary>
  public partial
  class OnlineBomDialog
    : RenranoWindow
    , IDisposable
    , IDialog
    , IOnlineBomDialog
  {
    OnlineBomViewModel
    vm;

    public
    OnlineBomDialog()
    {
      InitializeComponent();

      DataContext
        = vm
        = new OnlineBomViewModel();

      ctlTabControl.SelectionChanged += ctlTabControl_SelectionChanged;
    }

    void
    ctlTabControl_SelectionChanged(
      object
      sender,
      SelectionChangedEventArgs
      e
      )
    {
      if (vm == null) { return; }
      // The tab index is used directly as an index into Panels. An out-of-range index, such as -1
      // when no tab is selected, clears SelectedPanel.
      if ((0 <= ctlTabControl.SelectedIndex)
        && (vm.Panels.Count > ctlTabControl.SelectedIndex)
        )
      {
        vm.SelectedPanel = vm.Panels[ctlTabControl.SelectedIndex];
      }
      else
      {
        vm.SelectedPanel = null;
      }
    }

    void
    IDisposable
    .Dispose()
    {
      // Settings are saved before the view model is disposed. Setting vm to null makes the
      // selection handler return early and makes a second Dispose skip this block.
      if (vm != null)
      {
        vm.SaveSetting();
        vm.SafeDispose(true);
        vm = null;
      }
      DataContext = null;
    }

    bool?
    IDialog
    .DialogResult
    {
      get
      {
        return base.DialogResult;
      }
      set
      {
        base.DialogResult = value;
      }
    }

    void
    CommandBinding_CanCancel(
      object
      sender,
      System.Windows.Input.CanExecuteRoutedEventArgs
      e
      )
    {
      e.CanExecute = true;
    }

    void
    CommandBinding_DoCancel(
      object
      sender,
      System.Windows.Input.ExecutedRoutedEventArgs
      e
      )
    {
      DoCancel();
    }

    protected
    override
    void
    OnContentRendered(
      EventArgs
      e
      )
    {
      base.OnContentRendered(e);
      // Only the first row of the mixed panel is checked. If it has any site part number, or the
      // list is empty, no warning appears.
      var mcnt = vm.MixedBomPanelViewModel.BomDatas.Count();
      {
        if (1 <= mcnt)
        {
          bool is_need = true;
          {
            var b1 = vm.MixedBomPanelViewModel.BomDatas.FirstOrDefault();
            if (b1 != null)
            {
              is_need = !b1.IsAnySite;
            }
          }
          if (is_need)
          {
            {
              // The view model and all five site panels, plus the mixed panel, stay disabled after
              // the warning is dismissed.
              vm.IsEnabled = false;
              vm.MixedBomPanelViewModel.IsEnabled = false;
              vm.ChipOneBomPanelViewModel.IsEnabled = false;
              vm.DigiKeyBomPanelViewModel.IsEnabled = false;
              vm.RSBomPanelViewModel.IsEnabled = false;
              vm.MouserBomPanelViewModel.IsEnabled = false;
              vm.CoreStaffBomPanelViewModel.IsEnabled = false;
            }
            {
              var msg = Renrano_.Message(LM.Message.OnlineBom_PartNumberNotSet);
              // Each visible site panel adds one tab-indented line naming the part-number
              // attribute it needs.
              if (vm.ChipOneBomPanelViewModel.IsVisible)
              {
                msg += String_.F("\n\t{0}", ((QType)DefinitionedAttribute.Chip1Stop_Part_Number).ToDescription());
              }
              if (vm.DigiKeyBomPanelViewModel.IsVisible)
              {
                msg += String_.F("\n\t{0}", ((QType)DefinitionedAttribute.Digi_Key_Part_Number).ToDescription());
              }
              if (vm.RSBomPanelViewModel.IsVisible)
              {
                msg += String_.F("\n\t{0}", ((QType)DefinitionedAttribute.RS_Components_Part_Number).ToDescription());
              }
              if (vm.MouserBomPanelViewModel.IsVisible)
              {
                msg += String_.F("\n\t{0}", ((QType)DefinitionedAttribute.Mouser_Part_Number).ToDescription());
              }
              if (vm.CoreStaffBomPanelViewModel.IsVisible)
              {
                msg += String_.F("\n\t{0}", ((QType)DefinitionedAttribute.CoreStaff_Part_Number).ToDescription());
              }
              // The UI thread pauses for 300 milliseconds before the warning dialog is shown.
              System.Threading.Thread.Sleep(300);
              MessageDialog.Show(msg, MessageDialog_CaptionType.Warning);
            }
          }
        }
      }
    }
  }
}
