/*
 * Sheet object for a panel: for one source layer it collects objects from each PCB data core the
 * panel includes, using the base per-PCB lookup, and flattens them into one array. Cloning builds
 * a new panel sheet object from the same panel, preview core and option, and carries over the
 * current source layers.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;

namespace Renrano.UserControlLibrary
{
    public class PanelSheetObject : PcbSheetObject
    {
        protected IPanelDataCore _panel;

        /// <summary>
        /// The panel goes to the base as its data core and is also kept typed as IPanelDataCore for
        /// the include lookup.
        /// </summary>
        public PanelSheetObject(IPanelDataCore panel, IPCBDataCoreInfo preview_core, ImportFileLayerOption import_file_layer_option) : base(panel, preview_core, import_file_layer_option)
        {
            this._panel = panel;
        }

        protected override IEnumerable<AbstractData> _get_objects(ILayerWithInnerType source_layer)
        {
            ILayerWithInnerType layer = source_layer;
            // Included objects that are not IPCBDataCore become null here and are skipped.
            return Enumerable.ToArray(Enumerable.SelectMany(Enumerable.Where(Enumerable.Select(((IGetablePanelIncludeObjects)this._panel).GetPanelIncludeObjects(), delegate(Pair<string, IPCBDataCoreInfo> a)
            {
                return a.Type2 as IPCBDataCore;
            }), (IPCBDataCore pcb) => pcb != null), (IPCBDataCore pcb) => this._get_objects(pcb, layer)));
        }

        /// <summary>
        /// The clone is given the same _source_layers value as this instance.
        /// </summary>
        internal override PcbSheetObject GetClone()
        {
            return new PanelSheetObject(this._panel, this._preview_core, this._import_file_layer_option)
            {
                _source_layers = this._source_layers
            };
        }
    }
}
