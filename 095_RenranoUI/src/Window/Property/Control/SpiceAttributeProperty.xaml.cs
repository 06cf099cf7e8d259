/*
 * Shows the SPICE attributes of the selected schematic symbols as a property panel, built from the
 * active drawing document's selection. SetPropertyValue decides visibility and, when shown, hands
 * the symbols' parent libraries to the view model. It then rebuilds the grid with one row per
 * attribute the view model exposes. CreatePropety just runs the same refresh.
 */
using Renrano.UserControlLibrary;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// SpiceAttributeProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class SpiceAttributeProperty : SchPropertyControl
    {
        SpiceAttributePropertyViewModel viewModel;
        public SpiceAttributeProperty(IRenranoWindow window) : base(window, LM.GetResource(LM.Win_Property_SpiceAttribute))
        {
            InitializeComponent();
            // The view model gets the main frame and serves as the DataContext for the bindings in
            // the XAML.
            viewModel = new(this.MainFrame);
            this.DataContext = viewModel;
        }

        public override PropertyControlObserveType Type => PropertyControlObserveType.SpiceAttribute;

        /// <summary>
        /// プロパティ設定
        /// </summary>
        public override void SetPropertyValue()
        {
            if (MainFrame.DocumentManager.ActiveDrawingDocument is ISchDrawingDocument document)
            {
                // This is a deferred LINQ query, so Count() and UpdateAttributes each enumerate it
                // again.
                var libs = from lib in document.TempDataManager.SelectedObjects.SymbolIDs
                           let symbol = (Symbol)document.DataManager.Objects[lib]
                           select symbol?.ParentLibrary;

                libs = from lib in libs
                       where lib != null
                       select lib;

                // The panel is visible only if the selection is not empty, every selected key has
                // a symbol with a non-null library, and the command type is SELECTED. For example,
                // three selected symbols that all have libraries give 3 == 3, so the panel shows.
                this.IsVisible = (libs.Count() == document.TempDataManager.SelectedObjects.Keys.Count)
                    && document.TempDataManager.SelectedObjects.Keys.Count > 0
                    && document.LibraryManager.CommandManager.CurrentType == DetailCmdExecuteType.SELECTED;

                if (IsVisible)
                {
                    ObjectSelectedSetDetailOperation(libs);
                }
            }
            else
            {
                IsVisible = false;
            }
            this.Visibility = Bool2Visibility(this.IsVisible);
            // When hidden, the base refresh is skipped.
            if (IsVisible == false) return;
            
            base.SetPropertyValue();
        }



        public override void CreatePropety(IRenranoWindow frame)
        {
            this.SetPropertyValue();
        }

        private void ObjectSelectedSetDetailOperation(IEnumerable<Library> arg_libs)
        {
            viewModel.UpdateAttributes(arg_libs);
            _create_grid();
        }

        private void _create_grid()
        {
            // Clearing the children and the rows keeps a refresh from adding rows on top of the
            // previous ones.
            this.ctlMain.Children.Clear();
            this.ctlMain.RowDefinitions.Clear();


            foreach (var attr in this.viewModel.Attributes)
            {
                // The row count before the Add is the new row's index: 0, 1, 2 and so on.
                var rowIndex = this.ctlMain.RowDefinitions.Count();
                this.ctlMain.RowDefinitions.Add(new() { Height = new GridLength(19) });

                var tchb = new TitleCheckBox
                {
                    DataContext = attr,
                    ToolTip = DefinitionedAttribute.ToViewName(attr.Attribute)
                };
                Grid.SetRow(tchb, rowIndex);

                var txtb = new TextBoxEx
                {
                    DataContext = attr
                };
                Grid.SetRow(txtb, rowIndex);

                this.ctlMain.Children.Add(tchb);
                this.ctlMain.Children.Add(txtb);
            }

            // Borders are added after all the rows are built, one per row, so each comes later in
            // Children than its row's check box and text box.
            for (var i = 0; i < this.ctlMain.RowDefinitions.Count(); i++)
            {
                var brd = new BorderEx();
                Grid.SetRow(brd, i);
                this.ctlMain.Children.Add(brd);
            }
        }

    }
}
