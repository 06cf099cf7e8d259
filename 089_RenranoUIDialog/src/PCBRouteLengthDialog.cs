/*
 * Keeps one route-length dialog per PCB window in a static dictionary keyed by the window's Shadow
 * string, so the static GetInstance, DoOpen, DoClose and SetVisibility calls act on that window's
 * dialog. DoOpen reuses a visible dialog by refreshing and activating it; otherwise it closes any
 * hidden one and creates, shows and fills a new one. The view model does the real work: the dialog
 * forwards refreshes, highlight queries and clearing to it. On close the view model's
 * OnClosed_ChangeSelectMode runs and SafeDispose is called. Dispose saves UI state and clears _vm,
 * and GetInstance then treats the dialog as gone.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	public partial class PCBRouteLengthDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, Renrano.Interface.UI.Dialog.IPCBRouteLengthDialog, IDisposable
	{
		/// <summary>
		/// Null after Dispose; GetInstance uses this to tell a live dialog from a closed one.
		/// </summary>
		PCBRouteLengthViewModel _vm = null;

		/// <summary>
		/// Only DoClose and SetVisibility remove entries, so a dialog closed any other way keeps
		/// its entry until DoOpen replaces it.
		/// </summary>
		private static Dictionary<string, PCBRouteLengthDialog> _instance = new Dictionary<string, PCBRouteLengthDialog>();

		/// <summary>
		/// Returns null for a null window, an unknown key, a null entry, or a dialog whose view
		/// model has been cleared.
		/// </summary>
		public static PCBRouteLengthDialog GetInstance(Data.Interface.IDataCoreInfoBase window)
		{
			if (window != null)
			{
				string shadow_key = window.Shadow;

				if (_instance.ContainsKey(shadow_key) && _instance[shadow_key] != null && _instance[shadow_key]._vm != null)
					return _instance[shadow_key];
			}

			return null;
		}

		public static void DoOpen(Interface.Manager.IPCBDataCore window)
		{
			if (window != null)
			{
				string shadow_key = ((Data.Interface.IDataCoreInfoBase)window).Shadow;

				PCBRouteLengthDialog dlg = _instance.At(shadow_key);
				if (dlg != null)
				{
					// A visible dialog is reused by refreshing its data and bringing it to the
					// front, so no second dialog opens for the same window.
					if(dlg.IsVisible)
					{
						dlg.UpdateInfo();
						dlg.Activate();
						return;
                    }
					else if (dlg._vm != null)
					{
						// A hidden dialog that still has a view model is closed first, so its
						// OnClosed cleanup runs before the entry is overwritten.
						dlg.Close();
					}
                }

				_instance[shadow_key] = new PCBRouteLengthDialog(window);
				_instance[shadow_key].Show();
				_instance[shadow_key].UpdateInfo();
			}
		}

		public static void DoClose(Data.Interface.IDataCoreInfoBase window)
		{
			if (window != null)
			{
				string shadow_key = window.Shadow;

				PCBRouteLengthDialog dlg = _instance.At(shadow_key);
				if (dlg != null)
				{
					dlg.Close();
					_instance[shadow_key] = null;
					_instance.Remove(shadow_key);
				}
            }
		}

		public static void SetVisibility(Data.Interface.IDataCoreInfoBase window, bool visible)
		{
			if (window != null)
			{
				string shadow_key = window.Shadow;
				var dlg = _instance.At(shadow_key);
				if (dlg != null)
				{
					try
					{
						// When Hwnd is zero the entry is dropped instead of changing visibility.
						if (dlg.Hwnd != IntPtr.Zero)
						{
							dlg.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;

						}
						else
						{
							_instance[shadow_key] = null;
							_instance.Remove(shadow_key);
						}
					}
					catch (Exception ex)
					{
						// Any failure while toggling also drops the entry, so the next DoOpen
						// builds a fresh dialog.
						_instance[shadow_key] = null;
						_instance.Remove(shadow_key);
					}
				}
			}
		}

		/// <summary>
		/// Outside code creates dialogs through DoOpen, which also registers them in the
		/// dictionary.
		/// </summary>
		protected PCBRouteLengthDialog(Interface.Manager.IPCBDataCore parent)
		{
			InitializeComponent();

			_vm = PCBRouteLengthViewModel.LoadView(parent);
			// The handler is attached before DataContext is set, so the first assignment
			// subscribes to the new view model.
			this.DataContextChanged += window_DataContextChanged;

			this.DataContext = _vm;
		}

		void IDisposable.Dispose()
		{
			var vm = _vm;
			if(vm != null)
            {
				// UI state is saved while _vm is still set, because it is cleared below.
				vm.SaveUI();
			}
			CommandBindings.Clear();

			_vm = null;
			DataContext = null;

			this.DataContextChanged -= window_DataContextChanged;
			this.DeepDispose();
		}

		protected override void OnClosed(EventArgs e)
		{
			PCBRouteLengthViewModel vm = _vm;
			if (null != vm)
			{
				// Runs before base.OnClosed and before disposal clears _vm.
				vm.OnClosed_ChangeSelectMode();
			}
			base.OnClosed(e);
			this.SafeDispose();
		}

		private void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}


		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Returns false without closing; the OK command binding closes the window through
		/// CommandBinding_DoOK instead.
		/// </summary>
		public override bool DoOk()
		{
			return false;
		}

		public override bool DoCancel()
		{
			// Closing triggers OnClosed and its view model cleanup; the result is still false.
			base.Close();
			return false;
		}

		private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			{
				PCBRouteLengthViewModel vm = e.OldValue as PCBRouteLengthViewModel;
				PCBRouteLengthViewModel d = vm;
				// Unsubscribes from the old view model so it no longer notifies this dialog.
				if (d != null)
					vm.PropertyChanged -= _vm_PropertyChanged;
			}

			{
				PCBRouteLengthViewModel vm = e.NewValue as PCBRouteLengthViewModel;
				if (vm != null)
				{
					vm.PropertyChanged -= _vm_PropertyChanged; //多重登録防止のため
					vm.PropertyChanged += _vm_PropertyChanged;
				}
			}

		}

		public void UpdateInfo()
		{
			// Requires a live view model: after Dispose _vm is null and this throws. Data is
			// reloaded before the highlight targets are recomputed.
			_vm.GetData();
			_vm.HightLightTargetList();

		}

		//大元のウィンドウに配線表示可否を伝える
		public HashSet<int> GetHightLightTargetIDList()
        {
			return _vm.GetHightLightTargetIDList();
        }

		/// <summary>
		/// Rats the view model wants highlighted, returned for the parent window to draw.
		/// </summary>
		public HashSet<Data.PCB.Rat> GetHightLightRatsList()
		{
			return _vm.GetHightLightRatsList();
		}

		public HashSet<int> GetHightLightTaperIDList()
		{
			return _vm.GetHightLightTaperIDList();
		}

		//大元のウィンドウからハイライトされた配線情報をクリアする
		public void ClearHightLightTargetIDList()
		{
			_vm.ClearHightLightTargetIDList();
        }

	}
}
