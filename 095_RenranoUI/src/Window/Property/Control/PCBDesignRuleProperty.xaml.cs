/*
 * Shows and edits the grid, snap, unit and layer selection for the active PCB drawing document,
 * and the unit for a pad stack document. The constructor wires up a view model and the layer
 * controls. VisualUpdate copies values from the active document into the view model while
 * sourceChanged is set, so _vm_PropertyChanged does not send those writes back. When the active
 * document changes, it moves three event subscriptions from the old document to the new one. User
 * edits in the view model or the layer combos become commands on the active document, and changes
 * on the document side come back through the stored handlers.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window.Property.Control
{
	/// <summary>
	/// PCBDesignRuleProperty.xaml の相互作用ロジック
	/// </summary>
	public partial class PCBDesignRuleProperty : SchPropertyControl
	{
		#region メンバー
		//DataContext用のバインディングデータ
		PCBDesignRulePropertyViewModel _vm;

		//値の変更がソースにより行われているか
		//(trueの場合にはソースの変更で値の代入を中止)
		bool sourceChanged = false;

		//最後にアクティブになったPCBDrawingDocument
		IPCBDrawingDocument lastDocument;
		/// <summary>
		/// These fields hold the exact delegates attached to lastDocument, so VisualUpdate can
		/// detach them later; detaching a newly written lambda would not match the attached
		/// instance.
		/// </summary>
		PropertyChangedEventHandler lastDocumentSettingConfigChanged;
		RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType> lastDocumentCommandManagerDetailCmdExecuteTypeChanged;
		PropertyChangedEventHandler lastDocumentLayerSettingChanged;
		#endregion //メンバー

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="window">親のウィンドウ</param>
		public PCBDesignRuleProperty(IRenranoWindow window) : base(window, LM.GetResource(LM.String.Str_DesignRule))
		{
			InitializeComponent();
			// The grid and snap commands open dialogs whose results are written back into this
			// view model.
			_vm = new PCBDesignRulePropertyViewModel(null)
			{
				SettingGridCommand = new ArgumentDelegateCommand(settingHandlerGrid),
				SettingSnapCommand = new ArgumentDelegateCommand(settingHandlerSnap)
			};
			this.DataContext = _vm;
			ctlEditLayer.SelectionLayerNoChanged += ctlEditLayer_SelectionLayerNoChanged;
			ctlLayerType.SelectionLayerTypeChanged += ctlLayerType_SelectionLayerTypeChanged;
			// This subscription is what turns user edits in the view model into document commands;
			// sourceChanged suppresses it during refreshes.
			_vm.PropertyChanged += _vm_PropertyChanged;
			_vm.DrawSettingConfig.PropertyChanged += DrawSettingConfig_PropertyChanged;

			PCBLayerSettingPanel.LayerStackEdited += PCBLayerSettingPanel_LayerStackEdited;
			// The layer type control is initialized with the edit layer control, so both must
			// already be created by InitializeComponent.
			ctlLayerType.Initalize(ctlEditLayer);
			ctlViaStack.Initalize(window);
		}

		private void PCBLayerSettingPanel_LayerStackEdited()
		{
			// Until VisualUpdate has seen a PCB drawing document, lastDocument is null and a layer
			// stack edit is ignored here.
			if (lastDocument != null)
			{
				ctlLayerType.LayerStack = lastDocument.LibraryManager.Environment.LayerSetting;
				ctlEditLayer.LayerStack = lastDocument.LibraryManager.Environment.LayerSetting;
			}
        }

        public override PropertyControlObserveType Type => PropertyControlObserveType.PCBDesignRule;
		#endregion //コンストラクタ

		#region イベントリスナ
		/// <summary>
		/// 物理レイヤーのコンボ変更イベント
		/// </summary>
		/// <param name="sender">イベントの送り主のオブジェクト</param>
		/// <param name="e">イベントの情報を持ったクラス</param>
		private void ctlEditLayer_SelectionLayerNoChanged(object sender, RoutedPropertyChangedEventArgs<int> e)
		{
			// When there is no current PCB data core, the null-conditional call skips the command,
			// so the combo change has no effect.
			MainFrame.CurrentPCBDataCore?.CommandManager.Commands.SetCurrentLayer.Exucecute(e.NewValue);
		}

		/// <summary>
		/// レイヤータイプのコンボ変更イベント
		/// </summary>
		/// <param name="sender">イベントの送り主のオブジェクト</param>
		/// <param name="e">イベントの情報を持ったクラス</param>
		private void ctlLayerType_SelectionLayerTypeChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
		{
			MainFrame.CurrentPCBDataCore?.CommandManager.Commands.SetCurrentLayerType.Exucecute(e.NewValue);
		}
		#endregion //イベントリスナ

		#region 機能
		/// <summary>
		/// 表示の更新
		/// </summary>
		public void VisualUpdate()
		{
			// The flag stays true for the whole refresh so that the view model assignments below
			// are not sent back as grid, snap or unit commands.
			sourceChanged = true;
			// The single-pass loop lets a matched PCB drawing break out before the pad stack check
			// while still reaching the reset of sourceChanged.
			do
			{
				if(MainFrame.DocumentManager.ActiveDrawingDocument is IPCBDrawingDocument activePCBDocument)
				{
					// Only the X component of the grid and snap steps is shown.
					_vm.SelectedGrid = activePCBDocument.LibraryManager.Environment.GridSetting.CurrentGridStep.X;
					_vm.SelectedSnap = activePCBDocument.LibraryManager.Environment.GridSetting.CurrentSnapStep.X;
					_vm.SelectedUnitType = activePCBDocument.LibraryManager.LibConfig.Unit;
					AbstractConfig.GridRange.SelectedDu = _vm.SelectedGrid;

					// Subscriptions and layer bindings are rebuilt only when a different PCB
					// document becomes active; for the same document only grid, snap and unit are
					// refreshed.
					if (lastDocument != activePCBDocument)
					{
						if(lastDocument != null)
						{
							// Detaches the stored handlers so the previous document no longer
							// drives this panel.
							lastDocument.LibraryManager.Environment.PropertyChanged -= lastDocumentSettingConfigChanged;
							lastDocument.CommandManager.DetailCmdExecuteTypeChanged -= lastDocumentCommandManagerDetailCmdExecuteTypeChanged;
							lastDocument.LibraryManager.Environment.LayerSetting.PropertyChanged -= lastDocumentLayerSettingChanged;
                        }
						lastDocument = activePCBDocument;
						lastDocument.LibraryManager.Environment.PropertyChanged += lastDocumentSettingConfigChanged = (sender, e) =>
						{
							// A grid or snap change on the document re-reads all displayed values
							// through VisualUpdate.
							if(e.PropertyName.Equals(nameof(PCBEnvironment.GridSetting)) ||e.PropertyName.Equals("SnapSetting"))
							{
								VisualUpdate();
								return;
							}
							if(e.PropertyName.Equals(nameof(PCBEnvironment.Unit)))
							{
								_vm.SelectedUnitType = lastDocument.LibraryManager.Environment.Unit;
								VisualUpdate();
                            }
						};

						lastDocument.CommandManager.DetailCmdExecuteTypeChanged += lastDocumentCommandManagerDetailCmdExecuteTypeChanged = (sender, e) =>
						{
							OnModeChanged(e.NewValue);
						};

						lastDocument.LibraryManager.Environment.LayerSetting.PropertyChanged += lastDocumentLayerSettingChanged = (sender, e) =>
						{
							OnLayerChanged(e.PropertyName);
						};

						//物理レイヤーのコンボボックスの内容変更とレイヤー選択の変更
						ctlLayerType.LayerStack = activePCBDocument.LibraryManager.Environment.LayerSetting;
						ctlEditLayer.LayerStack = activePCBDocument.LibraryManager.Environment.LayerSetting;
						var type = activePCBDocument.LibraryManager.Environment.LayerSetting.CurrentLayerType;

						// The layer number is assigned before the layer type, the same order
						// OnLayerChanged uses.
						ctlEditLayer.SelectedLayerNo = activePCBDocument.LibraryManager.Environment.LayerSetting.CurrentLayerNo;
						ctlLayerType.SelectedLayerType = type;
                    }
					break;
                }
				// This is reached only when the active drawing document is not a PCB drawing; a
				// pad stack document supplies only the unit.
				if (MainFrame.DocumentManager.ActiveDocument is IPadStackDocument activePCBLibrary)
				{
					_vm.SelectedUnitType = activePCBLibrary.Environment.Unit;
					break;
                }
			} while(false);
			sourceChanged = false;
		}

		//実行コマンドが変わったとき
		private void OnModeChanged(PCBDetailCmdExecuteType mode)
		{
			bool isVisibleLayerType;
			// In CREATE_LIBRARY mode the layer type is hidden; otherwise it is shown only for
			// non-electric modes, while the layer combo is always shown.
			if (mode == PCBDetailCmdExecuteType.CREATE_LIBRARY)
			{
				isVisibleLayerType = false;
			}
			else
			{
				isVisibleLayerType = !mode.IsElectricMode();
			}
			_vm.IsVisibleLayer = true;
			_vm.IsVisibleLayerType = isVisibleLayerType;

			var bitType = mode.ToBitType();
			// The Company, Album and View bit types leave the layer list unfiltered; any other
			// mode limits it to layers for the item types that mode creates.
			if (bitType != PCBDetailCmdExecuteType.BitType.Company && bitType != PCBDetailCmdExecuteType.BitType.Album && bitType != PCBDetailCmdExecuteType.BitType.View)
			{
				ctlEditLayer.DoFilterForPlace(mode.CreatingItemTypes());
			}
		}

		//物理レイヤー情報が変わったとき
		private void OnLayerChanged(string property)
		{
			// A change to Palettes is ignored; any other property name re-reads the current layer
			// number, type and preview layer.
			if(property == "Palettes")
			{
				return;
            }
			ctlEditLayer.SelectedLayerNo = lastDocument.LibraryManager.Environment.LayerSetting.CurrentLayerNo;
			ctlLayerType.SelectedLayerType = lastDocument.LibraryManager.Environment.LayerSetting.CurrentLayerType;
			RefreshPreviewLayer();
        }

		//プレビューレイヤーフィールド更新
		private void RefreshPreviewLayer()
		{
			var pair = lastDocument.LibraryManager.Environment.LayerSetting.GetPreviewPhysicalLayer();
			// Shows empty text when the layer setting has no preview physical layer.
			ctlPairLayer.Text = pair != null ? pair.ToString() : string.Empty;
		}

        private void DrawSettingConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
			// Only these three drawing settings trigger a refresh of the last PCB document; other
			// names are ignored.
			switch(e.PropertyName)
			{
				case "PinNumberVisible":
				case "RotationLengthDu":
				case "RotationSnap":
                    lastDocument?.LibraryManager.CommandManager.Commands.Refresh.Exucecute();
					break;
            }
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Ignores notifications raised while VisualUpdate is copying document values into the
			// view model.
			if (sourceChanged)
			{
				return;
            }
			// A pad stack document is checked first, and in that case only a unit change is
			// applied, by looking up the selected unit in UnitType.Dictionary.
			if (MainFrame.DocumentManager.ActiveDocument is IPadStackDocument activePCBLibrary)
			{
				if (e.PropertyName == nameof(PCBDesignRulePropertyViewModel.SelectedUnitType))
				{
					//単位を付け替えて表示更新
					activePCBLibrary.CurrentUnit = UnitType.Dictionary[_vm.SelectedUnitType];
				}
				return;
            }
			if (!(MainFrame.DocumentManager.ActiveDrawingDocument is IPCBDrawingDocument activePCBDocument))
			{
				return;
            }
			// After SetGrid, VisualUpdate re-reads the grid step that the document actually holds;
			// a snap change is sent without re-reading.
			if(e.PropertyName == nameof(PCBDesignRulePropertyViewModel.SelectedGrid))
			{
				activePCBDocument.CommandManager.Commands.SetGrid.Exucecute(_vm.SelectedGrid);
				VisualUpdate();
			}
			else if(e.PropertyName == nameof(PCBDesignRulePropertyViewModel.SelectedSnap))
			{
				activePCBDocument.CommandManager.Commands.SetSnap.Exucecute(_vm.SelectedSnap);
            }
			else if(e.PropertyName == nameof(PCBDesignRulePropertyViewModel.SelectedUnitType))
			{
				// The new unit is stored in the shared config and also sent to the document as a
				// command.
				AbstractConfig.UnitType.SelectedUnitType = _vm.SelectedUnitType.ToUnitType();
				activePCBDocument.CommandManager.Commands.SetUnit.Exucecute(_vm.SelectedUnitType.ToUnitType());
			}
		}

		/// <summary>
		/// グリッド設定
		/// </summary>
		/// <param name="sender"></param>
		private void settingHandlerGrid(object sender)
		{
			var dialog = RenranoModule.UIDialog.CreateGridSettingDialog();
			// ShowDialog returns a nullable bool; only true applies the value, so cancel or null
			// leaves the current grid unchanged.
			if(dialog.ShowDialog() == true )
			{
				//データを取得
				_vm.SelectedGrid = dialog.SelectedValue;
				// Assigning SelectedGrid goes through _vm_PropertyChanged and runs SetGrid; the
				// extra notification then refreshes DefaultGridUserInput.
				_vm.OnPropertyChanged("DefaultGridUserInput");
			}
		}

		/// <summary>
		/// スナップ設定
		/// </summary>
		/// <param name="sender"></param>
		private void settingHandlerSnap(object sender)
		{
			var dialog = RenranoModule.UIDialog.CreateSnapSettingDialog();
			if(dialog.ShowDialog() == true )
			{
				//データを取得
				_vm.SelectedSnap = dialog.SelectedValue;
				// As with the grid, assigning SelectedSnap runs SetSnap through
				// _vm_PropertyChanged before RotationMinScalingSize is re-notified.
				_vm.OnPropertyChanged("RotationMinScalingSize");
			}
		}

		public override void CreatePropety(IRenranoWindow frame)
		{
			// The loop condition assigns false, so the body runs exactly once and break only skips
			// the pad stack test.
			bool f = true;
			IsVisible = true;
			do
			{
				if (frame.DocumentManager.ActiveDrawingDocument is IPCBDrawingDocument)
				{
					IsVisible = true;
					break;
				}

				// Without a PCB drawing document, the panel is visible only when the active
				// document is a pad stack document.
				IsVisible = frame.DocumentManager.ActiveDocument is IPadStackDocument;
			} while (f = false);
			Visibility = Bool2Visibility(IsVisible);
		}
		#endregion //機能
        /// <summary>
        /// Reloads the items in the via stack control on request.
        /// </summary>
        public void RefreshViaStackList()
        {
            ctlViaStack.RefreshItems();
        }
    }
}
