using Renrano.Data.PCB;
using Renrano.Utility.Converter;

namespace Renrano.UI.Window
{
    /// <summary>
    /// The getters of the board accessor's table that its file does not hold: layer, via name and angle.
    /// </summary>
    public partial class PCBDataParameterAccesser
    {
        /// <summary>
        /// Name of the object's electrical layer in its board's layer stack (through objects show the last layer).
        /// </summary>
        private string _get_layer()
        {
            var core = this.Object.BelongDataCore;
            if (core == null) { return string.Empty; }
            return _layer_2_layer_name(core.Environment.LayerSetting, this.Object.SharedLayer);
        }

        private string _get_via_name()
        {
            return this.Object is ViaStack via ? via.ViewName(_Unit) : string.Empty;
        }

        private string _get_angle()
        {
            return UnitConverterD.Du2Degree(this.Object.SharedAngle).ToString();
        }
    }
}
