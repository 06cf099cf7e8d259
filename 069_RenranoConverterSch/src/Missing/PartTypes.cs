using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Renrano.Converter.Sch
{
    /// <summary>
    /// The types of this part's assembly that the command tables look through; types that cannot be loaded (where the
    /// libraries of the screens are missing) are passed over.
    /// </summary>
    internal static class PartTypes
    {
        internal static IEnumerable<System.Type> Loadable()
        {
            System.Type[] types;
            try
            {
                types = typeof(PartTypes).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.Where(CanLoad).ToList();
        }

        static bool CanLoad(System.Type type)
        {
            try
            {
                return typeof(object).IsAssignableFrom(type) && (type.IsAbstract || type.GetConstructors().Length >= 0);
            }
            catch (TypeLoadException)
            {
                return false;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
        }
    }
}
