/*
 * Builds a multipart/form-data POST to the CPM export endpoint. The constructor copies the export
 * providers into an array. CreateWebClient then writes, in order, a text part holding the JSON
 * description of the files, one file part for each item with an attached name, and the closing
 * boundary, and then closes the stream. CreateExportFileInfos returns both the JSON and the object
 * it came from, so the text part and the attached files describe the same items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MultipartFormData;
using MultipartFormData.MultipartFormData;
using Renrano.Soap.CCM;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Resolvers;

namespace Renrano.Soap.CPM.CadItems
{
	internal sealed class ExportRequest: CpmRequest
	{
		readonly IExportFileInfoProvider[] exportFileInfoProvider;
		readonly IForceCpmProjectId forceCpmProjectId;
		readonly IForceCpmCadProjectFileId forceCpmCadProjectFileId;

		internal IExportFileInfoProvider[] ExportFileInfoProvider => exportFileInfoProvider;
		internal IForceCpmProjectId ForceCpmProjectId => forceCpmProjectId;
		internal IForceCpmCadProjectFileId ForceCpmCadProjectFileId => forceCpmCadProjectFileId;

		internal ExportRequest(IForceCpmProjectId projectId, IForceCpmCadProjectFileId fileId, IEnumerable<IExportFileInfoProvider> exportFileInfos)
		{
			this.forceCpmProjectId = projectId;

			// ToArray takes a copy, so later changes to the caller's sequence do not change what
			// is sent.
			IExportFileInfoProvider[] files = exportFileInfos.ToArray();
			this.exportFileInfoProvider = files;
			this.forceCpmCadProjectFileId = fileId;
		}

		public override string ToUri()
		{
			return GetCpmHostUri() + "/items_API/export_api/export_api.cgi";
		}

		private (string textPart, ExportFileInfos files) CreateExportFileInfos()
		{
			if(ExportFileInfoProvider != null)
			{
				ExportFileInfos infos = new ExportFileInfos(ExportFileInfoProvider, ForceCpmCadProjectFileId);

				// Null members are left out of the JSON, and the same infos object is returned so
				// the caller can attach each item's file body.
				return (JsonSerializer.ToJsonString(infos, StandardResolver.ExcludeNull), infos);
			}
			else
			{
				// With no providers, a debug break fires and an empty JSON string with null infos
				// is returned, so only the text part and the trailer get written.
				Renrano.Utility.Debug.Setting.Break();
				return (string.Empty, null);
			}
		}


		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			RequestCacheHttpWebRequest webClient = base.CreateWebClient();

			webClient.Method = "POST";
			webClient.KeepAlive = true;

			Stream requestStream = webClient.GetRequestStream();
			string boundary = GetBoundary();
			(string exportFileInfoJson, ExportFileInfos exportFileInfos) = CreateExportFileInfos();
			webClient.ContentType = "multipart/form-data; boundary=" + boundary;

			Dictionary<string, string> texts = new Dictionary<string, string>
			{
				{"fileInfoJson", exportFileInfoJson}
			};

			texts.WriteMultipartFormData(requestStream, boundary);

			if(exportFileInfos != null)	{
				foreach(ExportFileInfo info in exportFileInfos.items)
				{
					// Items without an attached name appear only in the JSON and get no file part.
					if(info.attached_name.IsEmpty())
						continue;

					FileInfoExtensions.WriteMultipartFormData(info.Body, requestStream, boundary, new ForceMimeType(info.attached_name).MimeType, "attachedfile", info.attached_name);
				}
			}

			// The closing delimiter is the boundary with two hyphens before and after it, and it
			// marks the end of the multipart body.
			byte[] trailer = System.Text.Encoding.UTF8.GetBytes("--" + boundary + "--");

			requestStream.Write(trailer, 0, trailer.Length);
			requestStream.Close();

			return webClient;
		}

		private static string GetBoundary()
		{
			// The boundary is the fixed prefix followed by the digits of the current tick count,
			// so it differs from one request to the next.
			return "REQUESTBOUNDARY" + DateTime.Now.Ticks;
		}
	}
}
