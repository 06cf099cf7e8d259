/*
 * Builds the download address for a CAD model by appending the file name to the workspace API host
 * path.
 */
namespace Renrano.Soap.CBM {
	public class DownloadCadFileRequest : CbmRequest
	{
		private string fileName;
		public DownloadCadFileRequest(string file_name) : base()
		{
			fileName = file_name;
		}
		public override string ToUri()
		{
			return _get_api_host_with_workspace() + "cbm/component/models/" + fileName;
		}
	}
}
