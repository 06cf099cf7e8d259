/*
 * Makes a deep copy by checking, in order, whether the object clones itself as a prototype, is a
 * model or is a DTO, and returns null for anything else.
 */
using Renrano.Data.Interface;

namespace Renrano.Data.Extension
{
    /// <summary>
    /// クローン関連の拡張メソッド群
    /// </summary>
    public static class Cloner_
    {
        /// <summary>
        /// ディープコピーする
        /// </summary>
        public static T DeepClone<T>(this T self) where T : class
        {
            switch (self)
            {
                case IPrototype<T> value:
                    return value.ClonePrototype();
                case IModel model:
                    return Data.Cloner.DeepClone(model) as T;
                case IDto dto:
                    return Data.Cloner.DeepClone(dto) as T;
                default:
                    // Null also comes back for a null input, since no type pattern matches null.
                    return null;
            }
        }
    }
}
