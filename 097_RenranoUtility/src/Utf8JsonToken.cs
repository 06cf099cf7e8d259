/*
 * Read-only wrapper for navigating a JSON document that Utf8Json has deserialized into plain
 * objects. Objects arrive as Dictionary<string, object>, arrays as List<object>, numbers as
 * double, and strings, booleans and null as themselves. Indexing, ObjectTap and KeyValueTap step
 * into children, with each child wrapped in a new token. ToObject converts a leaf to a requested
 * type and falls back to a default instead of throwing.
 */
using System;
using System.Collections.Generic;
using Utf8Json;

namespace Renrano.Utility
{
    public class Utf8JsonToken
    {
        private object token;

        public Utf8JsonToken(byte[] binary) : this(JsonSerializer.Deserialize<object>(binary)) { }

        public Utf8JsonToken(object token)
        {
            this.token = token;
        }

        public Utf8JsonToken this[string name]
        {
            get
            {
                var dic = token as Dictionary<string, object>;
                // Indexing a non-object, or asking for a missing key, returns null rather than an
                // empty token, so chained lookups need a null check at each step.
                if(dic == null) return null;
                if(dic.ContainsKey(name))
                {
                    return new Utf8JsonToken(dic[name]);
                }
                return null;
            }
        }

        public static string ToJsonString<T>(T obj)
        {
            return JsonSerializer.ToJsonString(obj);
        }

        public override string ToString()
        {
            // A JSON null prints as an empty string.
            return token?.ToString() ?? string.Empty;
        }

        public T ToObject<T>(T default_value = default(T))
        {
            try
            {
                if(IsEmpty())
                {
                    return default_value;
                }
                
                if(token.GetType() == typeof(double))
                {
                    // Numbers are truncated toward zero before any target check, so 2.9 becomes 2
                    // and -1.7 becomes -1.
                    int i_value = (int)Convert.ToDouble(token);
                    if(typeof(T) == typeof(int))
                    {
                        return (T)((object)(i_value));
                    }
                    else if(typeof(T) == typeof(int?))
                    {
                        return (T)((object)(i_value));
                    }
                    else if(typeof(T) == typeof(bool))
                    {
                        object obj = false;
                        if(i_value != 0) obj = true;
                        return (T)obj;
                    }
                    else if(typeof(T) == typeof(bool?))
                    {
                        // For bool?, only exactly 0 maps to false and 1 to true, and 2 yields
                        // null.
                        object obj = null;
                        if(i_value == 0) obj = false;
                        else if(i_value == 1) obj = true;
                        return (T)obj;
                    }
                }
                else if(token.GetType() == typeof(string))
                {
                    // Strings convert to DateTime, DateTime? and decimal. An empty string gives
                    // null for DateTime?, but for DateTime it makes DateTime.Parse throw, which
                    // returns default_value.
                    if(typeof(T) == typeof(DateTime))
                    {
                        return (T)((object)(DateTime.Parse(token.ToString())));
                    }
                    else if(typeof(T) == typeof(DateTime?))
                    {
                        return string.IsNullOrEmpty(token.ToString()) ? 
                            (T)((object)(null)) :
                            (T)((object)(DateTime.Parse(token.ToString())));
                    }
                    else if(typeof(T) == typeof(decimal))
                    {
                        return (T)((object)(Convert.ToDecimal(token)));
                    }
                }
                // Every other combination is a direct unboxing cast, so a double asked for as
                // decimal or long throws and ends in the catch below.
                return (T)token;
            }
            catch
            {
                return default_value;
            }
        }

        public System.Type GetTokenType()
        {
            if (token == null) return null;
            return token.GetType();
        }

        public KeyValuePair<string, Utf8JsonToken>? GetKeyValue()
        {
            // Only a token built directly from a KeyValuePair<string, object> matches, and any
            // other token returns null.
            var data = token as KeyValuePair<string, object>?;
            if(data != null)
            {
                return new KeyValuePair<string, Utf8JsonToken>(data.Value.Key, new Utf8JsonToken(data.Value.Value));
            }
            return null;
        }

        public bool IsEmpty()
        {
            return token == null;
        }

        /// <summary>
        /// Yields each child of an object or array as a token, with object keys dropped, while
        /// scalars and null yield nothing.
        /// </summary>
        public IEnumerable<Utf8JsonToken> ObjectTap()
        {
            var dic = token as Dictionary<string, object>;
            if(dic != null)
            {
                foreach (var item in dic.Values)
                {
                    yield return new Utf8JsonToken(item);
                }
                yield break;
            }
            var l = token as List<object>;
            if (l != null)
            {
                foreach (var item in l)
                {
                    yield return new Utf8JsonToken(item);
                }
                yield break;
            }
        }

        /// <summary>
        /// Yields an object's entries with raw, unwrapped values, and non-objects yield nothing.
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> KeyValueTap()
        {
            var dic = token as Dictionary<string, object>;
            if(dic != null)
            {
                foreach (var item in dic)
                {
                    yield return new KeyValuePair<string, object>(item.Key, item.Value);
                }
                yield break;
            }
        }
    }
}
