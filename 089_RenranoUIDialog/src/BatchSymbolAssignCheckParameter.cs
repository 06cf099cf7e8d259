/*
 * Same preset as the batch footprint one except the shown message, which is the batch symbol text;
 * title and flags match.
 */
namespace Renrano.UI.Dialog
{
	public class BatchSymbolAssignCheckParameter : UploadCheckParameter
	{
		public BatchSymbolAssignCheckParameter()
		{
			base.ShowMessage = System.Renrano_.Message(LM.Message.BatchSymbolAssignCheckMessage);
			base.TitleMessage = System.Renrano_.Message(LM.Message.AssignCheckTitle);
			base.UseDefaultCcmAttribute = true;
			base.IsCheckLibraryOnly = true;
		}
	}
}
