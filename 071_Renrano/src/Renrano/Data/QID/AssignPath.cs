/*
 * A Path subtype with looser equality. If either AssignPath has the ccm spatial, the two are
 * compared by ToQID() alone; otherwise base Path.Equals compares keys. An argument that is not an
 * AssignPath never matches.
 */
using System;
using static Renrano.Data.IO.Parts;

namespace Renrano.Data.QID
{
    using Header = Renrano.Data.IO.Parts.Header;
    public class AssignPath : Path
    {
        public AssignPath(string path) : base(path)
        {
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var other = obj as AssignPath;

            if (other == null)
            {
                return false;
            }

            var g = other as AssignPath;

            if (g.ToSpatials() == Header.Spatials.ccm || this.ToSpatials() == Header.Spatials.ccm)
            {
                return this.ToQID().Equals(g.ToQID());
            }

            return base.Equals(obj);
        }
    }
}
