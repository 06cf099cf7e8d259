using System;

namespace Renrano.Utility.Extension
{
    public static class Object_Set
    {
        /// <summary>
        /// Runs action on obj and hands obj back, so a change can be made inside an expression.
        /// </summary>
        public static T Set<T>(this T obj, Action<T> action) where T : class
        {
            action(obj);
            return obj;
        }
    }
}
