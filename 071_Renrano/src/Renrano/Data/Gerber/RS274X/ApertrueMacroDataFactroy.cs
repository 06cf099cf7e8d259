/*
 * Turns one tokenized macro primitive, with its code token first and its values after it, into the
 * matching ApertrueMacroData subclass. The value tokens are parsed into doubles and shifted down
 * by one, so index 0 of the array holds the first value. The code token then picks the class. The
 * method returns null when there are too few tokens, when the code is unknown, or when the parsing
 * loop throws.
 */
using System.Globalization;

namespace Renrano.Data.Gerber.RS274X
{
    public class ApertrueMacroDataFactroy
    {
        public static ApertrueMacroData Create(string[] p)
        {
            checked
            {
                int num2 = p.Length;
                // Requires the code plus at least four values, so a list of four or fewer tokens
                // returns null.
                if (num2 > 4)
                {
                    ApertrueMacroData result;
                    double[] array = new double[p.Length - 1];
                    try
                    {
                        int num3 = 1;
                        while (num3 < p.Length)
                        {
                            // The style accepts signs, decimals, exponents and thousands
                            // separators under the invariant culture, so "1,000.5" becomes 1000.5.
                            // A token that does not parse leaves 0.0 in its slot instead of
                            // failing the primitive.
                            if (double.TryParse(p[num3], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double num))
                            {
                                array[num3 - 1] = num;
                            }
                            num3++;
                        }
                    }
                    catch
                    {
                        result = null;
                        return result;
                    }
                    // Codes "2" and "20" both build a vector line. Any code not listed falls out
                    // of the switch and returns null.
                    switch (p[0])
                    {
                        case "1":
                            return new ApertrueMacroCircleData(array);
                        case "2":
                        case "20":
                            return new ApertrueMacroVectorLineData(array);
                        case "21":
                            return new ApertrueMacroCenterLineData(array);
                        case "22":
                            return new ApertrueMacroLowerLeftLineData(array);
                        case "4":
                            return new ApertrueMacroOutLineData(array);
                        case "5":
                            return new ApertrueMacroPolygonData(array);
                        case "6":
                            return new ApertrueMacroMoireData(array);
                        case "7":
                            return new ApertrueMacroThermalData(array);
                    }
                }
                return null;
            }
        }
    }
}
