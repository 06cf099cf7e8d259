/*
 * One editable row of the layer settings list. It holds a display name that also serves as the
 * view model's lookup key, a colour as a uint, and an opacity that the view model stores as a
 * percentage. Each setter goes through SetProperty with its literal property name, so renaming a
 * property means updating that string too.
 */
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    sealed class LayerVisualizeInfoItem : ViewModelBase
    {
        private string _name;
        private uint _color;
        private double _opacity;

        /// <summary>
        /// Layer name.
        /// </summary>
        public string Name
        {
            get => this._name;
            set => this.SetProperty(ref this._name, value, "Name");
        }

        /// <summary>
        /// Layer color.
        /// </summary>
        public uint Color
        {
            get => this._color;
            set => this.SetProperty(ref this._color, value, "Color");
        }

        /// <summary>
        /// Layer opacity.
        /// </summary>
        public double Opacity
        {
            get => this._opacity;
            set => this.SetProperty(ref this._opacity, value, "Opacity");
        }
    }
}
