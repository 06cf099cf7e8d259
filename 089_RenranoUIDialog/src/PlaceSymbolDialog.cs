/*
 * A WPF dialog that lets the user pick a symbol in one of several search panels, edit its
 * reference text and place it through the core's command manager. The constructor loads a
 * PlaceSymbolViewModel and sets grid sizes on it and on each panel from the GridLengths slots 0–5.
 * It then makes the view model the DataContext. window_DataContextChanged moves the
 * PropertyChanged handler to whichever view model is current, including after Undo/Redo. On OK,
 * the chosen path is checked for conflicts and the Symbol command runs; DialogResult becomes true
 * only if a temporary object was created. SavedWindowLayout writes the sizes back before the base
 * class stores the layout.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Symbol = Renrano.Data.Symbol;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System.IO;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// シンボルの部品配置ダイアログ
	/// </summary>
	public partial class PlaceSymbolDialog : RenranoWindow, IPlaceSymbolDialog, IDisposable, ISearchPreviewProvider
	{
        /// <summary>
        /// Core that supplies the schematic environment, command manager and temp data; it is also
        /// returned as CurrentSchDataCore for previews.
        /// </summary>
        private IDataCore _c = default;
        /// <summary>
        /// Compared with Reference in the SelectedObject case; while null, the attribute lookup
        /// always runs.
        /// </summary>
        private Pair<string, bool> _ov = default;
        /// <summary>
        /// Current view model; Undo/Redo replace it, so handlers read this field each time rather
        /// than holding a copy.
        /// </summary>
        private PlaceSymbolViewModel _vm = default;
        private string _ldf = default;
        private string _ldn = default;
        public string SelectedSearchImplName
        {
            set
            {
                _vm.SelectedSearchImplName = value;
            }

            get
            {
                return _vm.SelectedSearchImplName;
            }
        }


        /// <summary>
        /// InitializeComponent must run first because GridLengths and ctlReference are used below.
        /// </summary>
        public PlaceSymbolDialog(IDataCore core)
		{
			this._c = core;
			this.InitializeComponent();

            this._vm = PlaceSymbolViewModel.LoadView();
			// Slots 4 and 5 hold the dialog's own two columns; slots 0–3 hold each search panel's
			// columns and rows.
			this._vm.GridLength_column1 = this.GridLengths[4].ToStringOrNull();
			this._vm.GridLength_column2 = this.GridLengths[5].ToStringOrNull();

			foreach (var f in this._vm.SearchImpls)
			{
				var i = f;
				// IsUcrOcCcm panels get "Auto" for the first column instead of the saved width;
				// SavedWindowLayout stores null in slot 0 for them to match.
				i.GridLength_column1 = i.IsUcrOcCcm ? "Auto" : this.GridLengths[0].ToStringOrNull();
				f.GridLength_column2 = this.GridLengths[1].ToStringOrNull();
				f.GridLength_row1 = this.GridLengths[2].ToStringOrNull();
				f.GridLength_row2 = this.GridLengths[3].ToStringOrNull();
			}


            // The handler is attached before DataContext is set, so the first view model already
            // gets its PropertyChanged hook.
            this.DataContextChanged += this.window_DataContextChanged;
            this.DataContext = this._vm;

			this.Loaded += this.window_Loaded;
			ctlReference.KeyDown += this.Reference_KeyDown;
			ctlReference.TextChanged += this.ctlReference_TextChanged;
        }

        /// <summary>
        /// DataContext is cleared while DataContextChanged is still attached, so the handler
        /// detaches PropertyChanged from the old view model before the view model is disposed.
        /// </summary>
        void IDisposable.Dispose()
		{
			this.ctlReference.TextChanged -= this.ctlReference_TextChanged;
			this.ctlReference.KeyDown -= this.Reference_KeyDown;

			this.Loaded -= this.window_Loaded;
            this.DataContext = default;
			this.DataContextChanged -= this.window_DataContextChanged;
			this._vm.SafeDispose();
			this._vm = default;

			this.DeepDispose();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		/// <summary>
		/// Only the selected panel's sizes are written to slots 0–3, so on the next open every
		/// panel starts with them.
		/// </summary>
		protected override void SavedWindowLayout(Cache state)
		{
			if (this._vm != null)
			{
				var si = this._vm.SelectedSearchImpl;
				if (si != null)
				{
					var x = si;
					this.GridLengths[0] = x.IsUcrOcCcm ? null : x.GridLength_column1.ToGridLengthOrNull();
					this.GridLengths[1] = x.GridLength_column2.ToGridLengthOrNull();
					this.GridLengths[2] = x.GridLength_row1.ToGridLengthOrNull();
					this.GridLengths[3] = x.GridLength_row2.ToGridLengthOrNull();
				}

				this.GridLengths[4] = this._vm.GridLength_column1.ToGridLengthOrNull();
				this.GridLengths[5] = this._vm.GridLength_column2.ToGridLengthOrNull();
				this._vm.SaveUI();
			}

			base.SavedWindowLayout(state);
		}

		/// <summary>
		/// Nothing is done while no search panel is selected.
		/// </summary>
		private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var r = this._vm.SelectedSearchImpl;
			if (r == null)
			{
				return;
			}

            //「型アップ対策」「ICC対応」再読み込みさせたくない項目
            switch (e.PropertyName)
            {
                // Reference is reset, then filled from the symbol's Reference attribute text
                // (content and visibility). For slow-loading panels this step is skipped and
                // CommandBinding_DoOK reads the attribute when the symbol is loaded.
                case "SelectedObject":
                    {
                        if (r.IsSlowObjectLoading())
                        {
                            return;
                        }
                        this._vm.Reference = default;
                        this._vm.ReferenceVisible = true;
                        if (this._ov == null || this._ov.Type1 != this._vm.Reference)
                        {
                            var p = r.SelectedSearchObject;
                            if (p == null)
                            {
                                return;
                            }
                            // If the body is not cached, the header's CachedBodyIncludingForce
                            // supplies the symbol.
                            var s = p.CachedBody as Symbol;
                            if (s == null && p.CachedHeader() != null)
                            {
                                s = p.CachedHeader().CachedBodyIncludingForce<Symbol>();
                            }
                            if (s != null && s.SharedInnerObjects != null)
                            {
                                var f = s.SharedInnerObjects.GetAttributeTextId(nameof(DefinitionedAttribute.Reference).ToString());
                                if (s.SharedInnerObjects.ContainsKey(f))
                                {
                                    var o = s.SharedInnerObjects[f] as AttributeText;
                                    if (o != null)
                                    {
                                        r.Environment = this._c?.SchematicEnvironment;

                                        this._vm.Reference = o.Content;
                                        this._vm.ReferenceVisible = o.Visible;
                                    }
                                }
                            }
                        }
                        break;
                    }
                // These switches do not reload the reference; they only ask the panel to refresh
                // HighlightItem.
                case "UseSelectedPublicRoot":
                case "UseSelectedApproved":
                case "UseSelectedPrivate":
                    {
                        r.OnPropertyChanged("HighlightItem");
                        break;
                    }
            }
        }

		/// <summary>
		/// The key goes to the selected panel's HookKeyDown first, then to normal window handling.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (this._vm != null)
			{
				if (this._vm.SelectedSearchImpl != null)
				{
					this._vm.SelectedSearchImpl.HookKeyDown(e);
				}
			}

			base.OnKeyDown(e);
		}

		private void window_Loaded(object sender, RoutedEventArgs e)
		{
		}

		/// <summary>
		/// Each edit of the reference text asks the panel to recompute its height through
		/// "ForceHeightUpdate".
		/// </summary>
		public void ctlReference_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			var si = this._vm.SelectedSearchImpl;
			if (si == null)
			{
				return;
			}

			si.OnPropertyChanged("ForceHeightUpdate");
		}

        public void Reference_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    {
                        // return keyが押されたとき、focusを外して新しい値をコミットする
                        this.ctlReference.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty)?.UpdateSource();
                        Commands.OK.Execute(null, this);
                        break;
                    }
                case Key.Escape:
                    {
                        // escape keyが押されたとき、cancelできるなら、cancelさせる （textBoxの値を元の値に戻す
                        var a = this.ctlReference.Text;
                        this.ctlReference.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty)?.UpdateTarget();

                        var b = this.ctlReference.Text;
                        if (a == b)
                        {
                            // Posting at Background priority lets the current key event finish
                            // before Cancel closes the dialog.
                            this.Dispatcher.BeginInvoke(
                                new Action(() => Commands.Cancel.Execute(null, this)),
                                DispatcherPriority.Background);
                        }
                        break;
                    }
            }
        }

        public string SelectedDefaultPartsFile { private get { return this._ldf; } set { this._ldf = value; } }
        public string SelectedDefaultPartsName { private get { return this._ldn; } set { this._ldn = value; } }

        /// <summary>
        /// CanExecute stays false unless the view model, a panel and an object in that panel are
        /// all present.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			// 選択不可
			if (this._vm == null)
			{
				return;
			}
			if (this._vm.SelectedSearchImpl == null)
			{
				return;
			}
			if (this._vm.SelectedSearchImpl.SelectedSearchObject == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				var sv = this._vm.SelectedSearchImpl;
				var si = sv.SelectedSearchObject;
				if (si == null)
				{
					return;
				}
				// The approved flag is passed only for IsCcm2 panels; the section is disposed when
				// the using block ends.
				using (Parts.CreateSectionIfConflictFoundForPlace(si.Path, (sv.IsCcm2 ? sv.UseSelectedApproved : false)))
				{
					// 万が一の保険
					if (Parts.IfConflictFoundAndConfirm(si.Path))
					{
						return;
					}

					//デシリアライズ
					if (sv.IsSlowObjectLoading())
					{
						//TypeUpした時もここに来る
						var so = Parts.LoadObjectIncludingForce<Symbol>(si.Path);

						if (so?.SharedInnerObjects != null)
						{
							var r = so.SharedReferenceID;
							if (so.SharedInnerObjects.ContainsKey(r))
							{
								var so_es = so.SharedInnerObjects[r]
									as AttributeText;
								if (so_es != null)
								{
									//シンボルの初期値には型番が入る想定
									this._vm.Reference = so_es.Content;
									this._vm.ReferenceVisible = so_es.Visible;
								}
							}
						}
					}

					//シンボルを新規で置く
					this._c.CommandManager.Commands.Symbol.Exucecute(si.Path, si.Name, this._vm.Reference, this._vm.ReferenceVisible);

					//何らかの理由でシンボル生成に失敗したとき
					if (this._c.TempDataManager.Objects.Objects.At(0) == null)
					{
						MessageDialog.Show(Renrano_.Message(LM.Message.VolatileObjectNotExist), MessageDialog_CaptionType.Error);
					}
					else
					{
						this.DialogResult = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception is shown as a message and DialogResult is not set.
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
		{
			// cancelは、ok可
			e.CanExecute = true;
		}

		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		/// <summary>
		/// Both overrides route through the routed commands and return false.
		/// </summary>
		public override bool DoOk()
		{
			Commands.OK.Execute(null, this);
			return false;
		}

		public override bool DoCancel()
		{
			// While the reference box has focus, Escape is left to Reference_KeyDown so it can
			// first revert the text.
			if (this.ctlReference.IsFocused)
			{
				return false;
			}

			Commands.Cancel.Execute(null, this);

			return false;
		}

		/// <summary>
		/// Undo and Redo walk the view model's Prev/Next chain.
		/// </summary>
		private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this._vm.Next != null;
		}

		private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this._vm.Prev != null;
		}

		private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
		{
			var prev = this._vm.Prev as PlaceSymbolViewModel;
			if (prev != null)
			{
				// Setting DataContext raises DataContextChanged, which moves PropertyChanged to
				// the new view model.
				this._vm = prev;
				this.DataContext = this._vm;
			}
		}

		private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
		{

			var next = this._vm.Next as PlaceSymbolViewModel;
			if (next != null)
			{
				this._vm = next;
				this.DataContext = this._vm;
			}
		}

		private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
            if (e.OldValue is PlaceSymbolViewModel vm1)
			{
				vm1.PropertyChanged -= this._vm_PropertyChanged;
            }

			if (e.NewValue is PlaceSymbolViewModel vm2)
			{
				// Removing before adding keeps a single subscription if the same view model is set
				// again.
				vm2.PropertyChanged -= this._vm_PropertyChanged;
				vm2.PropertyChanged += this._vm_PropertyChanged;
			}
    }

        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Running a search confirms the selection the same way as OK.
            Commands.OK.Execute(null, this);
        }

        #region ISearchPreviewProvider
        EditType ISearchPreviewProvider.CurrentEditType => EditType.Symbol;

        IDataCore ISearchPreviewProvider.CurrentSchDataCore => this._c;

        IPCBDataCore ISearchPreviewProvider.CurrentPcbDataCore => default;

        /// <summary>
        /// The preview symbol gets the box's current text even before the binding has updated; a
        /// value that is not a Symbol is returned unchanged.
        /// </summary>
        object ISearchPreviewProvider.ObjectProxy(object any)
        {
            (any as Symbol)?.SetSymbolHasAttribute(DefinitionedAttribute.Reference, this.ctlReference.Text, this._vm.ReferenceVisible, default);
            return any;
        }
        #endregion

        /// <summary>
        /// Explicit IDialog member that reads and writes the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }

            set
            {
                base.DialogResult = value;
            }
        }

    }
}
