/*
 * Two project kinds, LocalProject and CpmProject, with default values 0 and 1.
 */
namespace Renrano.Interface.UI {
    public enum ProjectEdenTypes {
        LocalProject,
        CpmProject,
    }
}
