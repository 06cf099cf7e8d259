/*
 * Builds an aperture from a definition line split at commas. A first field of C, R, O or P selects
 * that shape, and the second field, with "*%" removed, goes to its constructor. Any other first
 * field becomes a macro aperture when the macro dictionary holds that name.
 */
namespace Renrano.Data.Gerber.RS274X
{
    public class ApertureFactory
    {
        public static AbstractAperture Create(string line, ApertuerMacroDictionary macroDic)
        {
            try
            {
                // E.g. "C,0.5*%" gives CircleAperture("0.5"). Any exception, such as a missing
                // second field or a null line, is caught and yields null.
                string[] strs = line.Split(new[] {','}, System.StringSplitOptions.RemoveEmptyEntries);
                switch (strs[0]) // 0 要素目がアパーチャマクロ
                {
                    case "C":
                        return new CircleAperture(strs[1].Replace("*%", string.Empty));

                    case "R":
                        return new RectangleAperture(strs[1].Replace("*%", string.Empty));

                    case "O":
                        return new OvalAperture(strs[1].Replace("*%", string.Empty));

                    case "P":
                        return new PolygonApterture(strs[1].Replace("*%", string.Empty));

                    // An unknown name falls through to the null return below.
                    default:
                        if (macroDic.ContainsKey(strs[0].Replace("*%", string.Empty)))
                            return new MacroAperture(strs[0].Replace("*%", string.Empty));
                        break;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }
    }
}
