/*
 * Moves the parts, symbols and footprints of a parsed process boundary into new collections
 * through Merge, and folds the boundary's binary results into a map keyed by file name.
 */
using System.Xml.Serialization;

using Renrano.Utility;
using Renrano.Utility.Extension;


namespace Renrano.Soap.CCM {
	public class GetPartsStreamDownloadResponse : GetStreamDownloadResponse {
		protected override void _create_results(ProcessBoundary process_boundary) {
			if(process_boundary.Parts != null) {
				this.Parts = new Parts(null);
				this.Parts.Merge(process_boundary.Parts);
			}
			if(process_boundary.Symbols != null) {
				this.Symbols = new Symbols(null);
				this.Symbols.Merge(process_boundary.Symbols);
			}
			if(process_boundary.Footprints != null) {
				this.Footprints = new Footprints(null);
				this.Footprints.Merge(process_boundary.Footprints);
			}

			// A success wins for each file name: an existing false entry is replaced by true, but
			// a later false never overturns an earlier true.
			foreach(var it in process_boundary.BinaryResults) {
				var b = _binary_download_results.At(it.FileName);

				if(b == null) {
					b = new BinaryDownloadResult(it.FileName, it.Result);
				} else if(it.Result) {
					b = new BinaryDownloadResult(it.FileName, true);
				}

				_binary_download_results[it.FileName] = b;
			}
		}
	}
}
