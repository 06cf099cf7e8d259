/*
 * Property panel for sheet attributes that is shown only while a schematic document is in symbol
 * edit mode, with an edit button that opens the symbol attribute settings dialog. It follows the
 * current data core: on each active-document change it moves its undo, redo and
 * multi-entry-command handlers from the old core's Catetaker to the new one, then recalculates
 * every attribute in the view model. A change of the SheetEssentialItemsVisibility panel setting
 * also triggers that recalculation.
 */
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.UI.Dialog;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using RenranoModule = Renrano.Interface.RenranoModule;
namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///回路属性設定ウインドウヘッダROM名インスタンス
    /// 
    /// 
    public partial class SheetAttributeProperty : SchPropertyControl
    {
        /// <summary>
        /// Set as DataContext; its Attributes are what Recalc updates.
        /// </summary>
        SheetAttributePropertyViewModel _ViewModel;
        IRenranoWindow _frame;
        IDataCore _targetCore;
        internal IDataCore TargetCore { get => _targetCore; private set => _targetCore = value; }
        HistoryEventHandler _eventLoadedCore;
        Button button;
        public SheetAttributeProperty(IRenranoWindow window)
            : base(window, LM.GetResource(LM.Type.DefinitionedAttributePrefixs_Sheet_))
        {
            InitializeComponent();

            this._frame = window;

            // The command is set here so the template button bound in OnApplyTemplate finds it on
            // the DataContext.
            _ViewModel = new SheetAttributePropertyViewModel(this) { EditAttributeCommand = new DelegateCommand(EditAttributeHandler) };
            this.DataContext = _ViewModel;

            //documentの` イベント登録
            window.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
            AbstractConfig.PropertyWindow.PropertyChanged += State_PropertyChanged;
            // Kept in a field so the very same delegate instance can later be detached with -=; a
            // newly built lambda would not match.
            _eventLoadedCore = (s, ee) => { Recalc(); };
        }

        public override PropertyControlObserveType Type
        {
            get
            {
                return PropertyControlObserveType.System;
            }
        }

        private void State_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any other setting name on the panel config is ignored.
            if (e.PropertyName.Equals("SheetEssentialItemsVisibility"))
            {
                Recalc();
            }
        }

        private void Recalc()
        {
            // Returns without work until a data core has been attached.
            if (_ViewModel.Owner.TargetCore == null) return;
            var atts = _ViewModel.Owner.TargetCore.DataManager;
            foreach (var att in _ViewModel.Attributes)
            {
                att.ReCalc(atts);
            }
        }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            var newCore = _frame.CurrentDataCore;
            // Handlers move only when the core really changes, so one core never gets them twice;
            // Recalc runs either way.
            if (newCore != TargetCore)
            {
                if (TargetCore?.Catetaker != null)
                {
                    TargetCore.Catetaker.EndMultiEntryCommandEvent -= _eventLoadedCore;
                    TargetCore.Catetaker.Redoed -= _eventLoadedCore;
                    TargetCore.Catetaker.Undoed -= _eventLoadedCore;
                }

                TargetCore = newCore;

                if (TargetCore != null)
                {
                    TargetCore.Catetaker.EndMultiEntryCommandEvent += _eventLoadedCore;
                    TargetCore.Catetaker.Redoed += _eventLoadedCore;
                    TargetCore.Catetaker.Undoed += _eventLoadedCore;
                }
            }
            Recalc();
        }

        public override void SetPropertyValue()
        {
            base.SetPropertyValue();
        }

        private void EditAttributeHandler()
        {
            // The using block disposes the dialog once the modal ShowDialog returns.
            using (var dialog = RenranoModule.UIDialog.CreateSystemSettingDialog2(MainFrame, AbstractSettingDialog_SettingType.SymbolAttribute))
            {
                dialog.ShowDialog();
            }
        }
        public override void CreatePropety(IRenranoWindow frame)
        {
            // Resetting first makes the next hash comparison report a change.
            RestHashCode();
            var document = frame.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument;
            // False for a non-schematic document and for every edit type other than Symbol.
            IsVisible = document != null && document.CommandManager.EditType == EditType.Symbol;
            this.Visibility = this.Bool2Visibility(IsVisible);
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The edit button lives inside the ToggleButton's own template, which must be applied
            // before FindName can locate PART_EditButton.
            if (this.GetTemplateChild("PART_TitlePanel") is ToggleButton toggleButton)
            {
                toggleButton.ApplyTemplate();
                var ctrlTemplate = toggleButton.Template;
                if (ctrlTemplate != null)
                {
                    this.button = (ctrlTemplate.FindName("PART_EditButton", toggleButton) as Button);
                }
                this.button.Visibility = Visibility.Visible;
            }
            // The path resolves against the inherited DataContext, the view model created in the
            // constructor.
            this.button.SetBinding(ButtonBase.CommandProperty, "EditAttributeCommand");
        }
    }
}
