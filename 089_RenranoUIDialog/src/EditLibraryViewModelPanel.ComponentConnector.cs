using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.QualenixDrawings;
using Renrano.QualenixKernel.Shared;
using Renrano.CalleNix;
using Renrano.QualenixVisualize;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Resources;
using Renrano.Soap;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;

namespace Renrano.UI.Dialog
{
    public partial class EditLibraryViewModelPanel : Grid, IDisposable, System.Windows.Markup.IComponentConnector
    {
        static EditLibraryViewModelPanel()
        {
            AssignKeywords = Renrano_.Message(LM.String.EditLibraryAssignKeywords).ToStringOrEmpty().Split(',');
            AttributeKeywords = Renrano_.Message(LM.String.EditLibraryAttributeKeywords).ToStringOrEmpty().Split(',');
            PinKeywords = Renrano_.Message(LM.String.EditLibraryPinKeywords).ToStringOrEmpty().Split(',');
            PinElecHeaders = Renrano_.Message(LM.String.EditLibraryPinElecHeaders).ToStringOrEmpty().Split(',');
            GateKeywords = Renrano_.Message(LM.String.EditLibraryGateKeywords).ToStringOrEmpty().Split(',');
            FootprintKeywords = Renrano_.Message(LM.String.EditLibraryFootprintKeywords).ToStringOrEmpty().Split(',');
            IpcFootprintKeywords = Renrano_.Message(LM.String.EditLibraryIpcFootprintKeywords).ToStringOrEmpty().Split(',');
            PartKeywords = Renrano_.Message(LM.String.EditLibraryPartKeywords).ToStringOrEmpty().Split(',');
            LibraryKeywords = Renrano_.Message(LM.String.EditLibraryLibraryKeywords).ToStringOrEmpty().Split(',');
            CategoryKeywords = Renrano_.Message(LM.String.EditLibraryCategoryKeywords).ToStringOrEmpty().Split(',');
            AlternateKeywords = Renrano_.Message(LM.String.EditLibraryAlternateKeywords).ToStringOrEmpty().Split(',');
            AttributeNameHeaders = Renrano_.Message(LM.String.EditLibraryAttributeNameHeaders).ToStringOrEmpty().Split(',');
            AttributeValueHeaders = Renrano_.Message(LM.String.EditLibraryAttributeValueHeaders).ToStringOrEmpty().Split(',');
            OptionProperty = DependencyProperty.Register(nameof(Option), typeof(string), typeof(EditLibraryViewModelPanel));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            
            #line 19 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 19 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_add_libraryhassymbolgroup);
            
            #line default
            break;
            case 2:
            
            #line 23 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 23 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_libraryhassymbolgroup);
            
            #line default
            break;
            case 3:
            
            #line 26 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 26 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_add_libraryhasgate);
            
            #line default
            break;
            case 4:
            
            #line 30 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 30 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_libraryhasgate);
            
            #line default
            break;
            case 5:
            
            #line 33 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 33 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_doadd_libraryhasfootprint);
            
            #line default
            break;
            case 6:
            
            #line 37 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 37 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_libraryhasfootprint);
            
            #line default
            break;
            case 7:
            
            #line 40 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 40 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_doadd_libraryhasipcfootprint);
            
            #line default
            break;
            case 8:
            
            #line 44 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_any);
            
            #line default
            
            #line 44 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_libraryhasipcfootprint);
            
            #line default
            break;
            case 9:
            
            #line 47 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_add_attribute);
            
            #line default
            
            #line 47 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_add_attribute);
            
            #line default
            break;
            case 10:
            
            #line 51 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_del_attribute);
            
            #line default
            
            #line 51 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_attribute);
            
            #line default
            break;
            case 11:
            
            #line 54 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_add_pin);
            
            #line default
            
            #line 54 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_add_pin);
            
            #line default
            break;
            case 12:
            
            #line 58 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_del_pin);
            
            #line default
            
            #line 58 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_pin);
            
            #line default
            break;
            case 13:
            
            #line 61 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_del_pinassign);
            
            #line default
            
            #line 61 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_pinassign);
            
            #line default
            break;
            case 14:
            
            #line 64 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_del_pinswap);
            
            #line default
            
            #line 64 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del_pinswap);
            
            #line default
            break;
            case 15:
            
            #line 67 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_prev_alternate);
            
            #line default
            
            #line 67 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_prev_alternate);
            
            #line default
            break;
            case 16:
            
            #line 69 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_next_alternate);
            
            #line default
            
            #line 69 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_next_alternate);
            
            #line default
            break;
            case 17:
            
            #line 72 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_add);
            
            #line default
            
            #line 72 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_add);
            
            #line default
            break;
            case 18:
            
            #line 74 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_del);
            
            #line default
            
            #line 74 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_del);
            
            #line default
            break;
            case 19:
            
            #line 76 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_copy);
            
            #line default
            
            #line 76 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_copy);
            
            #line default
            break;
            case 20:
            
            #line 78 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste);
            
            #line default
            
            #line 78 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste);
            
            #line default
            break;
            case 21:
            
            #line 80 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_pan);
            
            #line default
            
            #line 80 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_pan);
            
            #line default
            break;
            case 22:
            
            #line 82 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_post);
            
            #line default
            
            #line 82 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_post);
            
            #line default
            break;
            case 23:
            
            #line 84 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_reselect);
            
            #line default
            
            #line 84 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_reselect);
            
            #line default
            break;
            case 24:
            
            #line 86 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_select_all);
            
            #line default
            
            #line 86 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_select_all);
            
            #line default
            break;
            case 25:
            
            #line 88 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_edit);
            
            #line default
            
            #line 88 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_edit);
            
            #line default
            break;
            case 26:
            
            #line 90 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_up);
            
            #line default
            
            #line 90 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_up);
            
            #line default
            break;
            case 27:
            
            #line 92 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_down);
            
            #line default
            
            #line 92 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_down);
            
            #line default
            break;
            case 28:
            
            #line 96 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 96 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 29:
            
            #line 99 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 99 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 30:
            
            #line 100 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 100 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 31:
            
            #line 101 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 101 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 32:
            
            #line 102 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 102 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 33:
            
            #line 103 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 103 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 34:
            
            #line 104 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 104 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 35:
            
            #line 105 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 105 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 36:
            
            #line 106 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_paste_detail);
            
            #line default
            
            #line 106 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_paste_detail);
            
            #line default
            break;
            case 37:
            
            #line 108 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_activatedgate);
            
            #line default
            
            #line 108 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_activatedgate);
            
            #line default
            break;
            case 38:
            
            #line 110 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_activatedfootprint);
            
            #line default
            
            #line 110 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_activatedfootprint);
            
            #line default
            break;
            case 39:
            
            #line 112 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_ucr_detail);
            
            #line default
            
            #line 112 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_ucr_detail);
            
            #line default
            break;
            case 40:
            
            #line 114 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_select_ccm_category);
            
            #line default
            
            #line 114 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_select_ccm_category);
            
            #line default
            break;
            case 41:
            
            #line 116 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._commandbinding_can_open_display_setting);
            
            #line default
            
            #line 116 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_do_open_display_setting);
            
            #line default
            break;
            case 42:
            
            #line 151 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            this.ctlTree = ((Renrano.UI.Dialog.EditableAssignItemPanel)(target));
            
            #line default
            break;
            case 43:
            this.ctl2D3DButtonPanel = ((System.Windows.Controls.StackPanel)(target));
            break;
            case 44:
            this._2d_radio_button = ((System.Windows.Controls.RadioButton)(target));
            
            #line 184 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            this._2d_radio_button.Checked += new System.Windows.RoutedEventHandler(this._2d_3d_checked);
            
            #line default
            break;
            case 45:
            this._3d_radio_button = ((System.Windows.Controls.RadioButton)(target));
            
            #line 187 "..\..\EditLibrary\EditLibraryViewModelPanel.xaml"
            this._3d_radio_button.Checked += new System.Windows.RoutedEventHandler(this._2d_3d_checked);
            
            #line default
            break;
            case 46:
            this.Preview = ((Renrano.UI.Dialog.PreviewPanel)(target));
            break;
            case 47:
            this.ctlTab = ((Renrano.UI.Dialog.EditLibraryTabPanel)(target));
            break;
            default:
            this.isInitialized = true;
            break;
            }
        }
    }
}
