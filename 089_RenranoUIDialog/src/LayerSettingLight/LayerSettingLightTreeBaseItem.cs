/*
 * Defines two node types for the light layer settings tree, each reporting a fixed kind to
 * ExplorerNode; only the level-one node adds its own command.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.LayerSettingLight
{
    internal sealed class LayerSettingLightTreeItemSystemLv1 : ExplorerNode
    {
        public override ExplorerNode.NodeKind Kind { get { return ExplorerNode.NodeKind.SystemLv1; } }

        public ReactiveCommand AddCommand { get; private set; }

        internal LayerSettingLightTreeItemSystemLv1(string name, ExplorerNode parent_node) : base(name, parent_node) { }

        protected override void _create_command()
        {
            // Calling the base first keeps the commands ExplorerNode creates before AddCommand is
            // added.
            base._create_command();
            // AddTo puts the command into _cd, so it is disposed together with _cd's other
            // entries.
            AddCommand = new ReactiveCommand().AddTo(_cd);
        }
    }

    internal sealed class LayerSettingLightTreeItemSystemLv2 : ExplorerNode
    {
        public override ExplorerNode.NodeKind Kind { get { return ExplorerNode.NodeKind.SystemLv2; } }

        internal LayerSettingLightTreeItemSystemLv2(string name, ExplorerNode parent_node) : base(name, parent_node) { }
    }
}
