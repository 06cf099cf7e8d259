/*
 * Asks the "peek" endpoint for the last-update time of each kind of server data and parses the
 * reply into a Peek of nullable DateTime fields. PeekResponse runs the base parsing before
 * building Peek from the body. An empty body leaves Peek null.
 */
using System;
using System.Net.Http;
using Utf8Json;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class PeekRequest : CcmRequest
    {
        public override string ToUri()
        {
            return _to_uri("peek");
        }

        public PeekRequest()
        {
            // Peek gets a fixed Timeout of 3 * 1000, three times the default that PingRequest
            // uses.
            base.Timeout = 3 * 1000;
        }
    }

    public class PeekResponse : BaseResponse
    {
        public Peek Peek;

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);

            Peek = Peek.CreateOrNull(body);
        }
    }

    public class Peek
    {
        public DateTime? EnvironmentsUpdatedAt;
        public DateTime? StdAttributesUpdatedAt;
        public DateTime? ExtAttributesUpdatedAt;
        public DateTime? CategoriesUpdatedAt;
        public DateTime? AlertsUpdatedAt;
        public DateTime? CadFileUpdatedAt;
        public DateTime? StatusesUpdatedAt;
        public DateTime? PartsUpdatedAt;
        public DateTime? SymbolsUpdatedAt;
        public DateTime? FootprintsUpdatedAt;
        public DateTime? PartsStatusesUpdatedAt;
        public DateTime? SymbolsStatusesUpdatedAt;
        public DateTime? FootprintsStatusesUpdatedAt;

        static public Peek CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty())
            {
                return null;
            }
            else
            {
                return new Peek(token);
            }
        }

        /// <summary>
        /// Each field reads one "..._updated_at" key. When that read yields null,
        /// Helper.DEFAULT_UPDATE_TIME is used instead, so a missing stamp holds that fixed value
        /// and is not left null.
        /// </summary>
        public Peek(Utf8JsonToken token)
        {
            EnvironmentsUpdatedAt = token.In("environments_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            StdAttributesUpdatedAt = token.In("std_attributes_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            ExtAttributesUpdatedAt = token.In("ext_attributes_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            CategoriesUpdatedAt = token.In("categories_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            AlertsUpdatedAt = token.In("alerts_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            CadFileUpdatedAt = token.In("cadfile_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            StatusesUpdatedAt = token.In("statuses_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            // The Parts fields come from the "normal_parts_..." keys, and CadFileUpdatedAt comes
            // from "cadfile_updated_at".
            PartsUpdatedAt = token.In("normal_parts_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            SymbolsUpdatedAt = token.In("symbols_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            FootprintsUpdatedAt = token.In("footprints_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            PartsStatusesUpdatedAt = token.In("normal_parts_statuses_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            SymbolsStatusesUpdatedAt = token.In("symbols_statuses_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
            FootprintsStatusesUpdatedAt = token.In("footprints_statuses_updated_at").OrDefault<DateTime?>() ?? Helper.DEFAULT_UPDATE_TIME;
        }
    }
}
