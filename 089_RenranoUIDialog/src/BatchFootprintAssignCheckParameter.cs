/*
 * Presets an upload-check parameter for batch footprint assignment, with library-only checking and
 * default Ccm attributes; all other flags stay false.
 */
namespace Renrano.UI.Dialog
{
	public class BatchFootprintAssignCheckParameter : UploadCheckParameter
	{
		public BatchFootprintAssignCheckParameter()
		{
			base.ShowMessage = System.Renrano_.Message(LM.Message.BatchFootprintAssignCheckMessage);
			base.TitleMessage = System.Renrano_.Message(LM.Message.AssignCheckTitle);
			base.UseDefaultCcmAttribute = true;
			base.IsCheckLibraryOnly = true;
		}
	}
}
