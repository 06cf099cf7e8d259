/*
 * Reads a circle macro primitive from its parameter array: index 1 is the diameter and indexes 2
 * and 3 are the centre X and Y, while the base reads index 0 as the exposure.
 */
namespace Renrano.Data.Gerber.RS274X
{
    public class ApertrueMacroCircleData: ApertrueMacroData
    {
        public ApertrueMacroCircleData(double[] p):base(p)
        {

        }

        public override APERTURE_MACRO_TYPE MacroType => APERTURE_MACRO_TYPE.CIRCLE;

        public override double? Diameter => this.Paramameters[1];

        public override double? CenterX => this.Paramameters[2];

        public override double? CenterY => this.Paramameters[3];
    }
}
