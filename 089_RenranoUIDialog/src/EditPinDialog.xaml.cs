/*
 * Shows a pin for editing beside a preview that draws only that pin, and accepts the edit only
 * while the pin has a non-empty shared pin number. The constructor takes the preview title from
 * the cached parts database when the pin's path yields a header. It also sets which of the pin
 * number and pin name fields are editable for the current edit type and binds the OK and Cancel
 * commands.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class EditPinDialog : IEditPinDialog
    {
        #region constructor
        
        /// <summary>
        /// PreviewName falls back to the localized pin-number message when no cached entry is
        /// found, and stays null when no header comes from the pin's path. It is assigned before
        /// DataContext, since setting it raises no change notification.
        /// </summary>
        public EditPinDialog(Renrano.Interface.Manager.IDataCore core, Pin obj)
        {
            InitializeComponent();

            Parts.Header header = Parts.Header.Create(obj.Path, null);
            if (header != null)
            {
                SQLite.SearchResult result = Parts.CachedDbAt(header);
                if (result != null)
                    PreviewName = result.SharedName;
                else
                    PreviewName = System.Renrano_.Message(LM.String.PinNo, obj.Name);
            }

            this.mPinObj = obj;

            DataContext = this;

            this.ctlPreview.Environments = core.SchematicEnvironment;
            // Clears whatever the preview already holds so only this pin is drawn.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(this.mPinObj);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            // In schematic editing the pin number is locked and the name is editable only when the
            // draw settings allow it; any other edit type unlocks both.
            if (core.CommandManager.EditType == EditType.Schematic)
            {
                this.ctlPinNo.IsEnabled = false;
                if (!Renrano.Data.Serialize.Config.AbstractConfig.DrawSettingConfig.CanEditPinName)
                {
                    this.ctlPinName.IsEnabled = false;
                }
                else
                {
                    this.ctlPinName.IsEnabled = true;
                }
            }
            else
            {
                this.ctlPinNo.IsEnabled = this.ctlPinName.IsEnabled = true;
            }

            this.OKCommand = new RoutedCommand("OKCommand", typeof(EditPinDialog));
            this.CancelCommand = new RoutedCommand("CancelCommand", typeof(EditPinDialog));
            this.CommandBindings.Add(new CommandBinding(OKCommand,
                (a, b) =>
                {
                    this.DoOk();
                }, OnCanExecuteOk));
            this.CommandBindings.Add(new CommandBinding(CancelCommand,
                (a, b) =>
                {
                    this.DoCancel();
                }));
            InitializeEvent();
            InitializeBinding();
        }

        private void InitializeEvent()
        {


            this.Loaded += (sender, e) =>
            {
                this.ctlPinNo.Focus();
                this.ctlPinNo.SelectAll();
                ctlPreview.Fit();
            };

            // Refits the preview whenever the pin's drawing changes.
            this.mPinObj.VisualDrawingChanged += (a, b) =>
            {
                ctlPreview.Fit();
            };
        }

        private void InitializeBinding()
        {
        }

        #endregion constructor

        #region field

        private Pin mPinObj;

        private string mPreviewName;
        #endregion field

        #region property
        public Pin PreviewObject { get { return this.mPinObj; } }

        public string PreviewName
        {
            get => this.mPreviewName;
            set => this.mPreviewName = value;
        }
        #endregion property

        #region command

        public RoutedCommand OKCommand { get; set; }

        public RoutedCommand CancelCommand { get; set; }


        /// <summary>
        /// Rechecks the rule so that an OK call made outside the command binding returns false.
        /// </summary>
        public override bool DoOk()
        {
            if (!this.CanExecuteOk)
                return false;
            return base.DoOk();
        }

        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = this.CanExecuteOk;
        }
        #endregion command
        /// <summary>
        /// OK needs SharedPinNo to be neither null nor empty; both the command binding and DoOk
        /// read this.
        /// </summary>
        public override bool CanExecuteOk { get => !string.IsNullOrEmpty(this.mPinObj.SharedPinNo); }
    }
}
