/*
 * Builds the project tree in code, shows each node's name in a rename-capable text block, keeps
 * expansion and selection two-way in the node models, wires the drag and mouse handlers, and binds
 * the project commands through Bind.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Window
{
    /// <summary>
    /// The project tree's page, in no file (the first commit holds its code-behind and its ctlTreeView field), in its
    /// plainest form: the tree of the project window's nodes (name and tooltip, expansion and selection kept in the
    /// nodes), drag and drop and double click on the tree, and the project commands bound to their handlers.
    /// </summary>
    public partial class ProjectQprojView
    {
        private void _renametext_loaded(object sender, RoutedEventArgs e)
        {
            var block = (EditableTextBlock)sender;
            // Removing before adding keeps a single subscription when Loaded fires again for the
            // same block, so one rename never runs the handler twice.
            block.BeforeRenameEvent -= _renametext_beforerename;
            block.BeforeRenameEvent += _renametext_beforerename;
        }

        /// <summary>
        /// Hands the edited name to the rename handler (args form). It renames the node itself (keeping the
        /// extension), so the box never takes its own text: the shown name follows the node's Name.
        /// </summary>
        private bool _renametext_beforerename(object sender, string newName)
        {
            _canrenametextblock_beforerenameevent(sender, new EditableTextBlock.BeforeRenameEventArgs(newName));
            return false;
        }

        /// <summary>
        /// The tree's items come from the Projects.Value path of the DataContext, so nodes appear
        /// only once that context is set.
        /// </summary>
        private void InitializeComponent()
        {
            ctlTreeView = new CustomTreeView { AllowDrop = true };
            var text = new FrameworkElementFactory(typeof(EditableTextBlock));
            text.SetBinding(EditableTextBlock.TextProperty, new Binding(nameof(ProjectNodeBase.Name)) { Mode = BindingMode.OneWay });
            text.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(_renametext_loaded));
            text.SetBinding(FrameworkElement.ToolTipProperty, new Binding(nameof(ProjectNodeBase.ToolTip)));
            ctlTreeView.ItemTemplate = new HierarchicalDataTemplate { ItemsSource = new Binding(nameof(TreeViewItemModel.Items)), VisualTree = text };
            var style = new Style(typeof(TreeViewItem));
            style.Setters.Add(new Setter(TreeViewItem.IsExpandedProperty, new Binding(nameof(TreeViewItemModel.IsExpanded)) { Mode = BindingMode.TwoWay }));
            style.Setters.Add(new Setter(TreeViewItem.IsSelectedProperty, new Binding(nameof(TreeViewItemModel.IsSelected)) { Mode = BindingMode.TwoWay }));
            ctlTreeView.ItemContainerStyle = style;
            ctlTreeView.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Projects.Value"));
            ctlTreeView.MouseDoubleClick += _ctltreeview_mousedoubleclick;
            ctlTreeView.DragEnter += _ctltree_dragenter;
            ctlTreeView.DragLeave += _ctltree_dragleave;
            ctlTreeView.DragOver += _ctltree_dragover;
            ctlTreeView.Drop += _ctltree_drop;
            ctlTreeView.PreviewMouseLeftButtonDown += _ctltree_previewmouseleftbuttondown;
            ctlTreeView.PreviewMouseLeftButtonUp += _ctltree_previewmouseleftbuttonup;
            ctlTreeView.PreviewMouseMove += _ctltree_previewmousemove;
            Children.Add(ctlTreeView);

            Bind(Commands.Project_AddDirectoryLink, CommandBinding_CanProject_AddDirectoryLink, CommandBinding_Project_AddDirectoryLink);
            Bind(Commands.Project_AddFile, CommandBinding_CanProject_AddFile, CommandBinding_Project_AddFile);
            Bind(Commands.Project_AddLink, CommandBinding_CanProject_AddLink, CommandBinding_Project_AddLink);
            Bind(Commands.Project_AddPanel, CommandBinding_CanProject_AddPanel, CommandBinding_Project_AddPanel);
            Bind(Commands.Project_AddPcb, CommandBinding_CanProject_AddPcb, CommandBinding_Project_AddPcb);
            Bind(Commands.Project_AddSch, CommandBinding_CanProject_AddSch, CommandBinding_Project_AddSch);
            Bind(Commands.Project_AddText, CommandBinding_CanProject_AddText, CommandBinding_Project_AddText);
            Bind(Commands.Project_BatchPrint, CommandBinding_CanProject_BatchPrint, CommandBinding_Project_BatchPrint);
            Bind(Commands.Project_BatchPrintV2, CommandBinding_CanProject_BatchPrintV2, CommandBinding_Project_BatchPrintV2);
            Bind(Commands.Project_Copy, CommandBinding_CanProject_Copy, CommandBinding_Project_Copy);
            Bind(Commands.Project_CreateProject, CommandBinding_CanProject_CreateProject, CommandBinding_Project_CreateProject);
            Bind(Commands.Project_Cut, CommandBinding_CanProject_Cut, CommandBinding_Project_Cut);
            Bind(Commands.Project_Del, CommandBinding_CanProject_Del, CommandBinding_Project_Del);
            Bind(Commands.Project_DrariZoCom_CreateQuote, CommandBinding_CanProject_DrariZoCom_CreateQuote, CommandBinding_Project_DrariZoCom_CreateQuote);
            Bind(Commands.Project_DrariZoCom_Orders, CommandBinding_CanProject_DrariZoCom_Orders, CommandBinding_Project_DrariZoCom_Orders);
            Bind(Commands.Project_DrariZoCom_Quotes, CommandBinding_CanProject_DrariZoCom_Quotes, CommandBinding_Project_DrariZoCom_Quotes);
            Bind(Commands.Project_Edit, CommandBinding_CanProject_Edit, CommandBinding_Project_Edit);
            Bind(Commands.Project_Elefab_CreateQuote, CommandBinding_CanProject_Elefab_CreateQuote, CommandBinding_Project_Elefab_CreateQuote);
            Bind(Commands.Project_Elefab_Orders, CommandBinding_CanProject_Elefab_Orders, CommandBinding_Project_Elefab_Orders);
            Bind(Commands.Project_Elefab_Quotes, CommandBinding_CanProject_Elefab_Quotes, CommandBinding_Project_Elefab_Quotes);
            Bind(Commands.Project_Elefab_Setting, CommandBinding_CanProject_Elefab_Setting, CommandBinding_Project_Elefab_Setting);
            Bind(Commands.Project_Export, CommandBinding_CanProject_Export, CommandBinding_Project_Export);
            Bind(Commands.Project_ExtractObjects, CommandBinding_CanProject_ExtractObjects, CommandBinding_Project_ExtractObjects);
            Bind(Commands.Project_OblLink3DCadConnector, CommandBinding_CanProject_OblLink3DCadConnector, CommandBinding_Project_OblLink3DCadConnector);
            Bind(Commands.Project_OpenDirectory, CommandBinding_CanProject_OpenDirectory, CommandBinding_Project_OpenDirectory);
            Bind(Commands.Project_OpenProject, CommandBinding_CanProject_OpenProject, CommandBinding_Project_OpenProject);
            Bind(Commands.Project_OpenProperty, CommandBinding_CanProject_OpenProperty, CommandBinding_Project_OpenProperty);
            Bind(Commands.Project_Paste, CommandBinding_CanProject_Paste, CommandBinding_Project_Paste);
            Bind(Commands.Project_Print, CommandBinding_CanProject_Print, CommandBinding_Project_Print);
            Bind(Commands.Project_Refresh, CommandBinding_CanProject_Refresh, CommandBinding_Project_Refresh);
            Bind(Commands.Project_RemoveAllProject, CommandBinding_CanProject_RemoveAllProject, CommandBinding_Project_RemoveAllProject);
            Bind(Commands.Project_RemoveProject, CommandBinding_CanProject_RemoveProject, CommandBinding_Project_RemoveProject);
            Bind(Commands.Project_Reopen, CommandBinding_CanProject_Reopen, CommandBinding_Project_Reopen);
            Bind(Commands.Project_Reset, CommandBinding_CanProject_Reset, CommandBinding_Project_Reset);
            Bind(Commands.Project_Save, CommandBinding_CanProject_Save, CommandBinding_Project_Save);
            Bind(Commands.Project_SaveAs, CommandBinding_CanProject_SaveAs, CommandBinding_Project_SaveAs);
            Bind(Commands.Project_SaveAsProject, CommandBinding_CanProject_SaveAsProject, CommandBinding_Project_SaveAsProject);
            Bind(Commands.Project_SaveProject, CommandBinding_CanProject_SaveProject, CommandBinding_Project_SaveProject);
            Bind(Commands.Project_Search, CommandBinding_CanProject_Search, CommandBinding_Project_Search);
            Bind(Commands.Project_Setting, CommandBinding_CanProject_Setting, CommandBinding_Project_Setting);
            Bind(Commands.Project_ShowCacheDialog, CommandBinding_CanProject_ShowCacheDialog, CommandBinding_Project_ShowCacheDialog);
            Bind(Commands.Project_SchProperty, CommandBinding_Project_CanSchProperty, CommandBinding_Project_SchProperty);
            Bind(Commands.Project_ReName, null, CommandBinding_Project_ReName);
            Bind(Commands.Project_DrariZoCom_HEAD, CommandBinding_CanProject_DrariZoCom_HEAD, null);
            Bind(Commands.Project_Elefab_HEAD, CommandBinding_CanProject_Elefab_HEAD, null);
        }

        private void Bind(ICommand command, CanExecuteRoutedEventHandler can_execute, ExecutedRoutedEventHandler executed)
        {
            var binding = new CommandBinding(command);
            // Null handlers are skipped, so a command can be bound for only one of the two events.
            if (can_execute != null) { binding.CanExecute += can_execute; }
            if (executed != null) { binding.Executed += executed; }
            CommandBindings.Add(binding);
        }
    }
}
