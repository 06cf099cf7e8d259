/*
 * Lets the user edit a data symbol's common header settings and active terminal type in a dialog.
 * The constructor deep-clones the component header into BindingHead, and the window binds to it
 * through DataContext. Edits therefore change only the clone, and only DoOk copies the document
 * path, link and unit back to the real header. The terminal-type combo box is filled from the
 * ball-grid-array list or the ordinary detail list, depending on symbol type. The link button and
 * the datasheet open button both work on the clone.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.DataSymbol;

using System.Windows.Input;

using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Interface.Manager;
using System.ComponentModel;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.IO;
using Renrano.Utility.Dialog;
using Renrano.Type;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel
{
    /// <summary>
    /// CommonSettingDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CommonSettingDialog : RenranoWindow
    {
        private ComponetHeader bindingHead;
		private AbstractData data;
        public CommonSettingDialog(AbstractData data)
        {
            InitializeComponent();
			this.Data = data;
			// The clone must exist before DataContext is set, so that the bindings attach to it
			// rather than to the live header.
			this.BindingHead = this.Data.Component.Hedder.DeepClone_Extend() as ComponetHeader;
			Initial();
            AddEventlisner();
            this.DataContext = this;
        }
		public ComponetHeader BindingHead
		{
            get { return bindingHead; }
            private set { bindingHead = value; }
        }
		public AbstractData Data
		{
            get { return data; }
            private set { data = value; }
        }

		/// <summary>
		/// Each item's Name is the terminal-type key and its Content is the display name. The item
		/// whose key equals the active type's key is preselected. If no key matches, nothing is
		/// selected.
		/// </summary>
		private void Initial()
		{
            if (this.Data.SymbolType == DataSymbolType.SMD_BallGridArray)
            {
                foreach (var a in this.Data.Calc.DetailData_GA)
                {
					var item = new ComboBoxItem() { Name = a.TerminalType.Key, Content = a.TerminalType.Name };
                    ctlTerminalType.Items.Add(item);
                    if (a.TerminalType.Key == this.Data.Calc.ActiveTerminalTypeWrap.Key)
                    {
                        ctlTerminalType.SelectedItem = item;
                    }
                }
            }
            else
            {
                foreach (var a in this.Data.Calc.DetailData)
                {
                    var item = new ComboBoxItem() { Name = a.TerminalType.Key, Content = a.TerminalType.Name };
                    ctlTerminalType.Items.Add(item);
                    if (a.TerminalType.Key == this.Data.Calc.ActiveTerminalTypeWrap.Key)
                    {
                        ctlTerminalType.SelectedItem = item;
                    }
                }
            }
		}

		#region Eventhandling
		/// <summary>
		/// イベント追加
		/// </summary>
		private void AddEventlisner()
		{
            ctlOk.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };
			ctlLinkBtn.Click += (sender, e) => 
			{
				// A null or empty link does nothing.
				if (!string.IsNullOrEmpty(this.BindingHead.Link))
				{
					Process.Start(this.BindingHead.Link);
				}
			};
			ctlDataSheet.OpenButtonCommand
				= new Renrano.Utility.Command.ArgumentDelegateCommand(openButtonCommandhandler);
        }
        /// <summary>
        /// Cancelling the dialog, or choosing a path that fails IsEnablePath, leaves DocumentPath
        /// unchanged. The using block disposes the WinForms dialog on every path.
        /// </summary>
        private void openButtonCommandhandler(object sender)
        {
            var dialog = FileDialog.CreateOpenPdfFileDialog();
            using (dialog)
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                if (!Path.IsEnablePath(dialog.FileName))
                {
                    return;
                }

                this.BindingHead.DocumentPath = dialog.FileName;
            }
        }
        #region DoOk / DoApply / DoCancel
        public override bool DoOk()
        {
			this.Data.Component.Hedder.DocumentPath = this.BindingHead.DocumentPath;
            this.Data.Component.Hedder.Link = this.BindingHead.Link;
			this.Data.Component.Hedder.UnitWrap = this.BindingHead.UnitWrap;
			// The active type is found by comparing each terminal type's Name with the selected
			// item's Content, not by key. The first match wins. If nothing matches, the active
			// type stays as it was.
			var selected = (ComboBoxItem)ctlTerminalType.SelectedValue;
			foreach(var t in this.Data.Calc.TerminalType)
			{
				if(t.Name.Equals(selected.Content))
				{
					this.Data.Calc.ActiveTerminalTypeWrap = t;
					break;
				}
			}
            return base.DoOk();
        }
        #endregion
        #endregion
    }
}
