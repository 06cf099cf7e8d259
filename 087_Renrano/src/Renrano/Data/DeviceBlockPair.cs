/*
 * Pairs a device block's string ID with its data core, which DeviceBlockList uses as lookup key
 * and value.
 */
using Renrano.Interface.Manager;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class DeviceBlockPair
    {
        private string _id;
        private IDeviceDataCore _data;

        public string ID { get { return _id; } set { _id = value; } }

        public IDeviceDataCore DataCore { get { return _data; } set { _data = value; } }
    }
}
