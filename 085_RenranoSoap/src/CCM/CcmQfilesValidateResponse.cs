/*
 * Parses a validation reply and only does so when the status is OK. In that case, the parts,
 * symbols and footprints arrays each become error records tagged with their object kind, and all
 * three are wrapped into ErrorQids. Each record's errors array becomes reasons whose kind comes
 * from a numeric ecode. For any other status, ErrorQids stays unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    public class CcmQfilesValidateResponse : BaseResponse
    {
        #region Public Properties

        public CcmQFilesErrorQids ErrorQids;

        #endregion Public Properties

        #region Protected Methods

        protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);

			if (StatusCode == HttpStatusCode.OK) {
				IEnumerable<CcmQFilesErrorInfo> part = null;

				// A missing key leaves that collection null rather than empty. Parts uses an
				// explicit check and the other two use the null-conditional operator, with the
				// same result.
				if (body.In("parts") != null)
					part = body.In("parts").ObjectTap().Select(a => _from_json_base(a, ObjectType.Part)).Where(a => (a != null)).ToArray();
				var symbol = body.In("symbols")?
					.ObjectTap()
					.Select(a => _from_json_base(a, ObjectType.Symbol))
					.Where(a => (a != null))
					.ToArray();
				var footprint = body.In("footprints")?
					.ObjectTap()
					.Select(a => _from_json_base(a, ObjectType.Footprint))
					.Where(a => (a != null))
					.ToArray();

				ErrorQids = new CcmQFilesErrorQids(part, symbol, footprint);
			}
		}

		private CcmQFilesErrorInfo _from_json_base(Utf8JsonToken json, ObjectType type) {
			if (json == null)
				return null;

			// Missing fields fall back to -1 for the id and to an empty string for qid and name.
			var elm = new CcmQFilesErrorInfo() {
				Id = json.In("ccm_id").OrDefault(-1),
				Qid = json.In("qid").OrDefault(""),
				Name = json.In("name").OrDefault(""),
				Type = type,
			};

			List<CcmQFilesErrorReason> errors = new List<CcmQFilesErrorReason>();
			foreach (var x in json.In("errors").ObjectTap().Select(a => _from_json_error(a))) {
				errors.Add(x);
			}

			elm.ErrorReasons = errors.ToArray();

			return elm;
		}
		private CcmQFilesErrorReason _from_json_error(Utf8JsonToken json) {
			if (json == null)
				return null;

			var error = new CcmQFilesErrorReason();

			// Codes 85 and 86 both map to CCM_S01. Any other code, or a missing one read as -1,
			// leaves Type at its default.
			switch (json.In("ecode").OrDefault(-1)) {
				case 82:
					error.Type = CcmQFilesErrorReason.ErrorType.CCM_S00;
					break;
				case 85:
				case 86:
					error.Type = CcmQFilesErrorReason.ErrorType.CCM_S01;
					break;
				case 87:
					error.Type = CcmQFilesErrorReason.ErrorType.CCM_S02;
					break;
			}

			return error;
		}

		#endregion Protected Methods
	}
}
