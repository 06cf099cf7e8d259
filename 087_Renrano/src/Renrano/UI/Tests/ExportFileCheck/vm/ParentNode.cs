/*
 * Tree node with children; its child collection is created once, in the constructor.
 */
using System.Collections.ObjectModel;

namespace Renrano.UI.Tests.ExportFileCheck.vm {
    public class ParentNode : NodeBase {
        public ParentNode() {
            this.Nodes = new ObservableCollection<NodeBase>();
        }
        public ObservableCollection<NodeBase> Nodes { get; private set; }
    }
}
