/*
 * Keeps a set of entity ids as the current selection and mirrors it as highlights in the active TV
 * view. AppendSelect and RemoveSelect update the set first and pass only the ids that actually
 * changed to OnSelected, which toggles their highlight. ClearSelectionSet unhighlights every
 * stored id, notifies subscribers and empties the set. PanToHighlighted shifts the active view
 * onto the center of the selection's combined extents. Each public change ends with an invalidate
 * request on the shared context so the display redraws.
 */
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.TV_VisualizeTools;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Kernel = QUALENIX.Kernel;

namespace Renrano.QualenixVisualize.Shared
{
    public class SelectionService : IDisposable
    {
        private readonly QualenixVisualizeContext context;
        /// <summary>
        /// Backing delegate for SelectionSetCleared; the accessors below replace it atomically, and
        /// ClearSelectionSet invokes it.
        /// </summary>
        private Action selectionSetCleared;

        // 選択セットとして扱うエンティティID群
        private readonly HashSet<OdTvEntityId> highlightedIds = new HashSet<OdTvEntityId>();

        // 選択セット変更通知（表示側の再評価用）
        public event Action SelectionSetCleared
        {
            // Lock-free subscribe: combine the handler into a snapshot and publish it only if the
            // field still holds that snapshot, retrying otherwise, so concurrent subscriptions
            // never overwrite each other.
            add
            {
                Action originalValue;
                Action comparand;
                Action newValue;
                do
                {
                    originalValue = this.selectionSetCleared;
                    comparand = originalValue;
                    newValue = (Action)Delegate.Combine(comparand, value);
                }
                while (Interlocked.CompareExchange(ref this.selectionSetCleared, newValue, comparand) != comparand);
            }
            remove
            {
                Action originalValue;
                Action comparand;
                Action newValue;
                do
                {
                    originalValue = this.selectionSetCleared;
                    comparand = originalValue;
                    newValue = (Action)Delegate.Remove(comparand, value);
                }
                while (Interlocked.CompareExchange(ref this.selectionSetCleared, newValue, comparand) != comparand);
            }
        }

        /// <summary>
        /// 現在の選択セット（読み取り専用）
        /// </summary>
        public IReadOnlyCollection<OdTvEntityId> HighlightedEntityIds => highlightedIds;

        internal SelectionService(QualenixVisualizeContext context)
        {
            this.context = context;
        }

        public void ClearSelectionSet()
        {
            // Without a device or an extended view the method returns early, leaving both the
            // stored ids and their highlights in place.
            if (context.TvDeviceId == null || context.TvDeviceId.isNull())
            { return; }

            var exView = context.ActiveTvExtendedView;
            if (exView == null)
            { return; }

            using (new MemoryTransactionScope())
            {
                var view = exView.getViewId().openObject(OdTv_OpenMode.kForWrite);
                if (view == null)
                { return; }

                // 既知のIDのハイライトを解除
                foreach (var id in this.highlightedIds)
                {
                    if (id == null)
                        continue;
                    view.highlight(id, new OdTvSubItemPath(), false);
                }

                // 選択セットが空でなかったら
                if (highlightedIds.Any())
                {
                    // Raised only when something was selected, and before the set is emptied, so
                    // handlers still see the old ids in HighlightedEntityIds.
                    selectionSetCleared?.Invoke();
                }
                this.highlightedIds.Clear();
                context.OnInvalidateRequest();
            }
        }

        public void AppendSelect(params OdTvEntityId[] entity_ids)
        {
            // 選択セットに追加する
            var newIds = new List<OdTvEntityId>();
            foreach (var entity_id in entity_ids)
            {
                if (entity_id == null)
                { continue; }

                // HashSet.Add returns false for ids already selected, including repeats within the
                // same call, so each id is highlighted once; e.g. (A, B, A) with A already
                // selected highlights only B.
                if (!highlightedIds.Add(entity_id))
                {
                    // 既存は除外
                    continue;
                }
                newIds.Add(entity_id);
            }

            // Runs even when no id was new; the empty array just loops over nothing, and a redraw
            // is still requested.
            OnSelected(true, newIds.ToArray());
            context.OnInvalidateRequest();
        }

        public void RemoveSelect(params OdTvEntityId[] entity_ids)
        {
            // 選択セットから削除する
            var removedIds = new List<OdTvEntityId>();
            foreach (var entity_id in entity_ids)
            {
                if (entity_id == null)
                { continue; }

                // Ids not in the set are skipped, so only ids that really were selected get
                // unhighlighted.
                if (!highlightedIds.Remove(entity_id))
                {
                    continue;
                }
                removedIds.Add(entity_id);
            }

            OnSelected(false, removedIds.ToArray());
            context.OnInvalidateRequest();
        }

