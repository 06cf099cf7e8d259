using System;
using System.Reflection;

namespace Renrano.UI
{
    /// <summary>
    /// The instance form of CreateMethod the debug window calls on the backup system, data cores, the net calculator and
    /// itself (097's Type__ holds only the static form; 088's own assembly holds the same helper for its program): the
    /// instance method of that name, public or not, looked up on the static type and then on the object's own type.
    /// </summary>
    internal static class ObjectReflection
    {
        public static Func<object[], object> CreateMethod<T>(this T obj, string filedName)
        {
            const BindingFlags attr = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod;
            var type = typeof(T);
            var mi = type.GetMethod(filedName, attr);
            if (mi == null && obj != null)
            {
                type = obj.GetType();
                mi = type.GetMethod(filedName, attr);
            }
            if (mi != null)
            {
                return prms => mi.Invoke(obj, prms);
            }
            throw new Exception($"Not Found Method Exception: {type.FullName}.{filedName}");
        }
    }
}
