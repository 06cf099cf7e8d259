/*
 * Matches the overwrite-allowed case of the parts preset without consulting that setting, so
 * WarningMessage always stays empty.
 */
namespace Renrano.UI.Dialog
{
	public class UploadQcomParameter : UploadCheckParameter
	{
		public UploadQcomParameter()
		{
			base.ShowMessage = System.Renrano_.Message(LM.Message.UploadCheckMessage);
			base.TitleMessage = System.Renrano_.Message(LM.Message.UploadCheckTitle);
			base.UseRegistCheck = true;
			base.UseDefaultCcmAttribute = false;
			base.UseLocalPreview = true;
		}
	}
}
