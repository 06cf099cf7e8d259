using System.Linq;

namespace Renrano.Data
{
    public partial class Project
    {
        /// <summary>
        /// The library of the project whose instance ID is library_instance_id, or null (as
        /// IProjectManagerData.GetLibrary).
        /// </summary>
        public Library GetLibrary(string library_instance_id)
        {
            return Libraries.Select(a => a.Library).FirstOrDefault(a => a != null && a.InstanceID == library_instance_id);
        }
    }
}
