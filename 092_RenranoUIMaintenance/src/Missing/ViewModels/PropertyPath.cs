// Stand-in for the encoded property names of the licence and attribute view models ((PropertyPath)id, their data
// is not in the first commit). Decodes nothing: every id answers with a fixed mark made of the id, so each property
// keeps its own distinct name in the change notices.
using System.Globalization;

namespace Renrano.UI.Maintenance.ViewModels
{
    internal struct PropertyPath
    {
        private readonly int _id;

        private PropertyPath(int id)
        {
            _id = id;
        }

        public static explicit operator PropertyPath(int id) => new PropertyPath(id);

        public static implicit operator string(PropertyPath path) => "#" + path._id.ToString(CultureInfo.InvariantCulture);
    }
}
