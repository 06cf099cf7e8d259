using System;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;

namespace Renrano.UI.Document.SCHDocuments
{
    public abstract partial class AbstractSchTestDocument
    {
        /// <summary>
        /// キー押下: the key-down the document's own KeyDown handler and the drawing panel's keys (raised on the
        /// document) reach; handed to the command manager in the combined key-state format, as OnKeyUp does.
        /// </summary>
        public override void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.Document))
            {
                using (ApplicationTask.Entry(ApplicationTask.TaskTypes.Document))
                {
                    try
                    {
                        var key = KeyState.Instance.GetNowStateKeyFormat(_get_key_string(e));
                        CommandManager.Commands.KeyDown.Exucecute(key);
                    }
                    catch (Exception er)
                    {
                        er.Trap_ShowMessage();
                    }
                }
            }
        }
    }
}
