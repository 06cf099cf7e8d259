/*
 * Parses the reply to a qfiles upload. On success, _from_json fills Parts, Symbols, Footprints and
 * Peek from the parts, symbols, footprints and peek_info keys, each through its own CreateOrNull.
 * On an error reply, _error_from_json handles HTTP 400 itself. It gathers the part, symbol and
 * footprint entries that were not found into ErrorQids, each tagged with its ObjectType and
 * carrying its error reasons. Any other status is left to the base class.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Renrano.Soap.CCM
{
    public class CcmQfilesResponse : BaseResponse
    {
        public CcmQfilesResponseParts Parts;
        public CcmQfilesResponseSymbols Symbols;
        public CcmQfilesResponseFootprints Footprints;
        public Peek Peek;
        public CcmQFilesErrorQids ErrorQids;

        public CcmQfilesResponse() : base() { }

        /// <summary>
        /// Returns null for a null token. Missing fields default to Id -1 and an empty Qid and
        /// Name. Each element of error_reasons becomes one reason through _ReasonOrNull, kept in
        /// the same order.
        /// </summary>
        private CcmQFilesErrorInfo _ErrorInfoOrNull(Utf8JsonToken token, ObjectType type)
        {
            if (token == null) return null;

            var ret = new CcmQFilesErrorInfo
            {
                Id = token.In("id").OrDefault(-1),
                Qid = token.In("qid").OrDefault(""),
                Name = token.In("name").OrDefault(""),
                Type = type,
            };

            var error_reasons = new List<CcmQFilesErrorReason>();
            foreach (var v in token.In("error_reasons").ObjectTap().Select(x => _ReasonOrNull(x)))
            {
                error_reasons.Add(v);
            }
            ret.ErrorReasons = error_reasons.ToArray();

            return ret;
        }

        /// <summary>
        /// Maps err_code onto an ErrorType: -101 gives ExistedError, -109 and -110 give
        /// Incompatible, and -114 gives GridMismatch. Any other code, including a missing one read
        /// as -1, still yields a reason whose Type keeps its default value.
        /// </summary>
        private CcmQFilesErrorReason _ReasonOrNull(Utf8JsonToken token)
        {
            if (token == null) return null;

            CcmQFilesErrorReason ret = null;
            var code = token.In("err_code").OrDefault(-1);
            switch (code)
            {
                default:
                    ret = new CcmQFilesErrorReason();
                    
                    if (code == -101)
                    {
                        ret.Type = CcmQFilesErrorReason.ErrorType.ExistedError;
                    }
                    else if (code == -109 || code == -110)
                    {
                        ret.Type = CcmQFilesErrorReason.ErrorType.Incompatible;
                    }
                    else if (code == -114)
                    {
                        ret.Type = CcmQFilesErrorReason.ErrorType.GridMismatch;
                    }

                    break;
            }
            return ret;
        }

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);

            var parts_json = body.In("parts");
            Parts = CcmQfilesResponseParts.CreateOrNull(parts_json);

            var symbols_json = body.In("symbols");
            Symbols = CcmQfilesResponseSymbols.CreateOrNull(symbols_json);

            var footprints_json = body.In("footprints");
            Footprints = CcmQfilesResponseFootprints.CreateOrNull(footprints_json);

            var peek_json = body.In("peek_info");
            Peek = Peek.CreateOrNull(peek_json);
        }

        protected override void _error_from_json(Utf8JsonToken body)
        {
            IEnumerable<CcmQFilesErrorInfo> part_not_found = null;
            IEnumerable<CcmQFilesErrorInfo> symbol_not_found = null;
            IEnumerable<CcmQFilesErrorInfo> footprint_not_found = null;
            // Only a 400 reply is parsed here, and for it the base error parsing is not called.
            switch (StatusCode)
            {
                case HttpStatusCode.BadRequest: // HTTP 400
                    Utf8JsonToken p_parts = body.In("part_not_found");
                    // If In returns null, the list stays null. Otherwise null results from
                    // _ErrorInfoOrNull are dropped before the array is built.
                    part_not_found = p_parts?.ObjectTap().Select(a => _ErrorInfoOrNull(a, ObjectType.Part)).Where(_ => _ != null).ToArray();

                    Utf8JsonToken p_symbols = body.In("symbol_not_found");
                    symbol_not_found = p_symbols?.ObjectTap().Select(a => _ErrorInfoOrNull(a, ObjectType.Symbol)).Where(_ => _ != null).ToArray();

                    Utf8JsonToken p_footprints = body.In("footprint_not_found");
                    footprint_not_found = p_footprints?.ObjectTap().Select(a => _ErrorInfoOrNull(a, ObjectType.Footprint)).Where(_ => _ != null).ToArray();

                    ErrorQids = new CcmQFilesErrorQids(part_not_found, symbol_not_found, footprint_not_found);
                    break;

                default:
                    base._error_from_json(body);
                    break;
            }
        }
    }
}
