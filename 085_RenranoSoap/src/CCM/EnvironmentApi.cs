/*
 * Requests the "environment" resource and turns the response body into an Environment object tree.
 * EnvironmentResponse runs the base parsing first, then hands the whole body to
 * Environment.CreateOrNull. The Environment constructor passes named sections of the body to the
 * CreateOrNull factories of Strings, Attributes, Categories, StdAttributes, Alerts and
 * SpatialOption. Each factory shown returns null for an empty token, so those sections can be null
 * on a parsed Environment and must be checked before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Utf8Json;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class EnvironmentRequest : CcmRequest
    {
        public override string ToUri()
        {
            return _to_uri("environment");
        }
    }

    public class EnvironmentResponse : BaseResponse
    {
        public Environment Environment;

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);

            // Environment is left null when the body is empty.
            Environment = Environment.CreateOrNull(body);
        }
    }

    public class Environment
    {
        public string AppUrl;
        public Strings Strings;
        public Attributes Attributes;
        public Categories Categories;
        public StdAttributes StdAttributes;
        public Alerts Alerts;
        public Statuses Statuses;
        public SpatialOption SpatialOtpion;

        static public Environment CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty())
            {
                return null;
            }
            else
            {
                return new Environment(token);
            }
        }

        public Environment(Utf8JsonToken token)
        {
            // AppUrl falls back to an empty string rather than null when "app_url" yields nothing.
            AppUrl = token.In("app_url").OrDefault<string>("");

            Strings = Strings.CreateOrNull(token.In("strings"));
            // Attributes is filled from the "settings" section and SpatialOtpion from
            // "wilayah_izin", so these property names do not match their JSON keys.
            Attributes = Attributes.CreateOrNull(token.In("settings"));
            Categories = Categories.CreateOrNull(token.In("symbol_categories"));
            StdAttributes = StdAttributes.CreateOrNull(token.In("component_information"));
            Alerts = Alerts.CreateOrNull(token.In("alerts"));
            SpatialOtpion = SpatialOption.CreateOrNull(token.In("wilayah_izin"));
        }
    }

    #region <<Strings>>
    public class Strings
    {
        static public Strings CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty())
            {
                return null;
            }
            else
            {
                return new Strings(token);
            }
        }

        /// <summary>
        /// FieldToString is initialized at its declaration, so it is an empty dictionary rather
        /// than null when the constructor gets a null token.
        /// </summary>
        public Dictionary<string, string> FieldToString = new Dictionary<string, string>();

        public Strings(Utf8JsonToken token)
        {
            if(token != null)
            {
                foreach(var kv in token.KeyValueTap())
                {
                    // The first value seen for a key is kept and later duplicates are skipped, so
                    // the Add below cannot throw on a repeated key.
                    if (FieldToString.ContainsKey(kv.Key))
                        continue;
                    // Values of any JSON type are stored as their ToString text.
                    FieldToString.Add(kv.Key, kv.Value.ToString());
                }
            }
        }
    }
    #endregion

    #region <<StdAttributes>>
    public class StdAttributes
    {
        public List<StdAttribute> Attributes;

        static public StdAttributes CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty())
            {
                return null;
            }
            else
            {
                return new StdAttributes(token);
            }
        }

        public StdAttributes(Utf8JsonToken token)
        {
            if(token != null)
            {
                // The list is created only for a non-null token, so Attributes stays null
                // otherwise. A repeated key gets its own entry, in enumeration order.
                Attributes = new List<StdAttribute>();
                foreach(var kv in token.KeyValueTap())
                {
                    Attributes.Add(new StdAttribute(kv));
                }
            }
        }
    }

    public class StdAttribute
    {
        public string Key;
        public string Value;

        public StdAttribute(KeyValuePair<string, object> token)
        {
            Key = token.Key;
            // token.Value must be non-null, because ToString is called on it directly.
            Value = token.Value.ToString();
        }

        /// <summary>
        /// Lets code in the same assembly build an entry from plain strings without a JSON token.
        /// </summary>
        internal StdAttribute(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
    #endregion

    #region <<Attributes>>
    public class Attributes
    {
        public List<Attribute> AttributeCollection;

        static public Attributes CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty())
            {
                return null;
            }
            else
            {
                return new Attributes(token);
            }
        }

        public Attributes(Utf8JsonToken token)
        {
            if(token != null)
            {
                foreach(Utf8JsonToken tmp in token.ObjectTap())
                {
                    // The list is created on the first element, so AttributeCollection stays null
                    // when there are no elements.
                    AttributeCollection = AttributeCollection ?? new List<Attribute>();
                    // An empty element adds a null entry rather than being skipped, so readers of
                    // this list must allow nulls.
                    AttributeCollection.Add(Attribute.CreateOrNull(tmp));
                }
            }
        }
    }

    public class Attribute
    {
        public int Id;
        public string Name;
        public string Type;
        public bool Secret;
        public bool LinkKey;
        public AttributeListSource ListSource;

        static public Attribute CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty())
            {
                return null;
            }
            else
            {
                return new Attribute(token);
            }
        }

        public Attribute(Utf8JsonToken token)
        {
            if(token != null)
            {
                // Id is read unconditionally and becomes -1 when absent, unlike the other fields,
                // which are set only when their key appears.
                Id = token.In("id").OrDefault<int>(-1);

                // Each field is assigned only if its key is present, so absent keys leave null
                // strings, false flags and a null ListSource. The values are re-read through
                // token.In rather than taken from kv.Value.
                foreach(var kv in token.KeyValueTap())
                {
                    if(kv.Key == "name")
                    {
                        Name = token.In("name").OrDefault<string>("");
                    }
                    else if(kv.Key == "type")
                    {
                        Type = token.In("type").OrDefault<string>("");
                    }
                    else if(kv.Key == "secret")
                    {
                        Secret = token.In("secret").OrDefault<bool>(false);
                    }
                    else if(kv.Key == "link_key")
                    {
                        LinkKey = token.In("link_key").OrDefault<bool>(false);
                    }

                    else if(kv.Key == "list_values")
                    {
                        ListSource = new AttributeListSource(token.In("list_values"));
                    }
                }
            }
        }
    }

    public class AttributeListSource
    {
        public List<string> Values = new List<string>();

        public AttributeListSource(Utf8JsonToken token)
        {
            if(token != null)
            {
                // The "value" member of each element is taken with "" as the fallback, so an
                // element without it contributes an empty string.
                foreach(var value in from v_token in token.ObjectTap() select v_token.In("value").OrDefault<string>(""))
                {
                    if(value != null)
                    {
                        Values.Add(value);
                    }
                }
            }
        }
    }
    #endregion
}
