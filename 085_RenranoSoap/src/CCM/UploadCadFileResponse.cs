/*
 * Reads the server's reply to a CAD file upload. It turns the JSON body's entries into CadFile
 * objects, and the first entry whose file name equals the name sent in the paired
 * UploadCadFileRequest supplies the new file id and revision time.
 */
using System;
using System.Linq;

using Renrano.Soap.Utility;



namespace Renrano.Soap.CCM
{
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
			// Entries that CadFile.To returns as null are dropped before matching.
			var files = body.ObjectTap()
				.Select(_t => CadFile.To(_t))
				.Where(_t => _t != null)
				.ToArray();

			var file = files
				.Where(_t => _same(_t))
				.FirstOrDefault();

			// With no match, FileId and FileRevisionTimestamp stay unchanged: 0 and null unless
			// set elsewhere.
			if (file != null)
			{
				this.FileId = file.ID;
				this.FileRevisionTimestamp = file.UpdatedAt;
			}
		}

		bool _same(CadFile cadFile)
		{
			// Names are compared with exact, case-sensitive string equality.
			return cadFile.FileName == this._request.FileName;
		}
	}
}
