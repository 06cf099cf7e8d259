/*
 * Keeps a list of project file paths that reads as an empty list rather than null.
 */
namespace Renrano.Data.Serialize.Config
{
    using System.Collections.Generic;

    public class ProjectWindowConfig : ConfigSupport
    {
        private List<string> _projectFilePath;

        public ProjectWindowConfig() :
            base(nameof(ProjectWindowConfig))
        {
        }

        public List<string> ProjectFilePath
        {
            // Assigning null is allowed, and the next read creates a new empty list.
            get {  return _projectFilePath ?? (_projectFilePath = new List<string>()); }
            set {  _projectFilePath = value; }
        }
    }
}
