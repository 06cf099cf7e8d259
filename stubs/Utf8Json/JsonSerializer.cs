// Stand-in for the Utf8Json library (not served): hands on to Newtonsoft.Json. Only the members this program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Utf8Json.Resolvers;

namespace Utf8Json
{
    /// <summary>
    /// JSON text and UTF-8 bytes from objects and back. Member names follow [DataMember(Name)],
    /// [IgnoreDataMember] leaves a member out, and null members are written unless the resolver is
    /// StandardResolver.ExcludeNull. Read as object (or dynamic), JSON gives the untyped graph:
    /// Dictionary&lt;string, object&gt;, List&lt;object&gt;, double, string, bool or null.
    /// </summary>
    public static class JsonSerializer
    {
        static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);

        public static string ToJsonString<T>(T value, IJsonFormatterResolver resolver = null) => NonGeneric.ToJsonString(typeof(T), value, resolver);

        public static byte[] Serialize<T>(T value, IJsonFormatterResolver resolver = null) => Utf8.GetBytes(ToJsonString(value, resolver));

        public static T Deserialize<T>(byte[] bytes, IJsonFormatterResolver resolver = null) => Deserialize<T>(Utf8.GetString(bytes), resolver);

        public static T Deserialize<T>(Stream stream, IJsonFormatterResolver resolver = null)
        {
            using (var reader = new StreamReader(stream, Utf8, true, 4096, true))
            {
                return Deserialize<T>(reader.ReadToEnd(), resolver);
            }
        }

        public static T Deserialize<T>(string json, IJsonFormatterResolver resolver = null) => (T)NonGeneric.Deserialize(typeof(T), json, resolver);

        /// <summary>
        /// The same with the type given at run time.
        /// </summary>
        public static class NonGeneric
        {
            public static string ToJsonString(System.Type type, object value, IJsonFormatterResolver resolver = null)
            {
                var serializer = Newtonsoft.Json.JsonSerializer.Create(Settings(resolver));
                using (var text = new StringWriter())
                {
                    serializer.Serialize(text, value, type);
                    return text.ToString();
                }
            }

            public static object Deserialize(System.Type type, string json, IJsonFormatterResolver resolver = null)
            {
                if (type == typeof(object))
                {
                    using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                    {
                        // Reading as object ignores the resolver and always builds the untyped
                        // graph, where Utf8Json asks the resolver for its object formatter.
                        return ToUntyped(JToken.ReadFrom(reader));
                    }
                }
                return JsonConvert.DeserializeObject(json, type, Settings(resolver));
            }
        }

        internal static object ToUntyped(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    return ((JObject)token).Properties().ToDictionary(p => p.Name, p => ToUntyped(p.Value));
                case JTokenType.Array:
                    return token.Select(ToUntyped).ToList();
                case JTokenType.Integer:
                case JTokenType.Float:
                    return token.Value<double>();
                case JTokenType.Boolean:
                    return token.Value<bool>();
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    return token.ToString();
            }
        }

        internal static JsonSerializerSettings Settings(IJsonFormatterResolver resolver)
        {
            var settings = new JsonSerializerSettings
            {
                ContractResolver = DataMemberContractResolver.Instance,
                NullValueHandling = ReferenceEquals(resolver, StandardResolver.ExcludeNull) ? NullValueHandling.Ignore : NullValueHandling.Include,
                DateParseHandling = DateParseHandling.None,
            };
            if (resolver != null && !(resolver is StandardResolver))
            {
                settings.Converters.Add(new ResolverConverter(resolver));
            }
            return settings;
        }

        /// <summary>
        /// Names members by [DataMember(Name)] and drops [IgnoreDataMember] ones, whether or not
        /// the type is a [DataContract].
        /// </summary>
        sealed class DataMemberContractResolver : DefaultContractResolver
        {
            public static readonly DataMemberContractResolver Instance = new DataMemberContractResolver();

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                var dataMember = member.GetCustomAttribute<DataMemberAttribute>(true);
                if (dataMember != null && !string.IsNullOrEmpty(dataMember.Name))
                {
                    property.PropertyName = dataMember.Name;
                }
                if (member.GetCustomAttribute<IgnoreDataMemberAttribute>(true) != null)
                {
                    property.Ignored = true;
                }
                return property;
            }
        }

        /// <summary>
        /// Lets the formatters of a custom resolver read and write the types they are given for.
        /// </summary>
        sealed class ResolverConverter : JsonConverter
        {
            readonly IJsonFormatterResolver resolver;

            public ResolverConverter(IJsonFormatterResolver resolver)
            {
                this.resolver = resolver;
            }

            object Formatter(System.Type type)
            {
                var method = typeof(IJsonFormatterResolver).GetMethod(nameof(IJsonFormatterResolver.GetFormatter)).MakeGenericMethod(type);
                var formatter = method.Invoke(resolver, null);
                // A type the custom resolver has no formatter for, or one it hands on to
                // StandardResolver, is left to Newtonsoft.Json; Utf8Json throws
                // FormatterNotRegisteredException when a resolver gives null.
                return formatter is StandardResolver.Formatter ? null : formatter;
            }

            public override bool CanConvert(System.Type objectType) => Formatter(objectType) != null;

            public override object ReadJson(Newtonsoft.Json.JsonReader reader, System.Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
            {
                var formatter = Formatter(objectType);
                var method = typeof(ResolverConverter).GetMethod(nameof(Read), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(objectType);
                return method.Invoke(null, new[] { formatter, reader, resolver });
            }

            public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
            {
                var type = value.GetType();
                var formatter = Formatter(type);
                var method = typeof(ResolverConverter).GetMethod(nameof(Write), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(type);
                method.Invoke(null, new[] { formatter, writer, value, resolver });
            }

            static T Read<T>(IJsonFormatter<T> formatter, Newtonsoft.Json.JsonReader inner, IJsonFormatterResolver resolver)
            {
                var reader = new JsonReader(inner);
                return formatter.Deserialize(ref reader, resolver);
            }

            static void Write<T>(IJsonFormatter<T> formatter, Newtonsoft.Json.JsonWriter inner, T value, IJsonFormatterResolver resolver)
            {
                var writer = new JsonWriter(inner);
                formatter.Serialize(ref writer, value, resolver);
            }
        }
    }
}
