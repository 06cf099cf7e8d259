/*
 * WPF dialog driven by a PcbImageUpdateViewModel built from the target images and the data core:
 * the OK command sets DialogResult to true and the Cancel command closes the window.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

#nullable disable
namespace Renrano.UI.Dialog;

public partial class SchUpdatePcbImageDialog : 
  RenranoWindow,
  IDisposable,
  ISchUpdatePcbImageDialog,
  IDialog,
  IFactoryProduct
{
  private PcbImageUpdateViewModel viewModel;

  public SchUpdatePcbImageDialog(IEnumerable<PCBImage> target_images, IDataCore sch)
  {
    // The view model is set as DataContext before InitializeComponent so bindings find it while
    // the markup loads.
    this.DataContext = (object) (this.viewModel = new PcbImageUpdateViewModel(target_images, sch));
    this.InitializeComponent();
    this.viewModel.OKCommand.Subscribe(_ => this.DialogResult = new bool?(true));
    this.viewModel.CancelCommand.Subscribe(_ => this.Close());
  }

  public override bool DoOk() => false;

  /// <summary>
  /// Disposes the view model and clears DataContext so bindings drop their references to it.
  /// </summary>
  void IDisposable.Dispose()
  {
    this.viewModel.Dispose();
    this.viewModel = (PcbImageUpdateViewModel) null;
    this.DataContext = (object) null;
  }

  bool? IDialog.DialogResult
  {
    get => this.DialogResult;
    set => this.DialogResult = value;
  }
}
