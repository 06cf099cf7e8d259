/*
 * Turns a footprint stream-download boundary into results. Any footprints are copied into a fresh
 * collection, then one download result is kept per file name. A repeated name's flag is OR-ed with
 * the stored one, so a success is never lost.
 */
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	public class GetFootprintsStreamDownloadResponse : GetStreamDownloadResponse
	{
		protected override void _create_results(ProcessBoundary process_boundary)
		{
			if(process_boundary.Footprints != null)
			{
				this.Footprints = new Footprints(null);
				this.Footprints.Merge(process_boundary.Footprints);
			}
			foreach(var result in process_boundary.BinaryResults)
			{
				var binary_result = _binary_download_results.At(result.FileName);
				switch(binary_result)
				{
				case null:
					_binary_download_results[result.FileName] = new BinaryDownloadResult(result.FileName, result.Result);
					break;
				default:
					_binary_download_results[result.FileName] = new BinaryDownloadResult(result.FileName, binary_result.Result || result.Result);
					break;
				}
			}
		}
	}
}
