/*
 * Reflection helpers that turn a member name into a reusable delegate. Getters return
 * Func<object>, setters take the new value and return a result, and method wrappers take an
 * argument array. Static lookups search one Type. Instance lookups first try the compile-time type
 * T and then, for a non-null object, its runtime type, and throw when neither has the member.
 * Instance getters and setters accept dotted paths; on every call they resolve each later segment
 * through these same methods against the value read so far.
 */
using System.Linq;
using System.Reflection;

namespace System.Utility
{
    public static class ExtensionReflection
    {
        #region 静的プロパティを取得する

        /// <summary>
        /// Searches properties before fields, non-public ones included, and returns null when
        /// neither exists so that CreateGetter can raise the error.
        /// </summary>
        static Func<object> findStaticGetter(Type type, string filedName)
        {
            var pi = type.GetProperty(filedName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
            if (pi != null)
            {
                return () => pi.GetValue(null, null);
            }

            var fi = type.GetField(filedName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
            if (fi != null)
            {
                return () => fi.GetValue(null);
            }

            return null;
        }

        /// <summary>
        /// The returned delegate reads the current value on every call, not a snapshot.
        /// </summary>
        public static Func<object> CreateGetter(this Type type, string filedName)
        {
            var getter = findStaticGetter(type, filedName);
            if (getter != null)
                return getter;

            throw new Exception($"Type '{type.FullName}' には静的プロパティ又はフィールド '{filedName}' が存在しません.");
        }

        #endregion

        #region インスタンスプロパティを取得する

        /// <summary>
        /// Only the first path segment is resolved here; the rest are looked up on each call
        /// against the runtime value read so far. Example: "A.B.C" reads A, then calls CreateGetter
        /// on that value with "B.C", which reads B and then C.
        /// </summary>
        static Func<object> findInstanceGetter(Type type, object obj, string filedName)
        {
            var names = filedName.toStringOrEmpty().Split('.');

            var pi = type.GetProperty(names[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
            if (pi != null)
            {
                // With no object, a getter that yields null is still returned, so CreateGetter
                // counts the member as found and does not throw.
                if (obj == null)
                    return () => null;
                else
                    return () =>
                    {
                        switch (names.Length)
                        {
                            case 0:
                                return null;
                            case 1:
                                return pi.GetValue(obj, null);
                            default:
                                var rest = string.Join(".", names.Skip(1).ToArray());
                                // The value is passed as object, so the nested lookup falls
                                // through to its runtime type; a null intermediate has no members
                                // to find and makes CreateGetter throw.
                                return CreateGetter(pi.GetValue(obj, null), rest)();
                        }
                    };
            }

            var fi = type.GetField(names[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
            if (fi != null)
            {
                if (obj == null)
                    return () => null;
                else
                    return () =>
                    {
                        switch (names.Length)
                        {
                            case 0:
                                return null;
                            case 1:
                                return fi.GetValue(obj);
                            default:
                                var rest = string.Join(".", names.Skip(1).ToArray());
                                return CreateGetter(fi.GetValue(obj), rest)();
                        }
                    };
            }

            return null;
        }

        /// <summary>
        /// T is tried first because it is known without the object; the runtime type is the
        /// fallback when T is a base type, interface or object that lacks the member.
        /// </summary>
        public static Func<object> CreateGetter<T>(this T obj, string filedName)
        {
            var type = typeof(T);
            var ret = findInstanceGetter(type, obj, filedName);
            if (ret != null)
                return ret;

            if (obj != null)
            {
                type = obj.GetType();
                ret = findInstanceGetter(type, obj, filedName);
                if (ret != null)
                    return ret;
            }

            throw new Exception($"Type '{type.FullName}' にはインスタンスプロパティ又はフィールド '{filedName}' が存在しません.");
        }

        #endregion

        #region プロパティを設定する

        /// <summary>
        /// With a dotted path, every segment except the last is read through CreateGetter and only
        /// the last segment is assigned (a struct intermediate is then stored back into its parent),
        /// so "A.B.C" sets C on the object held in A.B.
        /// </summary>
        static Func<object, object> findInstanceSetter(Type type, object obj, string filedName)
        {
            var names = filedName.toStringOrEmpty().Split('.');

            switch (names.Length)
            {
                case 0:
                    return null;
                case 1:
                    var pi = type.GetProperty(names[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty);
                    if (pi != null)
                    {
                        if (obj == null)
                            return a => null;

                        return a =>
                        {
                            pi.SetValue(obj, a, null);
                            // Property setters echo the assigned value, while the field setter
                            // below reads the field back after writing.
                            return a;
                        };
                    }

                    var fi = type.GetField(names[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty);
                    if (fi != null)
                    {
                        if (obj == null)
                            return a => null;

                        return a =>
                        {
                            fi.SetValue(obj, a);
                            return fi.GetValue(obj);
                        };
                    }
                    return null;

                default:
                    {
                        var a = string.Join(".", names.Take(names.Length - 1).ToArray());
                        // A dotted path is not checked here, so a delegate is always returned and
                        // a missing segment only throws when it is invoked.
                        return b =>
                        {
                            // The prefix read and the final write both resolve against runtime
                            // types, because obj is passed on as object.
                            var c = CreateGetter(obj, a)();
                            if (c != null)
                            {
                                var r = CreateSetter(c, names.LastOrDefault()).Invoke(b);
                                // Example: for path "Pos.X" where Pos holds a struct, c is a boxed
                                // copy of Pos, X is set on that box, and the box is then written
                                // back to Pos; without this write-back the change would be lost.
                                if (c.GetType().IsValueType)
                                    CreateSetter(obj, a).Invoke(c);
                                return r;
                            }
                            // A null intermediate skips the write and returns null.
                            return null;
                        };
                    }
            }
        }

        /// <summary>
        /// For a value-type T, obj is already a copy of the caller's variable, so setters change
        /// that copy and not the caller's own value.
        /// </summary>
        public static Func<object, object> CreateSetter<T>(this T obj, string filedName)
        {
            var type = typeof(T);
            var ret = findInstanceSetter(type, obj, filedName);
            if (ret != null)
                return ret;

            if (obj != null)
            {
                type = obj.GetType();
                ret = findInstanceSetter(type, obj, filedName);
                if (ret != null)
                    return ret;
            }

            throw new Exception($"Type '{type.FullName}' にはインスタンスプロパティ又はフィールド '{filedName}' が存在しません.");
        }

        #endregion

        #region メソッドを呼び出す (インスタンス)

        /// <summary>
        /// Looks up by name alone; GetMethod throws AmbiguousMatchException when the name is
        /// overloaded, which the argTypes overload avoids.
        /// </summary>
        public static Func<object[], object> CreateMethod<T>(this T obj, string filedName)
        {
            var type = typeof(T);
            var ret = type.GetMethod(filedName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
            if (ret != null)
            {
                // The object is captured, so every call of the delegate invokes the method on that
                // same instance; args must match the parameter list.
                return args => ret.Invoke(obj, args);
            }

            if (obj != null)
            {
                type = obj.GetType();
                ret = type.GetMethod(filedName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
                if (ret != null)
                {
                    return args => ret.Invoke(obj, args);
                }
            }

            throw new Exception($"Type '{type.FullName}' にはメソッド '{filedName}' が存在しません.");
        }

        /// <summary>
        /// argTypes picks one overload by parameter types before the same T-then-runtime-type
        /// fallback.
        /// </summary>
        public static Func<object[], object> CreateMethod<T>(this T obj, string filedName, Type[] argTypes)
        {
            var type = typeof(T);
            var ret = type.GetMethod(filedName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, argTypes, null);
            if (ret != null)
            {
                return args => ret.Invoke(obj, args);
            }

            if (obj != null)
            {
                type = obj.GetType();
                ret = type.GetMethod(filedName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, argTypes, null);
                if (ret != null)
                {
                    return args => ret.Invoke(obj, args);
                }
            }

            throw new Exception($"Type '{type.FullName}' にはメソッド '{filedName}' が存在しません.");
        }

        #endregion
        #region プロパティを設定する (スタティック)

        /// <summary>
        /// Static properties and fields are both searched, non-public ones included; either way the
        /// delegate returns the value it was given.
        /// </summary>
        public static Func<object, object> CreateSetter(this Type type, string filedName)
        {
            var pi = type.GetProperty(filedName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty);
            if (pi != null)
            {
                return a =>
                {
                    pi.SetValue(null, a, null);
                    return a;
                };
            }

            var fi = type.GetField(filedName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty);
            if (fi != null)
            {
                return a =>
                {
                    fi.SetValue(null, a);
                    return a;
                };
            }

            throw new Exception($"Type '{type.FullName}' には静的プロパティ又はフィールド '{filedName}' が存在しません.");
        }

        #endregion

        #region メソッドを呼び出す (スタティック)

        /// <summary>
        /// Invoked with a null target because the method is static; args map positionally to its
        /// parameters.
        /// </summary>
        public static Func<object[], object> CreateMethod(this Type type, string filedName)
        {
            var mi = type.GetMethod(filedName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
            if (mi != null)
            {
                return args => mi.Invoke(null, args);
            }

            throw new Exception($"Type '{type.FullName}' にはメソッド '{filedName}' が存在しません.");
        }

        /// <summary>
        /// argTypes selects among static overloads of the same name by their parameter types.
        /// </summary>
        public static Func<object[], object> CreateMethod(this Type type, string filedName, Type[] argTypes)
        {
            var mi = type.GetMethod(filedName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetProperty, null, argTypes, null);
            if (mi != null)
            {
                return args => mi.Invoke(null, args);
            }

            throw new Exception($"Type '{type.FullName}' にはメソッド '{filedName}' が存在しません.");
        }

        #endregion
    }

}
