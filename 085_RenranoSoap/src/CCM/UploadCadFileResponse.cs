using System;
using System.Linq;

using Renrano.Soap.Utility;



namespace Renrano.Soap.CCM
{
	/// <summary>
	/// Matches the reply entry whose name equals the uploaded file name exactly, case-sensitive.
	/// </summary>
	internal sealed class UploadCadFileResponse : CcmResponse
	{
		TemporaryFile _zipBit;

		internal TemporaryFile ZipBit
		{
			get { return this._zipBit; }
			private set { this._zipBit = value; }
		}

		int _fileId;

		internal int FileId
		{
			get { return this._fileId; }
			set { this._fileId = value; }
		}

		DateTime? _fileRevisionTimestamp;

		internal DateTime? FileRevisionTimestamp
		{
			get { return this._fileRevisionTimestamp; }
			set { this._fileRevisionTimestamp = value; }
		}

		UploadCadFileRequest _request;

		internal UploadCadFileResponse(TemporaryFile zipBit, UploadCadFileRequest request)
		{
			this.ZipBit = zipBit;
			this._request = request;
		}

		protected override void _from_json(Renrano.Utility.Utf8JsonToken body)
		{
			// Entries that CadFile.From_Json returns as null are dropped before matching.
			var files = body.ObjectTap()
				.Select(_t => CadFile.From_Json(_t))
				.Where(_t => _t != null)
				.ToArray();

			var file = files
				.Where(_t => _same(_t))
				.FirstOrDefault();

			// With no matching entry, FileId stays 0 and FileRevisionTimestamp stays null.
			if (file != null)
			{
				this.FileId = file.Revision_Code;
				this.FileRevisionTimestamp = file.Expiration_Time_Stamp;
			}
		}

		bool _same(CadFile cadFile)
		{
			return cadFile.Name == this._request.FileName;
		}
	}
}
