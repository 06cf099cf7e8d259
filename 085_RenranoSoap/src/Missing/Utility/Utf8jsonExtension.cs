using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Utf8jsonExtension
{
    /// <summary>
    /// Reading helpers over Utf8JsonToken, the untyped JSON graph the service replies are parsed
    /// into. Every helper accepts a null token: a missing member reads as null (so the readers can
    /// tell an absent section from an empty one), and a chain such as
    /// body.In("a").In("b").OrDefault(-1) never throws and ends in the default.
    /// </summary>
    public static class ext_
    {
        /// <summary>
        /// The member named name of an object token, as the token's indexer gives it: null when it
        /// is missing, when this is not an object, or when this token is null.
        /// </summary>
        public static Utf8JsonToken In(this Utf8JsonToken token, string name)
        {
            return token?[name];
        }

        /// <summary>
        /// True for null, for JSON null and for a missing member.
        /// </summary>
        public static bool Empty(this Utf8JsonToken token)
        {
            return token == null || token.IsEmpty();
        }

        /// <summary>
        /// The value as T (numbers as read by Utf8JsonToken.ToObject), or default_value when the
        /// token is empty or of another kind.
        /// </summary>
        public static T OrDefault<T>(this Utf8JsonToken token, T default_value = default(T))
        {
            if (token.Empty())
            {
                return default_value;
            }
            return token.ToObject<T>(default_value);
        }

        /// <summary>
        /// The items of an array token, or the values of an object token; nothing for a scalar or
        /// an empty token.
        /// </summary>
        public static IEnumerable<Utf8JsonToken> Tap(this Utf8JsonToken token)
        {
            if (token.Empty())
            {
                return Enumerable.Empty<Utf8JsonToken>();
            }
            return token.ObjectTap();
        }
    }
}
