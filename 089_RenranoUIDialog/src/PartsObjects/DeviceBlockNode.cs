/*
 * Wraps a device data core as a tree node whose children mirror the core's sorted sub-device sets.
 * It can also open the block for editing through the top-level core's commands.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using System.Runtime.Serialization;
using System.Windows;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "DeviceBlockNode", Namespace = "http://schema.vendor.example/2011")]
    public class DeviceBlockNode : ProjectNodeBase
    {
        private IDeviceDataCore core;
        public DeviceBlockNode(string key, DeviceBlock block, IDeviceDataCore device)
        {
            core = device;
            // The name and dirty state are read from the device once, at construction.
            Name = ((IDataCore)device).DocumentName;
            IsDirty = ((Renrano.Data.Interface.IDataCoreInfo)device).IsDirty;
            ID = key;
            // Each set's key, block and core feed a nested DeviceBlockNode, so construction
            // recurses down the whole device hierarchy.
            foreach (var subblock in ((IDataCore)device).GetSortedDeviceCoreSets(false))
            {
                ItemsAdd(new DeviceBlockNode(subblock.Item1, subblock.Item2, subblock.Item3), false);
            }
        }
        public DeviceBlockNode()
        { }
        public IDeviceDataCore Core => core;

        /// <summary>
        /// The null-conditional chain makes this a no-op when core is null, as after the
        /// parameterless constructor, or when there is no top-level core.
        /// </summary>
        public void EditSheet()
        {
            ((IDataCore)core)?.MostParentDataCore?.CommandManager.Commands.EditDeviceBlock.Exucecute(ID);
        }
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            
        }
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

    }
}
