/*
 * Talks to the CBM service through API to get the BOM format and settings and to upload files. An
 * upload asks the user to confirm when elements include placement side. It then joins the BOM
 * attribute section, the element section and the variation section with line breaks, writes that
 * text to a temporary file, uploads it and returns the file id the service gives.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Soap.CBM;
using System.IO;
using Renrano.Utility.Dialog;
using System.Windows;
using TextMessage = System.LM.Message;

namespace Renrano.Data.IO
{
	public class BomCbmIO : Renrano.Data.Interface.IBomIO
	{
		public Renrano.Data.Interface.IBomIO Setup()
		{
			API.SetUp();
			return this;
		}

		public void Stop() => API.Stop();

		public CbmBomFormat GetBomFormat()
		{
			var format = API.GetBomFormat();
			// A null format is treated as a failed request.
			if (format == null)
				throw new CbmRequestException();
			return format;
		}
		/// <summary>
		/// BOMファイルのアップロード
		/// </summary>
		public string UploadBomFile(BomCbmBomAttribute bom_attribute, BomCbmElementAttribute element_attribute, string project_id = "", string cpm_file_id = "")
		{
			var file_id = string.Empty;
			try
			{
				if (!CheckBomFile(element_attribute))
					return file_id;
				var content = CreateBomFile(bom_attribute, element_attribute);
				file_id = UploadBomFileContent(content, project_id, cpm_file_id);
				return file_id;
			}
			catch
			{
				// Any failure reaches the caller as a new CbmRequestException, including one
				// thrown for an empty id or an error from the dialog.
				throw new CbmRequestException();
			}
		}
		/// <summary>
		/// BOM出力設定の取得
		/// </summary>
		public CbmBomAssignSetting GetSetting()
		{
			return API.GetSetting();
		}

		/// <summary>
		/// BOM出力設定のアップロード
		/// </summary>
		public void SetSetting(CbmBomAssignSetting setting)
		{
			API.UploadSetting(setting);
		}
		private bool CheckBomFile(BomCbmElementAttribute element_attribute)
		{
			if (!element_attribute.IsIncludePlacementSide())
				return true;
			var icon = Renrano.Utility.Dialog.MessageDialog.CaptionType.Warning;
			var message = System.Renrano_.Message(TextMessage.Mes_CbmUploadPlacementSideAnnotationInfo);
			// When some element lacks a placement side, the dialog switches to the missing-side
			// message and the error icon. Only Yes lets the upload go on.
			if (element_attribute.IsEmptyPlacementSideExist())
			{
				message = System.Renrano_.Message(TextMessage.Mes_CbmUploadPlacementSideMissingWarning);
				icon = Renrano.Utility.Dialog.MessageDialog.CaptionType.Error;
			}
			var result = Renrano.Utility.Dialog.MessageDialog.Show(message, icon, MessageBoxButton.YesNo);
			return result == MessageBoxResult.Yes;
		}

		private string CreateBomFile(BomCbmBomAttribute bom_attribute, BomCbmElementAttribute element_attribute)
		{
			return bom_attribute.Create() + "\r\n" + element_attribute.Create() + "\r\n" + element_attribute.CreateVariation();
		}
		private string UploadBomFileContent(string content, string project_id, string cpm_file_id)
		{
			using (var tempFile = new TemporaryFile(false))
			{
				// The writer is closed before the upload so that the whole content is on disk when
				// API reads the file.
				using (var sw = new StreamWriter(tempFile.Path))
					sw.Write(content);
				var fileId = API.UploadBomFile(tempFile.Path, project_id, cpm_file_id);
				if (Renrano.Utility.Extension.String_.IsEmpty(fileId))
					throw new CbmRequestException();
				return fileId;
			}
		}
	}
}
