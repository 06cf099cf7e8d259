/*
 * Defines a string message type built on the generic message base with a sender, and a read-only
 * wrapper that holds one SystemLayerCategory value fixed at construction.
 */
using static Renrano.Data.PCB.LayerStack;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog.ViewModels
{
    public class PCBLayerControlViewModelMessage : GenericMessage<string>
    {
        public PCBLayerControlViewModelMessage(Object sender, String content) : base(sender, content)
        {
        }
    }

    public class SystemLayerCategoryInfo
    {
        private readonly SystemLayerCategory _category;
        public SystemLayerCategory Category => _category;

        public SystemLayerCategoryInfo(SystemLayerCategory category)
        {
            _category = category;
        }
    }
}
