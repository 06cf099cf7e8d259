/*
 * Holds how a cutting plane's section is drawn: whether it is filled, the fill colour, whether a
 * pattern is drawn over the fill, and that pattern's style and colour. By default the section is
 * filled and crosshatched.
 */
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Shared.Draggers
{
    public class OdTvSectioningOptions
    {
        private bool _isFilled = true;
        public bool IsFilled { get => _isFilled; set => _isFilled = value; }

        /// <summary>
        /// Colours are stored as raw 32-bit values.
        /// </summary>
        private uint _fillingColor = 0xFFFF0000;
        public uint FillingColor { get => _fillingColor; set => _fillingColor = value; }

        private bool _fillingPatternEnabled = true;
        public bool FillingPatternEnabled { get => _fillingPatternEnabled; set => _fillingPatternEnabled = value; }

        private OdTvGsView_CuttingPlaneFillStyle _fillingPaternStyle = OdTvGsView_CuttingPlaneFillStyle.kCrosshatch;
        public OdTvGsView_CuttingPlaneFillStyle FillingPaternStyle { get => _fillingPaternStyle; set => _fillingPaternStyle = value; }

        private uint _fillingPatternColor = 0xFF0000FF;
        public uint FillingPatternColor { get => _fillingPatternColor; set => _fillingPatternColor = value; }
    }
}
