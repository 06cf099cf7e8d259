using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.Utility
{
    using Renrano.Converter.Sch.Protel.ConvertData;
    using Renrano.Utility.Dialog;
    using Renrano.Type;

    /// <summary>
    /// The pairs of a Protel record that could not be read, listed as the OrCAD and CR5000 converters list theirs.
    /// </summary>
    public class CommandCheck
    {
        static CommandCheck instance;

        readonly List<string> errorCommandList = new List<string>();

        CommandCheck()
        {
        }

        public static CommandCheck Instance => instance ??= new CommandCheck();

        /// <summary>Records the pair (or record) that could not be read, with the record it belongs to.</summary>
        public void SetErrorCommand(ParsecData value, string parent)
        {
            errorCommandList.Add($"{parent}: {value?.GetTypeName()}={value?.Data}");
        }

        public bool GetErrorFlg() => errorCommandList.Count > 0;

        public string GetErrorMessage() => string.Join(System.Environment.NewLine, errorCommandList);

        public void ReSetFlgs()
        {
            errorCommandList.Clear();
        }

        /// <summary>Shows the list when it has rows, then starts a new one.</summary>
        public void ShowFailedMessageDialog()
        {
            if (errorCommandList.Count > 0)
            {
                var dialog = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.None);
                dialog.AddRangeMessage(errorCommandList);
                dialog.ShowDialog();
            }
            ReSetFlgs();
        }
    }
}
