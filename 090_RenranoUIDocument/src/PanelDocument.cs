/*
 * Panel editing document: it reports EditType.Panel, switches command handling to that mode when a
 * data core exists, and prefixes its tooltip with the project name.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI.Document
{
	public class PanelDocument : PCBDrawingDocument
	{
		public PanelDocument(IRenranoWindow parent, IPCBDataCore lm) : base(parent, lm)
		{
			if(_lm != null)
			{
				CommandManager.SetCommandExecuteMode(DocumentType);
			}
		}

		public override string ToolTip => ParentProject.Project.Name + ToolTipDelimiter + Caption;

		public override EditType DocumentType => EditType.Panel;
	}
}
