// Stand-in for the Utf8Json library (not served): hands on to Newtonsoft.Json. Only the members this program calls.
using System;
using Newtonsoft.Json.Linq;

namespace Utf8Json
{
    /// <summary>
    /// Gives the formatter of a type, or null for a type it does not handle.
    /// </summary>
    public interface IJsonFormatterResolver
    {
        IJsonFormatter<T> GetFormatter<T>();
    }

    /// <summary>
    /// Any formatter.
    /// </summary>
    public interface IJsonFormatter
    {
    }

    /// <summary>
    /// Writes and reads values of T.
    /// </summary>
    public interface IJsonFormatter<T> : IJsonFormatter
    {
        void Serialize(ref JsonWriter writer, T value, IJsonFormatterResolver formatterResolver);

        T Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver);
    }

    /// <summary>
    /// Kinds of JSON token.
    /// </summary>
    public enum JsonToken
    {
        None,
        BeginObject,
        EndObject,
        BeginArray,
        EndArray,
        Number,
        String,
        True,
        False,
        Null,
        ValueSeparator,
        NameSeparator,
    }

    /// <summary>
    /// The writer a formatter writes to (over a Newtonsoft.Json writer).
    /// </summary>
    public struct JsonWriter
    {
        internal readonly Newtonsoft.Json.JsonWriter Inner;

        internal JsonWriter(Newtonsoft.Json.JsonWriter inner)
        {
            Inner = inner;
        }
    }

    /// <summary>
    /// The reader a formatter reads from (over a Newtonsoft.Json reader positioned on the value).
    /// </summary>
    public struct JsonReader
    {
        internal readonly Newtonsoft.Json.JsonReader Inner;

        internal JsonReader(Newtonsoft.Json.JsonReader inner)
        {
            Inner = inner;
        }

        /// <summary>
        /// The kind of the current token.
        /// </summary>
        public JsonToken GetCurrentJsonToken()
        {
            switch (Inner.TokenType)
            {
                case Newtonsoft.Json.JsonToken.StartObject: return JsonToken.BeginObject;
                case Newtonsoft.Json.JsonToken.EndObject: return JsonToken.EndObject;
                case Newtonsoft.Json.JsonToken.StartArray: return JsonToken.BeginArray;
                case Newtonsoft.Json.JsonToken.EndArray: return JsonToken.EndArray;
                case Newtonsoft.Json.JsonToken.Integer:
                case Newtonsoft.Json.JsonToken.Float: return JsonToken.Number;
                case Newtonsoft.Json.JsonToken.String:
                case Newtonsoft.Json.JsonToken.Date: return JsonToken.String;
                case Newtonsoft.Json.JsonToken.Boolean: return (bool)Inner.Value ? JsonToken.True : JsonToken.False;
                case Newtonsoft.Json.JsonToken.Null:
                case Newtonsoft.Json.JsonToken.Undefined: return JsonToken.Null;
                case Newtonsoft.Json.JsonToken.PropertyName: return JsonToken.NameSeparator;
                default: return JsonToken.None;
            }
        }

        /// <summary>
        /// The current string (null for a JSON null).
        /// </summary>
        public string ReadString() => Inner.TokenType == Newtonsoft.Json.JsonToken.Null ? null : Convert.ToString(Inner.Value, System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace Utf8Json.Formatters
{
    /// <summary>
    /// Writes and reads the plain values: numbers, strings, booleans, null, and the untyped graph
    /// of objects and arrays.
    /// </summary>
    public sealed class PrimitiveObjectFormatter : IJsonFormatter<object>
    {
        public static readonly PrimitiveObjectFormatter Default = new PrimitiveObjectFormatter();

        public void Serialize(ref JsonWriter writer, object value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) writer.Inner.WriteNull();
            else JToken.FromObject(value).WriteTo(writer.Inner);
        }

        /// <summary>
        /// The current value: a whole number as long, another number as double, a string,
        /// a bool, null, or a Dictionary/List graph.
        /// </summary>
        public object Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            var token = JToken.ReadFrom(reader.Inner);
            if (token.Type == JTokenType.Integer) return token.Value<long>();
            return JsonSerializer.ToUntyped(token);
        }
    }
}

namespace Utf8Json.Resolvers
{
    /// <summary>
    /// The built-in resolvers: Default writes null members, ExcludeNull leaves them out.
    /// </summary>
    public sealed class StandardResolver : IJsonFormatterResolver
    {
        public static readonly IJsonFormatterResolver Default = new StandardResolver(false);

        public static readonly IJsonFormatterResolver ExcludeNull = new StandardResolver(true);

        readonly bool excludeNull;

        StandardResolver(bool excludeNull)
        {
            this.excludeNull = excludeNull;
        }

        public IJsonFormatter<T> GetFormatter<T>() => new Formatter<T>(this);

        internal abstract class Formatter
        {
        }

        /// <summary>
        /// Writes and reads T the way JsonSerializer does with this resolver.
        /// </summary>
        internal sealed class Formatter<T> : Formatter, IJsonFormatter<T>
        {
            readonly StandardResolver resolver;

            public Formatter(StandardResolver resolver)
            {
                this.resolver = resolver;
            }

            public void Serialize(ref JsonWriter writer, T value, IJsonFormatterResolver formatterResolver)
            {
                Newtonsoft.Json.JsonSerializer.Create(JsonSerializer.Settings(resolver)).Serialize(writer.Inner, value, typeof(T));
            }

            public T Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
            {
                return Newtonsoft.Json.JsonSerializer.Create(JsonSerializer.Settings(resolver)).Deserialize<T>(reader.Inner);
            }
        }
    }
}
