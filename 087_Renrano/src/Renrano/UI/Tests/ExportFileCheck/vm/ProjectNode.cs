/*
 * Top-level project folder node; double-clicking it shows its info.txt.
 */
namespace Renrano.UI.Tests.ExportFileCheck.vm {
    public class ProjectNode : ParentNode {
    }
}
