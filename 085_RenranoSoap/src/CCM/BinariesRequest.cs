/*
 * Carries a fully formed binary download address plus its qid and workspace id, and returns that
 * address unchanged instead of building one from a path.
 */
using Renrano.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CCM
{
    public class BinariesRequest : CcmRequest
	{
		private string uri;
		private string qid;
		private string workspace_id;

		public BinariesRequest(string uri, string qid, string workspace_id)
		{
			this.uri = uri;
			this.qid = qid;
			this.workspace_id = workspace_id;
		}

		override public string ToUri()
		{
			return this.uri;
		}

		public string GetQID()
		{
			return qid;
		}

		public string GetWorkspaceID()
		{
			return workspace_id;
		}
	}
}
