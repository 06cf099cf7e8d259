/*
 * Parses the statuses reply: the base fields first, then the "statuses" member into Statuses.
 */
using Renrano.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CCM
{
	public class StatusesResponse : BaseResponse
    {
		public Statuses Statuses;

		override protected void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);

			this.Statuses = Statuses.CreateOrNull(body.In("statuses"));
		}
    }
}
