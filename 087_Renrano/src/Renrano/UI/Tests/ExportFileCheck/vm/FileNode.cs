/*
 * Tree leaf for one file, opened on double-click and compared by CheckDiff.
 */
namespace Renrano.UI.Tests.ExportFileCheck.vm {
    public class FileNode : NodeBase {
    }
}
