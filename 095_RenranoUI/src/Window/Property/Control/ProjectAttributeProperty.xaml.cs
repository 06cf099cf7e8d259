/*
 * Property panel that lists attribute items for the project owning the active document,
 * recalculating them with that project's net library calculator. The constructor sets the view
 * model, with its edit command, as DataContext and subscribes to active-document changes and to
 * the property window configuration. On each active-document change, the Catetaker subscriptions
 * for multi-entry command end, redo and undo are moved from the previous project to the new one,
 * and the attributes are recalculated. Those history events and a change of the configuration's
 * Delay property trigger the same recalculation. The template's more button opens the custom
 * system setting dialog.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// ProjectAttributeProperty.xaml に対する相互作用ロジック
    /// </summary>
    public partial class ProjectAttributeProperty : SchPropertyControl
    {
        #region プロパティ
        private ProjectAttributePropertyViewModel viewModel = null;
        private IRenranoWindow frame;
        private IProjectManager targetProject;
        private Button moreButton;

        internal IProjectManager TargetProject
        {
            get => targetProject;
            private set => targetProject = value;
        }

        #endregion プロパティ

        #region メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window">メインフレーム</param>
        public ProjectAttributeProperty(IRenranoWindow window)
              : base(window, LM.GetResource(LMI.xaml302_設計情報))
        {
            this.InitializeComponent();

            this.frame = window;
            this.viewModel = new ProjectAttributePropertyViewModel(this)
            {
                EditAttributeCommand = new DelegateCommand(EditAttributeHandler)
            };

            this.DataContext = viewModel;
            window.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;

            Data.Serialize.Config.AbstractConfig.PropertyWindow.PropertyChanged += State_PropertyChanged;
        }

        public override PropertyControlObserveType Type =>
                    PropertyControlObserveType.NetLibraryState;

        private void State_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only Delay leads to recalculation; other configuration property changes are
                // ignored.
                case "Delay":
                    Recalc();
                    break;
            }
        }

        private void Recalc()
        {
            // With no project tracked, the attribute items keep their previous values.
            if (viewModel.Owner.TargetProject == null)
                return;

            var netLibraryCalculator = viewModel.Owner.TargetProject.GetNetLibraryCalculator(false);

            foreach (var item in viewModel.Attributes)
            {
                item.ReCalc(netLibraryCalculator);
            }
        }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            var activeDataCore = frame.CurrentDataCore;

            var activeProject = activeDataCore?.ParentProject;

            // Handlers are moved only when the project actually differs, so switching between
            // documents of the same project neither drops nor doubles them; Recalc still runs on
            // every switch.
            if (TargetProject != activeProject)
            {
                // The old project's handlers are removed first, so its history events no longer
                // recalculate this panel.
                if (TargetProject?.Catetaker != null)
                {
                    TargetProject.Catetaker.EndMultiEntryCommandEvent -= this.history_callbackee;
                    TargetProject.Catetaker.Redoed -= this.history_callbackee;
                    TargetProject.Catetaker.Undoed -= this.history_callbackee;
                }

                this.TargetProject = activeProject;

                if (this.TargetProject != null)
                {
                    TargetProject.Catetaker.EndMultiEntryCommandEvent += this.history_callbackee;
                    TargetProject.Catetaker.Redoed += this.history_callbackee;
                    TargetProject.Catetaker.Undoed += this.history_callbackee;
                }
            }

            Recalc();
        }

        /// <summary>
        /// The projectChanged flag is not used; every history event recalculates all attributes.
        /// </summary>
        private void history_callbackee(object sender, bool projectChanged)
        {
            Recalc();
        }

        public override void SetPropertyValue()
        {
            base.SetPropertyValue();
        }

        private void EditAttributeHandler()
        {
            // The dialog is modal and is disposed once ShowDialog returns.
            using (var systemSettingDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSystemSettingDialog2(
                                MainFrame, AbstractSettingDialog_SettingType.Custom))
            {
                systemSettingDialog.ShowDialog();
            }
        }

        public override void CreatePropety(IRenranoWindow frame)
        {
            // The hash state is reset first. The panel is then shown only when the active drawing
            // document is a schematic document whose edit type is a schematic sheet type.
            RestHashCode();
            var sheet = frame.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument;
            IsVisible = sheet != null && sheet.CommandManager.EditType.IsSchematicSheetType();
            Visibility = Bool2Visibility(IsVisible);
        }

        #endregion メソッド

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The more button sits inside the expander toggle button's template, so that template
            // is applied before FindName is scoped to it. The button is then made visible, and its
            // Command is bound to EditAttributeCommand on the DataContext.
            var buttonTemplate = this.GetTemplateChild("btnExpander") as ToggleButton;
            ControlTemplate controlTemplate = buttonTemplate.Template;
            buttonTemplate.ApplyTemplate();
            moreButton = controlTemplate.FindName("moreButton", buttonTemplate) as Button;

            moreButton.Visibility = Visibility.Visible;
            moreButton.SetBinding(ButtonBase.CommandProperty, "EditAttributeCommand");
        }
    }
}
