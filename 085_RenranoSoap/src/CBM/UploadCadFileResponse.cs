/*
 * Holds the result of a CAD file upload. The TemporaryFile passed in at construction is kept as
 * File, and JSON body parsing is left entirely to BaseResponse.
 */
using System.IO;
using Utf8Json;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Soap.Utility;

namespace Renrano.Soap.CBM
{
	public class UploadCadFileResponse : BaseResponse
	{
        private TemporaryFile file;
		public TemporaryFile File
        {
			get { return file; }
			private set { file = value; }
		}
		public UploadCadFileResponse(TemporaryFile file) : base()
		{
			File = file;
		}
		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
		}
	}
}
