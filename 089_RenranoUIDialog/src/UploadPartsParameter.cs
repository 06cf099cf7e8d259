/*
 * Presets the check for parts uploads, with the registration check and local preview on and the
 * shown text chosen by whether local overwrites are allowed.
 */
using Renrano.Data.IO;

namespace Renrano.UI.Dialog
{
	public class UploadPartsParameter : UploadCheckParameter
	{
		public UploadPartsParameter()
		{
			// Checked once at construction; when overwrites are allowed, WarningMessage keeps its
			// empty default.
			if (PartsCcm2IO.AllowLocalOverwrites())
			{
				base.ShowMessage = System.Renrano_.Message(LM.Message.UploadCheckMessage);
			}
			else
			{
				base.ShowMessage = System.Renrano_.Message(LM.Message.UploadCheckNoOverwriteMessage);
				base.WarningMessage = System.Renrano_.Message(LM.Message.UploadCheckNoOverwriteWarning);
			}
			base.TitleMessage = System.Renrano_.Message(LM.Message.UploadCheckTitle);
			base.UseRegistCheck = true;
			base.UseDefaultCcmAttribute = false;
			base.UseLocalPreview = true;
		}
	}
}
