/*
 * Gathers footprint layer-change requests sent through the messenger during a section's lifetime
 * and applies them all when the section is disposed. Receive keeps only the latest target layer
 * and mirror type per footprint. Dispose runs ChangeFootprintLayerCommand on each one inside a
 * single multi-entry command section. It then adds a handle for every object the commands
 * produced, using a lazy selection-change section.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;

using System.Linq;


using static Renrano.Interface.Manager.IPCBDataCore;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// フットプリントの層変更時の処理をまとめたもの
    /// </summary>
    public class LayerChangeFootprintsSection : IDisposable
    {
        private Interface.Manager.IPCBDataCore _core;

        /// <summary>
        /// Keyed by footprint instance, so a second message for the same footprint replaces the
        /// first instead of queuing a second move.
        /// </summary>
        private Dictionary<FootPrint, (int, FootprintLayerChangeMessage.MirrorType)> _changed_footprints;
        /// <summary>
        /// Without a core, Dispose changes footprints in place, with no command section, history or
        /// selection handles.
        /// </summary>
        public LayerChangeFootprintsSection()
        {
            _changed_footprints = new Dictionary<FootPrint, (int, FootprintLayerChangeMessage.MirrorType)>();
            Messenger.Default.Register<FootprintLayerChangeMessage>(this, Receive);
        }
        public LayerChangeFootprintsSection(Interface.Manager.IPCBDataCore core)
        {
            _core = core;
            _changed_footprints = new Dictionary<FootPrint, (int, FootprintLayerChangeMessage.MirrorType)>();
            Messenger.Default.Register<FootprintLayerChangeMessage>(this, Receive);
        }

        public void Dispose()
        {
            // Using a null expression is allowed in C#, so the no-core path simply skips the
            // command section.
            using (_core?.CreateSection_SheetMultiEntryCommand())
            {
                var selected_footprints_id = new HashSet<int>();
                var changeFootprintCommand = new DetailCommand.ChangeFootprintLayerCommand(_core);
                // Looping over a copy of the keys means Receive can write to the dictionary while
                // commands run without invalidating the loop.
                foreach (var footprint in _changed_footprints.Keys.ToArray())
                {
                    var (change_layer, mirror_type) = _changed_footprints[footprint];
                    var new_id = changeFootprintCommand.Execute(footprint, change_layer, mirror_type);
                    // Only the core path yields IDs; the in-place path returns null and adds
                    // nothing.
                    if (new_id != null) selected_footprints_id.Add(new_id.Value);
                }

                // Objects missing from the data manager are skipped, and the lazy section groups
                // the handle additions into one selection change.
                if (_core != null)
                using (_core?.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                foreach (var id in selected_footprints_id.Select(p => _core.DataManager.Objects[p]).Where(p => p != null))
                {
                    _core.TempDataManager.AddHandle(id);
                }
            }
        }

        private void Receive(FootprintLayerChangeMessage p)
        {
            var @sender = p.Sender as FootPrint;
            if (@sender == null) return;
            var target_layer = (int)p.Target;
            // Only top or bottom targets are recorded; any other layer number is ignored.
            if (!AbstractLayer.IsTopOrBottomLayer(target_layer)) return;

            _changed_footprints[@sender] = (target_layer, p.Type);
        }
    }
}
