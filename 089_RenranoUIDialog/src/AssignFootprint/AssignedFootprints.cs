/*
 * Holds the footprints assigned to one pin and keeps two selections in step: ActiveFootprintInfo
 * over the Footprints collection and ActiveFootprintForSpreadGrid over the grid's item wrappers.
 * The constructor fills Footprints, builds the grid list from it and picks the active entry by
 * path. It then wires subscriptions that copy a selection from one side to the other, matched by
 * path; each handler returns early when both sides already agree, which stops the two from
 * re-triggering each other. Changes to Footprints rebuild the grid list later on the WPF
 * dispatcher and restore the selection there. IsPinMatched is recomputed whenever the active
 * footprint changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog.AssignFootprint {
  /// <summary>
  /// List of footprints assigned to the pin, with the one currently selected.
  /// </summary>
  public class AssignedFootprints:AbstractReactivePropertyViewModel, IEnumerable<AssignedFootprintInfo> {
    #region Bindable properties

    /// <summary>
    /// Its items are AssignedFootprintItem wrappers, which _set_footprints2 recreates on each
    /// rebuild, so this class matches them to Footprints entries by path rather than by reference.
    /// </summary>
    private AssignedFootprintItemCollection _displayFileList;
    /// <summary>
    /// Footprints displayed in the spread grid
    /// </summary>
    public AssignedFootprintItemCollection FootprintsForSpreadGrid {
      get => _displayFileList;
      set => _displayFileList = value;
    }

    /// <summary>
    /// Currently selected footprint for Spread Grid
    /// </summary>
    public ReactiveProperty<AssignedFootprintItem> ActiveFootprintForSpreadGrid { get; private set; }

    /// <summary>
    /// List of footprints which connected to selected pin.
    /// </summary>
    public ReactiveProperty<ReactiveCollection<AssignedFootprintInfo>> Footprints { get; private set; }

    /// <summary>
    /// Currently selected footprint
    /// </summary>
    public ReactiveProperty<AssignedFootprintInfo> ActiveFootprintInfo { get; private set; }

    /// <summary>
    /// Flag if matched Pin name and signature
    /// </summary>
    public ReactiveProperty<bool> IsPinMatched { get; private set; }

    #endregion Bindable properties

    /// <summary>
    /// Set once in the constructor; _set_matched_pin compares it with the active footprint's
    /// signature and GetParentPinSignature returns it.
    /// </summary>
    private string _parent_pin_signature;

    #region Construction

    /// <summary>
    /// Constractor
    /// </summary>
    /// <param name="footprints"></param>
    public AssignedFootprints(IFootprintAssignedProvider footprints, string pin_signature) {
      // Footprints and the other reactive properties must already exist here, because
      // _create_property is what creates them.
      _parent_pin_signature = pin_signature;

      // Footprints initiarize
      var assigned_pathes = footprints.AssignedFootprints.Select(footprint => new AssignedFootprintInfo(footprint)).ToArray();
      // These adds happen before the CollectionChanged handler is attached below, so the initial
      // fill schedules no grid rebuild.
      foreach (var path in assigned_pathes) {
        Footprints.Value.Add(path);
      }

      Path select_path = footprints.GetActivePath();

      FootprintsForSpreadGrid = new AssignedFootprintItemCollection(Footprints.Value);
      // Stays null when no assigned footprint has the provider's active path.
      ActiveFootprintInfo.Value = Footprints.Value.Where(footprint => footprint.FootprintPath.Value == select_path).FirstOrDefault();

      // Footprint watcher
      Footprints.Value.CollectionChanged += _set_footprints2;

      // Footprint watcher 2
      ActiveFootprintInfo.Subscribe(_ => { _set_matched_pin(); });

      // Footprint watcher 3
      ActiveFootprintInfo.Subscribe(next => _set_active_footprint_item(next));

      // Display footprint watcher
      ActiveFootprintForSpreadGrid.Subscribe(next => _set_active_footprint_info(next));
    }

    /// <summary>
    /// Runs when the grid selection changes. The early return, which also covers both sides being
    /// null, keeps the reverse subscription from looping. When no entry has the grid item's path,
    /// ActiveFootprintInfo becomes null.
    /// </summary>
    private void _set_active_footprint_info(AssignedFootprintItem next) {
      if (ActiveFootprintInfo.Value?.FootprintPath.Value == next?.GetPath())
        return;

      ActiveFootprintInfo.Value = Footprints.Value.Where(footprint => footprint.FootprintPath.Value == next?.GetPath()).FirstOrDefault();
    }

    /// <summary>
    /// Mirror of _set_active_footprint_info. It looks up the grid item whose path equals the active
    /// footprint's path and returns early when they already match.
    /// </summary>
    private void _set_active_footprint_item(AssignedFootprintInfo next) {
      if ((ActiveFootprintForSpreadGrid.Value == null ? (string)null : ActiveFootprintForSpreadGrid.Value.GetPath()) == next?.FootprintPath.Value)
        return;

      ActiveFootprintForSpreadGrid.Value = FootprintsForSpreadGrid.Where(footprint => footprint.GetPath() == ActiveFootprintInfo?.Value?.FootprintPath?.Value).FirstOrDefault();
    }

    /// <summary>
    /// Deferred to Render priority, so the selected path is read when the rebuild runs, not when
    /// the collection changed. Several changes in one turn each queue their own rebuild.
    /// </summary>
    private void _set_footprints2(object sender, NotifyCollectionChangedEventArgs e) {
      Application.Current.Dispatcher.BeginInvoke(
          DispatcherPriority.Render, 
          new Action(() => {
            string current_path = this.ActiveFootprintInfo.Value?.FootprintPath.Value;
            this.FootprintsForSpreadGrid.Clear();
            this.FootprintsForSpreadGrid.AddRange(this.Footprints.Value.Select(a => new AssignedFootprintItem(a)));
            // Example: after ClearAssign then AssignFootprint(x), the active path counts as empty.
            // The rebuild selects the first grid item, x, and the grid subscription then makes x
            // the ActiveFootprintInfo.
            if (!current_path.IsEmpty()) {
              var selected_footprint = this.FootprintsForSpreadGrid.FirstOrDefault(x => x.GetPath() == current_path);
              this.ActiveFootprintForSpreadGrid.Value = selected_footprint;
            }
            else {
              this.ActiveFootprintForSpreadGrid.Value = this.FootprintsForSpreadGrid.FirstOrDefault();
            }
          }));
    }

    #endregion Construction

    #region Method

    /// <summary>
    /// Clear assigned footprints
    /// </summary>
    public void ClearAssign() {
      // The grid is not cleared here; the change only queues a dispatcher rebuild.
      Footprints.Value.Clear();
      ActiveFootprintInfo.Value = null;
    }

    /// <summary>
    /// Assign footprint with footprint information
    /// </summary>
    /// <param name="assigned_footprint"></param>
    public void AssignFootprint(AssignedFootprintInfo assigned_footprint) {
      Footprints.Value.Add(assigned_footprint);
    }

    /// <summary>
    /// Set footprint as selected
    /// </summary>
    /// <param name="path"></param>
    public void SetActiveFootprint(string path) {
      // The loop does not break, so if paths repeat, the last match wins. With no match, the
      // active footprint is left as it was.
      foreach (var footprint in Footprints.Value) {
        if (footprint.FootprintPath.Value != path)
          continue;

        ActiveFootprintInfo.Value = footprint;
      }
    }

    /// <summary>
    /// Return Pin signature which selected pin in MainEditor.
    /// </summary>
    /// <returns></returns>
    public string GetParentPinSignature() {
      return _parent_pin_signature;
    }

    #endregion Method

    #region IEnumerable<AssignedFootprintInfo> メンバ

    public IEnumerator<AssignedFootprintInfo> GetEnumerator() {
      // Enumerates the live collection, so changing it during iteration fails as for any
      // ReactiveCollection.
      return Footprints.Value.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return Footprints.Value.GetEnumerator();
    }

    #endregion

    #region Other

    private void _set_matched_pin() {
      // With no active footprint, the comparison is against null, so the result is true only when
      // the stored signature is null too.
      IsPinMatched.Value = _parent_pin_signature == ActiveFootprintInfo.Value?.GetPinSignature();
    }

    protected override void _create_property() {
      // Each property is added to _cd through AddTo; Footprints starts with an empty collection so
      // the constructor can add to it directly.
      Footprints = new ReactiveProperty<ReactiveCollection<AssignedFootprintInfo>>(new ReactiveCollection<AssignedFootprintInfo>())
                 .AddTo(this._cd);

      ActiveFootprintInfo = new ReactiveProperty<AssignedFootprintInfo>()
                          .AddTo(this._cd);

      ActiveFootprintForSpreadGrid = new ReactiveProperty<AssignedFootprintItem>()
                                   .AddTo(this._cd);

      IsPinMatched = new ReactiveProperty<bool>()
                   .AddTo(this._cd);
    }

    protected override void _create_command() {
    }

    #endregion
  } // AssignedFootprints
} // namespace Renrano