        /// <summary>
        /// Toggles the whole-entity highlight (empty sub-item path) of each id on the active view;
        /// if that view cannot be opened, the screen stays unchanged although the caller has
        /// already updated the set.
        /// </summary>
        private void OnSelected(bool highlight, params OdTvEntityId[] entity_ids)
        {
            // 対象のハイライトを切り替える
            using (new MemoryTransactionScope())
            {
                var tvGsView = context?.ActiveTvViewId?.openObject(OdTv_OpenMode.kForWrite);
                if (tvGsView == null)
                { return; }
                foreach (var entity_id in entity_ids)
                {
                    tvGsView.highlight(entity_id, new OdTvSubItemPath(), highlight);
                }
            }
        }

        public void PanToHighlighted()
        {
            if (this.highlightedIds == null || this.highlightedIds.Count == 0)
            { return; }

            using (new MemoryTransactionScope())
            {
                bool hasAny = false;
                // Min starts at the largest and max at the smallest double, so the first valid
                // extents replace both outright.
                var min = new Kernel.TD_RootIntegrated.OdGePoint3d(double.MaxValue, double.MaxValue, double.MaxValue);
                var max = new Kernel.TD_RootIntegrated.OdGePoint3d(double.MinValue, double.MinValue, double.MinValue);

                foreach (var id in this.highlightedIds)
                {
                    if (id.IsNull())
                        continue;

                    var traits = id.openAsTraitsObject();
                    if (traits == null)
                        continue;

                    var exts = new Kernel.TD_RootIntegrated.OdGeExtents3d();
                    // Entities that cannot be opened or report no extents are skipped; if none
                    // succeeds, hasAny stays false and the view is left alone.
                    if (traits.getExtents(exts) != OdTvResult.tvOk)
                        continue;

                    var bmin = exts.minPoint();
                    var bmax = exts.maxPoint();

                    min = new Kernel.TD_RootIntegrated.OdGePoint3d(
                        Math.Min(min.x, bmin.x),
                        Math.Min(min.y, bmin.y),
                        Math.Min(min.z, bmin.z));

                    max = new Kernel.TD_RootIntegrated.OdGePoint3d(
                        Math.Max(max.x, bmax.x),
                        Math.Max(max.y, bmax.y),
                        Math.Max(max.z, bmax.z));

                    hasAny = true;
                }

                if (!hasAny)
                { return; }
                // Center of the combined box; e.g. boxes (0,0,0)-(2,2,2) and (4,0,0)-(6,2,2) give
                // min (0,0,0), max (6,2,2), center (3,1,1).
                var center = new Kernel.TD_RootIntegrated.OdGePoint3d(
                    (min.x + max.x) * 0.5,
                    (min.y + max.y) * 0.5,
                    (min.z + max.z) * 0.5);

                var viewId = this.context.ActiveTvViewId;
                PanView(viewId, center);
            }
            context.OnInvalidateRequest();
        }

        // 平行移動のみ
        private void PanView(OdTvGsViewId viewId, Kernel.TD_RootIntegrated.OdGePoint3d newTarget)
        {
            if (viewId.IsNull())
            { return; }

            using (new MemoryTransactionScope())
            {
                var view = viewId.openObject(OdTv_OpenMode.kForWrite);

                var target = view.target();
                var position = view.position();

                var delta = new Kernel.TD_RootIntegrated.OdGeVector3d(
                    newTarget.x - target.x,
                    newTarget.y - target.y,
                    newTarget.z - target.z);

                // Position moves by the same delta as the target, so the viewing direction and eye
                // distance stay the same; e.g. target (0,0,0), position (0,0,10), new target
                // (3,1,1) gives position (3,1,11).
                var newPosition = new Kernel.TD_RootIntegrated.OdGePoint3d(
                    position.x + delta.x,
                    position.y + delta.y,
                    position.z + delta.z);

                // Reusing the up vector and the field width and height keeps orientation and zoom,
                // so the change is a pure pan.
                view.setView(
                    newPosition,
                    newTarget,
                    view.upVector(),
                    view.fieldWidth(),
                    view.fieldHeight());
            }
        }

        // 破棄
        public void Dispose()
        {
            // Only empties the stored ids; highlights already drawn and subscribed handlers stay
            // as they are.
            highlightedIds.Clear();
        }
    }
}
