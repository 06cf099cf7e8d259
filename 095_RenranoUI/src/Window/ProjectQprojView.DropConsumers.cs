/*
 * Handles drag-and-drop inside the project tree view. DragStateTracker is the drag source: it
 * supplies the drag data, the icon adorner and cursor feedback. The drop consumers read that
 * tracker back from the drag data and ask the owning view to simulate the move or copy; during a
 * drop they then run the simulated operation. The smaller helper classes push view-model state
 * (operation visibility, recovery workspace) and enumerate a node's ancestors lazily across all
 * loaded projects through the owner's view model.
 */
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window
{
    public partial class ProjectQprojView : Grid, IDisposable, IProjectView
    {
        private partial class ProjectDropConsumer : DataConsumerBase, IDataConsumer
        {
            /// <summary>
            /// Shared by drag-over and drop, so the adorner feedback seen while hovering comes from
            /// the same simulation that a drop later executes. Each early return leaves the event
            /// unhandled, so drags that did not start from this view's tracker fall through to
            /// other handlers.
            /// </summary>
            private void DragOverOrDrop(bool bDrop, object sender, DragEventArgs e)
            {
                DragStateTracker dragStateTracker = GetData(e) as DragStateTracker;
                if (dragStateTracker == null)
                {
                    return;
                }
                DragIconAdorner dragAdorner = dragStateTracker.DragAdorner as DragIconAdorner;
                if (dragAdorner == null)
                {
                    return;
                }
                TreeViewItem targetTreeViewItem = sender as TreeViewItem;
                if (targetTreeViewItem == null)
                {
                    return;
                }
                // Only tree views bound to a ProjectWindowViewModel take part, which keeps drags
                // over other trees from being simulated against this project.
                TreeView treeView = WpfUtility.GetVisualParent<TreeView>(targetTreeViewItem);
                if (treeView == null || !(treeView.DataContext is ProjectWindowViewModel))
                {
                    return;
                }
                // The dragged node is taken from the tree's current selection rather than from the
                // drag data, so the selection must still point at the drag source when this runs.
                ProjectNodeBase draggedProjectNode = treeView.SelectedItem as ProjectNodeBase;
                ProjectNodeBase targetProjectNode = targetTreeViewItem.DataContext as ProjectNodeBase;
                // Holding Ctrl asks for a copy; otherwise a move is simulated.
                dragSimulation ds = owner.GetDragSimulation(draggedProjectNode, targetProjectNode, KeyState.Instance.IsControlKeyDown ? DragDropEffects.Copy : DragDropEffects.Move);
                if (!ds.ok)
                {
                    // A rejected simulation shows the "no drop" effect and clears the target
                    // label, but the event is still marked handled below, so no other handler
                    // offers its own effect.
                    dragAdorner.DragDropEffect = DragDropEffects.None;
                    dragAdorner.TargetName = null;
                }
                else
                {
                    dragAdorner.DragDropEffect = (DragDropEffects)ds.effects;
                    dragAdorner.TargetName = ds.drop.Name;
                    e.Handled = true;
                    if (bDrop)
                    {
                        // Only a real drop executes the operation; drag-over stops after updating
                        // the adorner.
                        OnDragDrop(ds);
                    }
                }
                e.Handled = true;
            }
        }

        private partial class FileDropConsumer : DataConsumerBase, IDataConsumer
        {
            private ProjectQprojView owner;

            /// <summary>
            /// Registers the consumer for two data formats looked up from string resources, and
            /// keeps the owning view for use by the drag handlers.
            /// </summary>
            public FileDropConsumer(ProjectQprojView parent) : this(new string[2] { StringResources.LookupString(756), StringResources.LookupString(715) })
            {
                owner = parent;
            }

            /// <summary>
            /// Sets only the data formats and leaves owner null, so instances built this way have
            /// no view to simulate drops against.
            /// </summary>
            public FileDropConsumer(string[] dataFormats) : base(dataFormats)
            {

            }
            /// <summary>
            /// Reports that this consumer accepts both copy and move drops; the actual effect is
            /// chosen per event from the Ctrl key.
            /// </summary>
            public override DataConsumerActions DataConsumerActions
            {
                get
                {
                    return DataConsumerActions.CopyOrMove;
                }
            }

            public override void DropTarget_DragOver(object sender, DragEventArgs e)
            {
                DragOverOrDrop(bDrop: false, sender, e);
            }

            public override void DropTarget_Drop(object sender, DragEventArgs e)
            {
                DragOverOrDrop(bDrop: true, sender, e);
            }
        }

        /// <summary>
        /// Acts as the drag source for tree items. Its data format, taken from string resource 705,
        /// is the key the drop consumers use to recover this tracker and its adorner from the drag
        /// data.
        /// </summary>
        private class DragStateTracker : DataProviderBase<ItemsControl, TreeViewItem>, IDataProvider
        {
            private ProjectQprojView owner;

            /// <summary>
            /// Always asks for an adorner, which CreateAdorner supplies and the drop consumers
            /// update while hovering.
            /// </summary>
            public override bool AddAdorner
            {
                get
                {
                    return true;
                }
            }

            public override DragDropEffects AllowedEffects
            {
                get
                {
                    return DragDropEffects.Copy | DragDropEffects.Move;
                }
            }
            public override DataProviderActions DataProviderActions
            {
                get
                {
                    return DataProviderActions.DragDrop;
                }
            }
            public DragStateTracker(ProjectQprojView parent) : base(StringResources.LookupString(705))
            {
                owner = parent;
            }
            /// <summary>
            /// Over the tree itself the default cursors are switched off so the adorner's icon is
            /// the only feedback. Anywhere else the adorner is reset to show no effect, so a stale
            /// copy or move indication does not linger outside the tree.
            /// </summary>
            public override void DragSource_GiveFeedback(object sender, GiveFeedbackEventArgs e)
            {
                TreeView treeView = e.Source as TreeView;
                if (treeView != null)
                {
                    e.UseDefaultCursors = false;
                    e.Handled = true;
                    return;
                }
                e.Handled = true;
                DragIconAdorner dragAdorner = base.DragAdorner as DragIconAdorner;
                if (dragAdorner != null)
                {
                    dragAdorner.DragDropEffect = DragDropEffects.None;
                }
            }

            /// <summary>
            /// Detaches the dragged item by removing it from the nearest enclosing ItemsControl
            /// other than itself. If either the item or its parent cannot be found, nothing is
            /// removed.
            /// </summary>
            public override void Unparent()
            {
                TreeViewItem treeViewItem = base.SourceObject as TreeViewItem;
                ItemsControl itemsControl = DragDropUtilities.FindParentControlExcludingMe<ItemsControl>(treeViewItem);
                if (itemsControl != null && treeViewItem != null)
                {
                    itemsControl.Items.Remove(treeViewItem);
                }
            }

            /// <summary>
            /// Picks the icon from the dragged element's data context by testing types in order, so
            /// the first matching branch wins. An unknown context type falls back to Icons.None.
            /// The count is fixed at one because only the single selected node is dragged.
            /// </summary>
            public override DefaultAdorner CreateAdorner(UIElement adornedElement, UIElement adornerElement, Point adornerOrigin)
            {
                DragIconAdorner.Icons item = DragIconAdorner.Icons.None;
                object obj = WpfUtility.GetDataContext(adornerElement);
                if (obj is AbstractProjectNode)
                {
                    item = DragIconAdorner.Icons.file;
                }
                else if (obj is DeviceBlockNode)
                {
                    item = DragIconAdorner.Icons.deviceblock;
                }
                else if (obj is SchNode)
                {
                    item = DragIconAdorner.Icons.schematic;
                }
                else if (obj is PcbNode)
                {
                    item = DragIconAdorner.Icons.pcb;
                }
                else if (obj is PanelNode)
                {
                    item = DragIconAdorner.Icons.panel;
                }
                else if (obj is DirectoryNode)
                {
                    item = DragIconAdorner.Icons.directory;
                }
                return new DragIconAdorner(adornedElement, item)
                {
                    Count = 1
                };
            }
        }

        private class OperationVisibilityUpdater
        {
            public ProjectWindowViewModel viewModel;

            /// <summary>
            /// Changes the visibility only when CPM I/O is off; otherwise the previous value stays
            /// as it was. For example, with CPM off and HitProjectinQdbLocal false, the V9
            /// operations are collapsed.
            /// </summary>
            internal void UpdateOperationVisibility()
            {
                if (!Renrano.Data.IO.Project.UseCpmIO)
                {
                    viewModel.V9ProjectOperationVisibility.Value = (ApplicationPath.HitProjectinQdbLocal ? Visibility.Visible : Visibility.Collapsed);
                }
            }
        }

        private class EdenChangeCapture
        {
            public Renrano.Data.Interface.Messages.ProjectEdenChangedMessage edenChangedMessage;

            public ProjectWindowViewModel viewModel;

            /// <summary>
            /// Any positive eden count enables the recovery workspace; zero, or a negative value,
            /// disables it.
            /// </summary>
            internal void UpdateRecoveryWorkspace()
            {
                if (edenChangedMessage.EdenCount > 0)
                {
                    viewModel.EnableRecoveryWorkspace.Value = true;
                }
                else
                {
                    viewModel.EnableRecoveryWorkspace.Value = false;
                }
            }
        }

        /// <summary>
        /// The fields must be assigned before enumeration starts, because the iterator reads them
        /// lazily on the first MoveNext. The constructor's state argument is ignored.
        /// </summary>
        private sealed class ParentNodeEnumerator : IEnumerable<ProjectNodeBase>
        {
            public ProjectQprojView owner;

            public ProjectNodeBase startNode;

            public ParentNodeEnumerator(int state)
            {
            }

            /// <summary>
            /// Every call builds a new iterator from startNode, so the sequence can be enumerated
            /// more than once.
            /// </summary>
            IEnumerator<ProjectNodeBase> IEnumerable<ProjectNodeBase>.GetEnumerator()
            {
                return EnumerateParents(startNode);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ProjectNodeBase>)this).GetEnumerator();
            }

            /// <summary>
            /// Scans every project's parent/child pairs for ones whose child is the same instance
            /// as targetNode, compared by reference rather than by equality. Each match yields the
            /// direct parent, followed by whatever owner._get_parent_nodes returns for it. A node
            /// that is listed under several parents produces each parent and its chain in turn, so
            /// the results can repeat.
            /// </summary>
            private IEnumerator<ProjectNodeBase> EnumerateParents(ProjectNodeBase targetNode)
            {
                foreach (AbstractProjectNode project in owner.ViewModel.Projects.Value)
                {
                    foreach (var pair in project.GetAllObjectsParentSet())
                    {
                        if (!ReferenceEquals(pair.Type2, targetNode))
                        {
                            continue;
                        }
                        ProjectNodeBase parentNode = (ProjectNodeBase)(object)pair.Type1;
                        yield return parentNode;
                        foreach (ProjectNodeBase node in owner._get_parent_nodes(parentNode))
                        {
                            yield return node;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like ParentNodeEnumerator but restricts the search to projects that share the key
        /// node's window key. targetKeyNode must be non-null, or enumeration throws when it reads
        /// the key.
        /// </summary>
        private sealed class ParentNodeByKeyEnumerator : IEnumerable<ProjectNodeBase>
        {
            public ProjectQprojView owner;

            public AbstractProjectNode targetKeyNode;

            public ProjectNodeBase startNode;

            public ParentNodeByKeyEnumerator(int state)
            {
            }

            IEnumerator<ProjectNodeBase> IEnumerable<ProjectNodeBase>.GetEnumerator()
            {
                return EnumerateParents(targetKeyNode, startNode);
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ProjectNodeBase>)this).GetEnumerator();
            }

            private IEnumerator<ProjectNodeBase> EnumerateParents(AbstractProjectNode keyNode, ProjectNodeBase targetNode)
            {
                foreach (AbstractProjectNode project in owner.ViewModel.Projects.Value)
                {
                    // The project-window keys are compared by reference, so two projects match
                    // only when they hold the same key object, not merely equal values.
                    if (!ReferenceEquals(project.UniqKeyForProjectWindow, keyNode.UniqKeyForProjectWindow))
                    {
                        continue;
                    }
                    foreach (var pair in project.GetAllObjectsParentSet())
                    {
                        if (!ReferenceEquals(pair.Type2, targetNode))
                        {
                            continue;
                        }
                        ProjectNodeBase parentNode = (ProjectNodeBase)(object)pair.Type1;
                        yield return parentNode;
                        foreach (ProjectNodeBase node in owner._get_parent_nodes(parentNode))
                        {
                            yield return node;
                        }
                    }
                }
            }
        }
    }
}
