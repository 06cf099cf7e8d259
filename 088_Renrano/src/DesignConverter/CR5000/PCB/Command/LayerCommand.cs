/*
 * Converts a layer node, picking a conversion by the key of its parent and falling back to the
 * general layer conversion.
 */
using Renrano.DesignConverter.CR5000.PCB.ConvertData;

namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class LayerCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			// The literal parents equal the keys of the shield line, pad set, min rect, foot layer
			// ref and footprint commands, and matching is case-sensitive.
			switch (parent)
			{
				case "ar_shield_line_prim":
					return ConvertData.ParsecDataConvertor.Instance.ShieldLinePrimLayerConvert(data);

				case "pad_set":
					return ConvertData.ParsecDataConvertor.Instance.PadSetLayerConvert(data);

				case "min_rect":
					return ConvertData.ParsecDataConvertor.Instance.MinRectLayerConvert(data);

				case "foot_layer_ref":
					return ConvertData.ParsecDataConvertor.Instance.FootLayerRefLayerConvert(data);

				case "pcb_footprint":
					return ConvertData.ParsecDataConvertor.Instance.FootprintLayerConvert(data);
			}

            return ParsecDataConvertor.Instance.LayerConvert(data);
		}

		protected override string _key => "layer";

	}
}
