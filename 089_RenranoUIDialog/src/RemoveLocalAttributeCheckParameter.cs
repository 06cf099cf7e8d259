/*
 * Presets an upload-check parameter for removing local attributes, with its own message and title,
 * library-only checking and default Ccm attributes.
 */
namespace Renrano.UI.Dialog
{
	public class RemoveLocalAttributeCheckParameter : UploadCheckParameter
	{
		public RemoveLocalAttributeCheckParameter()
		{
			base.ShowMessage = System.Renrano_.Message(LM.Message.RemoveLocalAttributeCheckMessage);
			base.TitleMessage = System.Renrano_.Message(LM.Message.RemoveLocalAttributeTitle);
			base.UseDefaultCcmAttribute = true;
			base.IsCheckLibraryOnly = true;
		}
	}
}
