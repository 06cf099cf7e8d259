/*
 * Turns the drill holes of the boards placed in a panel into polygon outlines for the sheet. For
 * each board in the panel, every drill ID is looked up in that board's object store. The drill's
 * clearance outline then becomes a polygon, which is placed on the default destination layer.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Collection;

namespace Renrano.UserControlLibrary
{
	public class PanelSheetObjectWithNcDrill : PanelSheetObject
	{
		public PanelSheetObjectWithNcDrill(IPanelDataCore panel, IPCBDataCoreInfo preview_core, ImportFileLayerOption import_file_layer_option) : base(panel, preview_core, import_file_layer_option)
		{

		}

		internal override PcbSheetObject GetClone()
		{
			return new PanelSheetObjectWithNcDrill(_panel, _preview_core, _import_file_layer_option)
			{
				_source_layers = _source_layers,
			};
		}

		protected override IEnumerable<AbstractData> _get_objects(ILayerWithInnerType source_layer)
		{
			// Panel entries whose Type2 is not a board core are dropped, and ToArray runs the
			// whole conversion once, at call time.
			return 
				((IGetablePanelIncludeObjects)_panel)
				.GetPanelIncludeObjects()
				.Select(a => a.Type2 as IPCBDataCore)
				.Where(a => a != null)
				.SelectMany<IPCBDataCore, AbstractData>(
				pcb =>
				{
					var aid = pcb;
					return
						from id in aid.DataManager.Objects.AllDrillIDs
						select aid.DataManager.Objects[id]
						into drill
						select _to_polygon(drill);
				}
				).ToArray();
		}

		private AbstractData _to_polygon(AbstractData drill)
		{
			Vectors v = drill.GetClearanceVectors(drill.SharedLayer);
			// The polygon starts on the drill's own layer and type, and is moved to the default
			// destination layer below.
			Polygon ret = new Polygon(drill.SharedLayer, drill.SharedLayerType);
			ret.PathVertexes = new RaiseEventList<AbstractPathVertex>((IEnumerable<AbstractPathVertex>)v.ToPathVertex(true));
			ret.SharedLayer = _default_dest_layer.Layer;
			ret.SharedLayerType = _default_dest_layer.LayerType;
			return ret;
		}
	}
}
