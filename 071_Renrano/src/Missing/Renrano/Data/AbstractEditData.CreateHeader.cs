using Renrano.Data.Extension;
using Renrano.Utility;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.Data
{
    /// <summary>
    /// The library entry (header) of a device block: the one at its Path, or a new local device
    /// block entry, read through the default parts store like the other library objects.
    /// </summary>
    public partial class DeviceBlock
    {
        public override Web.AbstractHeader CreateHeader()
        {
            var header = Parts.Header.Create(Path, Name) ?? new Parts.Header_objs(Parts.Header.Spatials.local, Parts.Header.SubTypes.deviceblocks);
            using (InvalidUnknownModelException.Off.CreateSection_Change(true))
                return IPartsIO_v6_extensions_.At_Cached(Parts.DefaultIO, header) ?? header.CreateNotFoundObject() as Web.DeviceBlock;
        }
    }

    /// <summary>
    /// Ports of a device block, probe pins and connector pins have no kind of library entry of their
    /// own: their header is the entry at their Path when they name one, else none.
    /// </summary>
    internal static class PinHeaders
    {
        internal static Web.AbstractHeader At(string path, string name)
        {
            var header = Parts.Header.Create(path, name);
            if (header == null)
                return null;
            using (InvalidUnknownModelException.Off.CreateSection_Change(true))
                return IPartsIO_v6_extensions_.At_Cached(Parts.DefaultIO, header);
        }
    }

    public partial class DevicePort
    {
        public override Web.AbstractHeader CreateHeader() => PinHeaders.At(Path, Name);
    }

    public partial class ProbePin
    {
        public override Web.AbstractHeader CreateHeader() => PinHeaders.At(Path, Name);
    }

    public partial class ConnectorPin
    {
        public override Web.AbstractHeader CreateHeader() => PinHeaders.At(Path, Name);
    }
}
