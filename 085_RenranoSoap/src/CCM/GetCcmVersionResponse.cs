/*
 * Reads four version strings from the response body after the base class has parsed it. A missing
 * key yields a fallback string instead of null, and the part version uses a different fallback
 * from the other three.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class GetCcmVersionResponse : BaseResponse {
		private string _VersionFrontEnd;
		public string VersionFrontEnd {
			get {
				return _VersionFrontEnd;
			}
		}
		private string _VersionPart;
		public string VersionPart {
			get {
				return _VersionPart;
			}
		}
		private string _VersionFootprint;
		public string VersionFootprint {
			get {
				return _VersionFootprint;
			}
		}
		private string _VersionSymbol;
		public string VersionSymbol {
			get {
				return _VersionSymbol;
			}
		}

		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
			_VersionFrontEnd = body.In(dld.itm(12049)).OrDefault(dld.itm(12079));
			_VersionPart = body.In(dld.itm(12072)).OrDefault(dld.itm(12055));
			_VersionFootprint = body.In(dld.itm(12050)).OrDefault(dld.itm(12079));
			_VersionSymbol = body.In(dld.itm(12069)).OrDefault(dld.itm(12079));
		}
	}
}
