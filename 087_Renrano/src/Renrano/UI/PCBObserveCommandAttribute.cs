/*
 * Keeps a toolbar command's visibility, enabled state and selection in step with the active PCB
 * drawing document. When the active document changes, it detaches its handlers from the old
 * drawing, attaches selection-changed and creating-mode-changed handlers to the new one, and
 * applies that drawing's current command type. Each refresh combines the DetailCmdExecuteType
 * rules for the stored type with the overridable _get_is_visible and _get_is_enable checks.
 * Without a drawing, the command is hidden and disabled.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System;
using Renrano.UI;

namespace Renrano.UI
{
	/// <summary>
	/// PCBのコマンド検知クラス
	/// </summary>
	public abstract class PCBObserveCommandAttribute : CommandAttribute
	{
		/// <summary>
		/// 監視対象のPCBデータ群
		/// </summary>
		protected IPCBDrawingDocument _preview = null;
		/// <summary>
		/// ツールバーの表示設定
		/// </summary>
		protected PCBDetailCmdExecuteType _type;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="identify">コマンド識別子</param>
		/// <param name="main_frame">メインウィンドウ</param>
		public PCBObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
			: base(identify, main_frame)
		{
		}

		/// <summary>
		/// 監視中の選択データ群
		/// </summary>
		protected PCBSelectedObjectDictionary SelectedObjects => this._preview.LibraryManager.TempDataManager.SelectedObjects;

		/// <summary>
		/// 状態プロパティが変更されたとき
		/// </summary>
		internal override void OnStatePropertyChanged()
		{
			base.OnStatePropertyChanged();
			// _type is null until a drawing supplies one, or after a non-PCB document clears it;
			// in that case IsEnabled keeps whatever value it already had.
			if (_type == null)
				return;
			// The command is enabled only when both the type's rule and the subclass check agree.
			this.IsEnabled = DetailCmdExecuteType.IsEnable(_type) && _get_is_enable();
		}

		/// <summary>
		/// 設定する詳細コマンドのタイプを変えたとき
		/// </summary>
		/// <param name="type">コマンドタイプ</param>
		internal override void OnDetailCmdExecuteTypeChange(PCBDetailCmdExecuteType type)
		{
			// The type is stored before the drawing check, so later event handlers use it once a
			// drawing appears.
			_type = type;

			if (this._preview != null)
			{
				bool is_visible = DetailCmdExecuteType.IsVisible(_type) && _get_is_visible();
				this.IsVisible = is_visible;
				// A hidden command returns early and keeps its previous IsEnabled and IsSelected
				// values.
				if (!is_visible)
					return;
				this.IsEnabled = DetailCmdExecuteType.IsEnable(_type) && _get_is_enable();
			}
			else
			{
				this.IsVisible = false;
				this.IsEnabled = false;
				return;
			}
			// IsSelected is updated only when a drawing exists and the command is visible.
			this.IsSelected = DetailCmdExecuteType.IsSelect(_type);
		}

		/// <summary>
		/// PCBEnvironmentのCreatingModeが変えられた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _on_creating_mode_changed(object sender, EventArgs e)
		{
			// Same refresh as the selection handler, but IsSelected is left unchanged.
			if (this._preview != null)
			{
				bool is_visible = DetailCmdExecuteType.IsVisible(_type) && _get_is_visible();
				this.IsVisible = is_visible;
				if (is_visible)
					this.IsEnabled = DetailCmdExecuteType.IsEnable(_type) && _get_is_enable();
			}
			else
			{
				this.IsVisible = false;
				this.IsEnabled = false;
			}
		}

		/// <summary>
		/// アクティブなドキュメントが変更されたとき
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">IDocumentChangedEventArgs</param>
		internal override void OnActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
		{
			base.OnActiveDocumentChanged(sender, e);

			// The as-cast yields null for a non-PCB document, which leads to the clearing branch
			// below.
			var npreview = e.NewDocument as IPCBDrawingDocument;
			// A non-PCB document releases the previous drawing, its subscriptions and its type, and
			// the command is hidden and disabled.
			if (this._preview != null)
			{
				// Detaching from the old drawing stops its events from driving this command after
				// the switch.
				this._preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;
				this._preview.Environment.CreatingModeChanged -= _on_creating_mode_changed;
			}
			this._preview = npreview;
			if (this._preview != null)
			{
				// Removing before adding keeps at most one subscription of this handler on the
				// drawing.
				this._preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= _selected_objects_selection_changed;
				this._preview.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged += _selected_objects_selection_changed;

				this._preview.Environment.CreatingModeChanged -= _on_creating_mode_changed;
				this._preview.Environment.CreatingModeChanged += _on_creating_mode_changed;
				// The initial state is computed from the new drawing's current command type.
				this.OnDetailCmdExecuteTypeChange(this._preview.CommandManager.CurrentType);
			}
			else
			{
				this._type = null;
				this.IsVisible = false;
				this.IsEnabled = false;
			}
		}

		/// <summary>
		/// SelectedObjectsの選択対象が変わったとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _selected_objects_selection_changed(object sender, EventArgs e)
		{
			if (this._preview != null)
			{
				bool is_visible = DetailCmdExecuteType.IsVisible(_type) && _get_is_visible();
				this.IsVisible = is_visible;
				if (is_visible)
					this.IsEnabled = DetailCmdExecuteType.IsEnable(_type) && _get_is_enable();
			}
			else
			{
				this.IsVisible = false;
				this.IsEnabled = false;
			}
		}

		/// <summary>
		/// コマンドが実行可能か
		/// </summary>
		/// <returns></returns>
		protected virtual bool _get_is_enable()
		{
			// By default, a visible command is always enabled; subclasses override this to add
			// conditions.
			return true;
		}

		/// <summary>
		/// コマンドが実行できる状態か
		/// </summary>
		/// <returns></returns>
		protected virtual bool _get_is_visible()
		{
			if (_preview == null)
				return false;
			IPCBDataCore main_data = _preview.LibraryManager;
			if (main_data == null)
				return false;
	
			// The mode checks read the parent window's current data core, not necessarily this
			// drawing's own one.
			IPCBDataCore current_data = main_data.ParentWindow.CurrentPCBDataCore;
			if (current_data == null)
				return false;
			// Both modes become bit masks. For example, an allowed mask of 0b0101 ANDed with a
			// mode of 0b0010 gives zero, so the command is hidden.
			System.Numerics.BigInteger current_edit_mode = current_data.CommandManager.EditType.ToBit();
			System.Numerics.BigInteger current_cmd_mode = current_data.CommandManager.CurrentType.ToBit();

			if (System.Numerics.BigInteger.Zero == (EditType.Allow & current_edit_mode))
				return false;
			if (System.Numerics.BigInteger.Zero == (DetailCmdExecuteType.Allow & current_cmd_mode))
				return false;

			return true;
		}
	}
}
