/*
 * Response type whose JSON parsing adds nothing beyond BaseResponse.
 */
using System.Xml.Serialization;

using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class DeletePartsResponse : BaseResponse {
		protected override void _from_json(Utf8JsonToken body) {
			base._from_json(body);
		}
	}
}
