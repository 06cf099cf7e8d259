/*
 * Requests a CSV export of the given data ids and remembers where the caller wants the file saved.
 */
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.IO;
using Renrano.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CCM
{
    public class CcmExportCsvRequest : CcmRequest
	{
		private IEnumerable<string> qids;
		private string output;

		public CcmExportCsvRequest(string save_path, IEnumerable<string> qids)
		{
			this.qids = qids;
			this.output = save_path;
		}

		public override string ToUri()
		{
			var url = _to_uri("/output/csv");
			// The ids are comma-joined into one query value, so ["a","b"] gives "...?DataIds=a,b".
			return Renrano.Utility.Extension.String_.F("{0}?{1}={2}", url, "DataIds", string.Join(",", qids));
		}

		public string GetSavePath()
		{
			return output;
		}
	}
}
