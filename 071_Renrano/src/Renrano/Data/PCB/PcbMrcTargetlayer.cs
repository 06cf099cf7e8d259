/*
 * Immutable description of one manufacturing-check target layer: its target type, layer number,
 * layer type text and whether its shapes are checked, all fixed at construction.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using System;

namespace Renrano.Data.PCB
{
    public class PcbMrcTargetlayer : IPcbMrcTargetLayer
    {
        private readonly PCBMrcTargetLayerType _type; 
        private readonly int _layer_number;
        private readonly string _layer_type;
        private readonly bool _is_check_shape;

        public PCBMrcTargetLayerType Type => _type;
        public int LayerNumber => _layer_number;
        public string LayerType => _layer_type;
        public bool IsCheckShape => _is_check_shape;

        /// <summary>
        /// The three-argument form passes true for is_check_shape to the full constructor, so shape
        /// checking is on by default.
        /// </summary>
        public PcbMrcTargetlayer(PCBMrcTargetLayerType type, int layer_number, string layer_type) : this(type, layer_number, layer_type, true)
        {
        }

        public PcbMrcTargetlayer(PCBMrcTargetLayerType type, int layer_number, string layer_type, bool is_check_shape)
        {
            _type = type;
            _layer_number = layer_number;
            _layer_type = layer_type;
            _is_check_shape = is_check_shape; 
        }
    }
}
