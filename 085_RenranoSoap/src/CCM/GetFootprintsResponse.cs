/*
 * Runs the BaseResponse parsing, then builds Footprints from the same JSON body.
 */
using System.Xml.Serialization;

using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class GetFootprintsResponse : BaseResponse {
		public Footprints Footprints;
		protected override void _from_json(Utf8JsonToken body) {
			base._from_json(body);

			Footprints = Footprints.CreateOrNull(body);
		}
	}
}
