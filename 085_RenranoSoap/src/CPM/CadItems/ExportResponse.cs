/*
 * Reads the CPM export reply and keeps the project id and export providers taken from the request
 * that produced it. Nothing beyond the base fields is read unless the status is OK.
 */
using System.Net;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CPM.CadItems
{
	internal sealed class ExportResponse: CpmResponse
	{
		private readonly IForceCpmProjectId projectId;
		private readonly IExportFileInfoProvider[] exportFileInfos;
		private Peek peek;
		private IForceCpmFileId attachedFile;

		internal IForceCpmProjectId ForceCpmProjectId => projectId;
		internal IExportFileInfoProvider[] ExportFileInfoProvider => exportFileInfos;

		internal Peek Peek { get => peek; private set => peek = value; }
		internal IForceCpmFileId AttachedFile { get => attachedFile; private set => attachedFile = value; }

		internal ExportResponse(ExportRequest req)
		{
			exportFileInfos = req.ExportFileInfoProvider;
			projectId = req.ForceCpmProjectId;
		}

		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);

			if(StatusCode != HttpStatusCode.OK)
				return;

			int attachedFileId = body.In("attached_fileID").OrDefault(-1);
			// -1 is the default for a missing field, so in that case AttachedFile stays null.
			if(attachedFileId != -1)
				AttachedFile = new ForceCpmFileId(ForceCpmFileType.ExportedItem, attachedFileId);

			Utf8JsonToken peek = body.In("peek");
			if(peek != null)
			{
				// A present "peek" token may still give a null Peek.
				Peek = 	Soap.CPM.Peek.CreateOrNull(peek);
			}
		}
	}
}
