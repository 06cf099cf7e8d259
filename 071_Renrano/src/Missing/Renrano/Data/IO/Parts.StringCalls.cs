using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
    /// <summary>
    /// The header classes of Parts call String_'s helpers in their static form (F(format, ...),
    /// IsEmpty(s), IsPresent(s)) under `using static String_`, which does not bring extension
    /// methods in; these hand on to them.
    /// </summary>
    public partial class Parts
    {
        static string F(string format, params object[] args) => format.F(args);
        static bool IsEmpty(string str) => str.IsEmpty();
        static bool IsPresent(string str) => str.IsPresent();
    }
}
