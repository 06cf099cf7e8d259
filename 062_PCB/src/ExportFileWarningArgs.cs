/*
 * Wraps a message-list dialog row as an export file warning by copying its actions, caption type
 * and messages.
 */
using Renrano.Data.Interface;

internal sealed class ExportFileWarningArgs : Renrano.Utility.Dialog.MessageListDialog.RowArgs, IExportFileWarning
{
	public ExportFileWarningArgs(Renrano.Utility.Dialog.MessageListDialog.RowArgs row)
	{
		SelectAction = row.SelectAction;
		DoubleClickAction = row.DoubleClickAction;
		CaptionType = row.CaptionType;
		Messages = row.Messages;
	}
}
