/*
 * Adds nothing to the base class's parsing of the response body.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class TestResponse : BaseResponse {
		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
		}
	}
}
