/*
 * Gives a command exactly the in-project visibility and enablement rules of its base class, adding
 * no logic of its own.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    public class BatchPrintV2CommandAttribute : InProjectCommandAttribute
    {
        public BatchPrintV2CommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame)
        {
        }
    }
}
