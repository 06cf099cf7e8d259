/*
 * Reads one status record from a JSON token into nullable fields; CreateOrNull yields null for an
 * empty token and otherwise hands the token to the constructor.
 */
using System;

using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using Utf8Json;

namespace Renrano.Soap.CCM
{
    public class Status
    {
        public static Status CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty() == true)
                return null;

            return new Status(token);            
        }

        public int?     Id;
        public int?     Index;
        public string   Name;
        public int?     Color;
        public int?     TextColor;
        public DateTime? CreatedAt;
        public DateTime? UpdatedAt;
        public Status(Utf8JsonToken token)
        {
            // With a null token every field stays null; with a token, the integer fields are given
            // -1 and Name an empty string as fallbacks, while the timestamps are given null.
            if(token != null)
            {
                Id        = token.In("Id")       .OrDefault(-1);
                Index     = token.In("Index")    .OrDefault(-1);
                // Name is read from the key DrName, not Name.
                Name      = token.In("DrName")   .OrDefault("");
                Color     = token.In("Color")    .OrDefault(-1);
                TextColor = token.In("TextColor").OrDefault(-1);
                CreatedAt = token.In("CreatedAt").OrDefault((DateTime?) null);
                UpdatedAt = token.In("UpdatedAt").OrDefault((DateTime?) null);
            }
        }
    }
}
