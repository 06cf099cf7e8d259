/*
 * Exposes the manufacturing-clearance part of a PCB manufacturing rule check and works out which
 * layers it covers and what kind of clearance a drawn item falls under. Silk, resist and board
 * targets come from the rule's layer sets and are kept only when the layer stack has that layer.
 * Copper targets are built directly. GetManufacturingClearanceType tests an item against these
 * target layers in a fixed order, and the first category that matches decides the result.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

using System.Collections.Generic;
using System;
using System.Linq;

namespace Renrano.Data.PCB
{
	public class PcbMrcManufacturingClearanceRuleCheckSetting : PcbMrcRuleCheckSetting, IManufacturingClearanceRuleCheckSetting
	{
		public PcbMrcManufacturingClearanceRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBManufacturingRule mrc_rule, LayerStack layer_setting)
			: base(active_setting, mrc_rule, layer_setting) { }

		public IEnumerable<ManufacturingClearanceRuleClearance> Clearances => _mrc_rule.ManufacturingClearance.Clearance;

		public bool CheckSameFootprint => _mrc_rule.ManufacturingClearance.CheckSameFootprint;

		public bool CheckWithinWindow => _mrc_rule.Check.Options.CheckWithinWindow;

		public ManufacturingClearanceRule.QuickAccesser CreateAccesser() => this._mrc_rule.ManufacturingClearance.CreateAccesser();

		/// <summary>
		/// The bit type of the requested type picks the branch. For silk, resist and board, an
		/// entry is kept only if its layer number equals layer_number and the layer stack reports
		/// that layer and type as existing. Only silk entries carry IsCheckShape through. A type
		/// that reaches none of the cases gives an empty array.
		/// </summary>
		public override IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(PCBMrcTargetLayerType type, int layer_number)
		{
			switch (type.ToBitType())
			{
				case PCBMrcTargetLayerType.BitType.Silk:
					return _mrc_rule.ManufacturingClearance.SilkLayerSets.Where(a => a.LayerNo == layer_number)
						.Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
						.Select(a => new PcbMrcTargetlayer(type, a.LayerNo, a.LayerType, a.IsCheckShape));
				case PCBMrcTargetLayerType.BitType.Resist:
					return _mrc_rule.ManufacturingClearance.RegistLayerSets.Where(a => a.LayerNo == layer_number)
						.Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
						.Select(a => new PcbMrcTargetlayer(type, a.LayerNo, a.LayerType));
				case PCBMrcTargetLayerType.BitType.Board:
					return _mrc_rule.ManufacturingClearance.BoardLayerSets.Where(a => a.LayerNo == layer_number)
						.Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
						.Select(a => new PcbMrcTargetlayer(type, a.LayerNo, a.LayerType));
				case PCBMrcTargetLayerType.BitType.Copper:
					// Copper skips both the rule's layer sets and the layer-stack check, so it
					// always yields exactly one layer, of type "Electric", for whatever number is
					// passed.
					return new[] { new PcbMrcTargetlayer(PCBMrcTargetLayerType.Copper, layer_number, "Electric") };
			}

			return new PcbMrcTargetlayer[0];
		}

		/// <summary>
		/// Queries layer numbers 1 and 255 for every category, and also 0 for board only; targets
		/// on any other layer number are not produced here.
		/// </summary>
		public IEnumerable<IPcbMrcTargetLayer> GetAllTargetLayers()
		{
			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Silk, 1))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Silk, 255))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Resist, 1))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Resist, 255))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Board, 1))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Board, 255))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Board, 0))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Copper, 1))
				yield return l;

			foreach (var l in GetTargetLayers(PCBMrcTargetLayerType.Copper, 255))
				yield return l;
		}

		public long GetMaximumClearance() => _mrc_rule.ManufacturingClearance.GetMaximumClearance();

		/// <summary>
		/// Order decides overlaps: an item whose layer matches both a board set and a silk set is
		/// reported as Board, and a silk match stops the search before resist and copper are tried.
		/// </summary>
		public PCBManufacturingClearanceType GetManufacturingClearanceType(AbstractData row_data)
		{
			bool contains_board = GetTargetLayers(PCBMrcTargetLayerType.Board, row_data.SharedLayer).Select(a => a.LayerType).Contains(row_data.SharedLayerType);
			if (contains_board)
				return PCBManufacturingClearanceType.Board;

			bool contains_silk = GetTargetLayers(PCBMrcTargetLayerType.Silk, row_data.SharedLayer).Select(a => a.LayerType).Contains(row_data.SharedLayerType);
			if (contains_silk)
			{
				// Text on a silk layer is SilkText whatever IsCheckShape says.
				if (row_data is Text)
					return PCBManufacturingClearanceType.SilkText;

				var silk_layer = GetTargetLayers(PCBMrcTargetLayerType.Silk, row_data.SharedLayer).Where(a => a.LayerType == row_data.SharedLayerType);
				foreach (var layer in silk_layer)
				{
					if (layer.IsCheckShape)
						return PCBManufacturingClearanceType.Silk;
				}
				// A silk layer with shape checking off gives None at once, without falling through
				// to the resist, copper or drill tests.
				return PCBManufacturingClearanceType.None;
			}

			bool contains_resist = GetTargetLayers(PCBMrcTargetLayerType.Resist, row_data.SharedLayer).Select(a => a.LayerType).Contains(row_data.SharedLayerType);
			if (contains_resist)
				return PCBManufacturingClearanceType.Resist;

			// Matches only when the item's SharedLayerType equals "Electric", the type the copper
			// branch assigns.
			if (GetTargetLayers(PCBMrcTargetLayerType.Copper, row_data.SharedLayer).Select(a => a.LayerType).Contains(row_data.SharedLayerType))
			{
				if (row_data is Text)
					return PCBManufacturingClearanceType.CopperSilk;
				else
					return PCBManufacturingClearanceType.Copper;
			}

			// A drill is classed as Drill only when its layer matched none of the categories
			// above.
			if (row_data is AbstractDrill)
				return PCBManufacturingClearanceType.Drill;
			
			return PCBManufacturingClearanceType.None;
		}
	}
}
