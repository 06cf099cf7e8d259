namespace Renrano.Data.Serialize.Config
{
    public partial class PCBDrawSettingConfig
    {
        public const string ScaleStepProperty = "ScaleStep";

        protected double _ScaleStep = 1.3;

        /// <summary>
        /// Get, set ScaleStep: the factor one zoom step of the PCB editor (ZoomIn, ZoomOut, the mouse wheel) multiplies or
        /// divides the scale by (default: 1.3, the step of the marquee zoom-out and of the schematic zoom)
        /// </summary>
        public virtual double ScaleStep
        {
            get { return _ScaleStep; }

            set
            {
                if (value == _ScaleStep)
                    return;

                _ScaleStep = value;

                OnPropertyChanged(ScaleStepProperty);
            }
        }
    }
}
