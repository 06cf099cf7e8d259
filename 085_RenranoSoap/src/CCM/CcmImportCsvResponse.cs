/*
 * Parses the CSV import reply using only the base response JSON handling.
 */
using Renrano.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CCM
{
    public class CcmImportCsvResponse : BaseResponse
    {
		override protected void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
		}
    }
}
