/*
 * A message that passes its sender and an integer target to MessageBase and carries a mirror
 * direction, vertical or horizontal, in a settable property.
 */
using Renrano.Utility.Wpf;

namespace Renrano.Data.PCB
{
    public class FootprintLayerChangeMessage : MessageBase
    {
        public enum MirrorType
        {
            Vartical,
            Horizonal,
        }

        private MirrorType mirrorType;

        public MirrorType Type
        {
            get { return mirrorType; }
            set { mirrorType = value; }
        }

        public FootprintLayerChangeMessage(object sender, int target, MirrorType mirror_type) : base(sender, target)
        {
            Type = mirror_type;
        }
    }
}
