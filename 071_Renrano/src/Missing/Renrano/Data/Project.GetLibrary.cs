using System.Linq;

namespace Renrano.Data
{
    public partial class Project
    {
        /// <summary>
        /// The project's library entry (the library with its symbols) whose library's instance ID is
        /// library_instance_id, or null; a saved sheet holds these, and the project's read takes them back.
        /// </summary>
        public ProjectHasLibrary GetLibrary(string library_instance_id)
        {
            return Libraries.FirstOrDefault(a => a.Library != null && a.Library.InstanceID == library_instance_id);
        }
    }
}
