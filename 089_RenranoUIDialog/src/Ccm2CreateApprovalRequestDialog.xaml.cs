/*
 * Creates approval requests for parts, symbols and footprints identified by CCM ids. Input is
 * either a single id with its subtype or three lists of ids. Both constructors go through
 * _create_view_model, which chooses the cache callback and subscribes to the view model's
 * request-created and cancel events. When requests are created, each returned id is resolved to
 * its latest CCM object, their QIDs go to the cache callback, and DialogResult is set to true. A
 * null response only closes the window. Closing always runs Dispose.
 */
using Prism.Events;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.CCM2;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Dialog
{
  public partial class Ccm2CreateApprovalRequestDialog : RenranoWindow, IDisposable, ICcm2CreateApprovalRequestDialog
  {
    private Ccm2CreateApprovalRequestDialogViewModel _viewModel;

    /// <summary>
    /// Receives the QIDs of the latest objects after creation. It defaults to _update_ccm_cache
    /// when no callback is given.
    /// </summary>
    private Action<IEnumerable<string>> _update_cache;

    public Ccm2CreateApprovalRequestDialog(int ccm_id, Renrano.Data.IO.Parts.Header.SubTypes type)
    {
      this.InitializeComponent();
      // The single id becomes a one-element array in the list for its subtype, and the other two
      // lists are empty.
      var (partsIds, symbolIds, footprintIds) = this._dispatch_ccmdids(ccm_id, type);
      this._create_view_model(partsIds, symbolIds, footprintIds, new Action<IEnumerable<string>>(_update_ccm_cache));
      this.DataContext = this._viewModel;
    }

    public Ccm2CreateApprovalRequestDialog(IEnumerable<int> parts_ccm_ids, IEnumerable<int> symbol_ccm_ids, IEnumerable<int> footprint_ccm_ids, Action<IEnumerable<string>> update_cache = null)
    {
      this.InitializeComponent();
      this._create_view_model(parts_ccm_ids, symbol_ccm_ids, footprint_ccm_ids, update_cache);
      this.DataContext = this._viewModel;
    }

    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed(e);
      // Every close disposes the window and its view model. Dispose is also public and can be
      // called directly.
      this.Dispose();
    }

    public override bool DoOk()
    {
      return false;
    }

    public void Dispose()
    {
      this.DeepDispose();
      this._viewModel.SafeDispose(false);
      this._viewModel = (Ccm2CreateApprovalRequestDialogViewModel) null;
      // DataContext is cleared so the bindings release the disposed view model.
      this.DataContext = (object) null;
    }

    private void _create_view_model(IEnumerable<int> parts_ccm_ids, IEnumerable<int> symbol_ccm_ids, IEnumerable<int> footprint_ccm_ids, Action<IEnumerable<string>> update_cache = null)
    {
      if (update_cache != null)
        this._update_cache = update_cache;
      else
        this._update_cache = new Action<IEnumerable<string>>(this._update_ccm_cache);
      this._viewModel = new Ccm2CreateApprovalRequestDialogViewModel(parts_ccm_ids, symbol_ccm_ids, footprint_ccm_ids);
      // Created requests lead to the lookup and caching below. Cancel only closes the window and
      // leaves DialogResult unset.
      this._viewModel.RequestCreatedCommand.Subscribe<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObjects>((Action<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObjects>) (res => this._event_request_created_command(res)));
      this._viewModel.CancelCommand.Subscribe<object>((Action<object>) (_ => this.Close()));
    }

    private (int[] parts, int[] symbols, int[] footprints) _dispatch_ccmdids(int ccm_id, Renrano.Data.IO.Parts.Header.SubTypes type)
    {
      // The arrays start empty, not null, so a subtype that no case handles gives three empty
      // lists. For example, symbols with id 42 gives ([], [42], []).
      int[] a = new int[0], b = new int[0], c = new int[0];
      switch (type)
      {
        case Renrano.Data.IO.Parts.Header.SubTypes.libraries:
          a = new int[1] { ccm_id };
          break;
        case Renrano.Data.IO.Parts.Header.SubTypes.symbols:
          b = new int[1] { ccm_id };
          break;
        case Renrano.Data.IO.Parts.Header.SubTypes.foot_prints:
          c = new int[1] { ccm_id };
          break;
      }
      
      return (a, b, c);
    }

    private void _update_ccm_cache(IEnumerable<string> qids)
    {
      // Calls Helper.Peek and then API.Touches with the QIDs, inside a fresh progress section and
      // a navigator that are both disposed when done.
      using (ProgressNavigator.CreateSection_FreshProgress())
      {
        using (ProgressNavigator.CreateNavigator())
        {
          Renrano.Soap.CCM.Helper.Peek();
          Renrano.Soap.CCM.API.Touches(qids);
        }
      }
    }

    private void _event_request_created_command(QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObjects response)
    {
      // A null response closes the window without setting DialogResult, so the caller gets no true
      // result.
      if (null == response)
      {
        this.Close();
      }
      else
      {
        List<Renrano.Soap.CCM.Ccm2ObjectLatest> latests = new List<Renrano.Soap.CCM.Ccm2ObjectLatest>();
        // Each object's id is read with .Value. Lookups run once per object in a fixed order:
        // parts, then symbols, then footprints.
        latests.AddRange(response.Parts.Select<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObject, Renrano.Soap.CCM.Ccm2ObjectLatest>((Func<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObject, Renrano.Soap.CCM.Ccm2ObjectLatest>) (p => Renrano.Soap.CCM.API.AtLatestObject(p.Id.Value, Renrano.Soap.CCM.ObjectType.Part, true))));
        latests.AddRange(response.Symbols.Select<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObject, Renrano.Soap.CCM.Ccm2ObjectLatest>((Func<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObject, Renrano.Soap.CCM.Ccm2ObjectLatest>) (p => Renrano.Soap.CCM.API.AtLatestObject(p.Id.Value, Renrano.Soap.CCM.ObjectType.Symbol, true))));
        latests.AddRange(response.Footprints.Select<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObject, Renrano.Soap.CCM.Ccm2ObjectLatest>((Func<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObject, Renrano.Soap.CCM.Ccm2ObjectLatest>) (p => Renrano.Soap.CCM.API.AtLatestObject(p.Id.Value, Renrano.Soap.CCM.ObjectType.Footprint, true))));
        // The QIDs are collected into an array before the callback runs, so it receives a finished
        // list, not a deferred query.
        this._update_cache?.Invoke(latests.Select<Renrano.Soap.CCM.Ccm2ObjectLatest, string>((Func<Renrano.Soap.CCM.Ccm2ObjectLatest, string>) (latest => latest.QID)).ToArray<string>());
        // Setting DialogResult on a modal window closes it, and OnClosed then disposes it.
        this.DialogResult = new bool?(true);
      }
    }
  }
}
