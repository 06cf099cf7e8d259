/*
 * Backs a dialog for editing named attribute mapping settings, each holding a list of mapping
 * pairs. The constructor copies the incoming settings into SettingList and picks the initial
 * selection. _create_property and _create_command build the reactive properties and commands, and
 * _subscribe connects each command and property to its handler. SelectedSetting drives the
 * IsSelected flags and the enabled state of most commands, while SelectedMappingPair and
 * SelectedMappingPairs drive pair removal. Import replaces the whole list from a file model, and
 * export writes a model built from every item except the EmptyAttributeMappingSettingItem
 * placeholder.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.Data.CcmAttributeMapping;
using Renrano.Data.IO;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using Renrano.Interface;

namespace Renrano.UI.Dialog
{
	internal sealed class AttributeMappingSettingDialogViewModel : AbstractReactivePropertyViewModel
	{
		public ReactiveCollection<AttributeMappingSettingItem> SettingList { get; private set; }
		public ReactiveProperty<AttributeMappingSettingItem> SelectedSetting { get; private set; }
		public ReactiveProperty<AttributeMappingPairItem> SelectedMappingPair { get; private set; }
		public ReactiveProperty<AttributeMappingPairItem[]> SelectedMappingPairs { get; private set; }
		public ReactiveCommand AddSettingCommand { get; private set; }
		public ReactiveCommand RemoveSettingCommand { get; private set; }
		public ReactiveCommand RenameSettingCommand { get; private set; }
		public ReactiveCommand ImportSettingCommand { get; private set; }
		public ReactiveCommand ExportSettingCommand { get; private set; }
		public ReactiveCommand MoveUpCommand { get; private set; }
		public ReactiveCommand MoveDownCommand { get; private set; }
		public ReactiveCommand AddMappingPairCommand { get; private set; }
		public ReactiveCommand RemoveMappingPairCommand { get; private set; }
		public ReactiveCommand OKCommand { get; private set; }
		public ReactiveCommand CancelCommand { get; private set; }

		/// <summary>
		/// Upload attribute names handed to the add-pair dialog. This is never null, because a null
		/// constructor argument becomes an empty array.
		/// </summary>
		private string[] uploadAttributeParameters;

		/// <summary>
		/// The body uses SettingList at once, so the property-creation step must already have run;
		/// settings itself must not be null. The first item with IsSelected true becomes the
		/// selection. If none is flagged, the first item is flagged and selected. An empty list
		/// leaves SelectedSetting null.
		/// </summary>
		public AttributeMappingSettingDialogViewModel( IEnumerable<AttributeMappingSettingItem> settings, string[] upload_attributes )
		{
			uploadAttributeParameters = upload_attributes ?? Array.Empty<string>();

			foreach( var setting in settings )
			{
				// The list holds what Clone() returns, so all later edits act on those items
				// rather than on the enumerated ones.
				SettingList.Add( setting.Clone() );
			}

			if( SettingList.FirstOrDefault( setting => setting.IsSelected.Value ) == null )
			{
				if( SettingList.Any() )
					SettingList.First().IsSelected.Value = true;
				
				SelectedSetting.Value = SettingList.FirstOrDefault();
			}
			else
			{
				SelectedSetting.Value = SettingList.First( setting => setting.IsSelected.Value );
			}

			// Subscribing happens after the initial selection is set. ReactiveProperty by default
			// delivers its current value to a new subscriber, so the selection handler runs once
			// here and normalizes the IsSelected flags.
			_subscribe();
		}

		/// <summary>
		/// Returns false when any other item already uses name. current_item is skipped, so keeping
		/// an item's own name passes. Matching is exact string equality, so "A" and "a" count as
		/// different names.
		/// </summary>
		internal bool IsValidateName( string name, AttributeMappingSettingItem current_item )
		{
			foreach( var item in SettingList )
			{
				if ( item == current_item ) continue;

				if ( item.SettingName.Value == name )
					return false;
			}

			return true;
		}

		protected override void _create_property()
		{
			SettingList = new ReactiveCollection<AttributeMappingSettingItem>().AddTo( _cd );
			SelectedSetting = new ReactiveProperty<AttributeMappingSettingItem>().AddTo( _cd );
			SelectedMappingPair = new ReactiveProperty<AttributeMappingPairItem>().AddTo( _cd );
			SelectedMappingPairs = new ReactiveProperty<AttributeMappingPairItem[]>().AddTo( _cd );
		}

		protected override void _create_command()
		{
			AddSettingCommand = new ReactiveCommand().AddTo( _cd );
			// Remove and rename are enabled only for a non-null selection that is not the
			// placeholder item. initialValue true leaves them enabled before the first evaluation.
			RemoveSettingCommand = SelectedSetting
									.Select( s => s is not null && SelectedSetting.Value is not EmptyAttributeMappingSettingItem )
									.ToReactiveCommand( initialValue: true ).AddTo( _cd );
			RenameSettingCommand = SelectedSetting
									.Select( s => s is not null && SelectedSetting.Value is not EmptyAttributeMappingSettingItem )
									.ToReactiveCommand( initialValue: true ).AddTo( _cd );
			ImportSettingCommand = new ReactiveCommand().AddTo( _cd );
			ExportSettingCommand = new ReactiveCommand().AddTo( _cd );
			// This is re-evaluated whenever the selection or the collection changes. StartWith
			// gives the collection stream a first value so that CombineLatest emits immediately.
			// The command is disabled for a null selection, for the placeholder, or for the first
			// non-placeholder item. Example: in [Empty, A, B], selecting A disables it and
			// selecting B enables it.
			MoveUpCommand = SelectedSetting.CombineLatest(
											SettingList
												.CollectionChangedAsObservable()
												.StartWith( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) ),
											( s, _ ) => SelectedSetting.Value is not null && ( SelectedSetting.Value is EmptyAttributeMappingSettingItem ? false :
																							SettingList.FirstOrDefault( setting => setting is not EmptyAttributeMappingSettingItem ) is null ? false :
																							!SelectedSetting.Value.Equals( SettingList.FirstOrDefault( setting => setting is not EmptyAttributeMappingSettingItem ) ) )
											)
											.ToReactiveCommand( initialValue: true ).AddTo( _cd );
			// Mirrors MoveUpCommand but checks against the last non-placeholder item, so in
			// [Empty, A, B] it is disabled when B is selected.
			MoveDownCommand = SelectedSetting.CombineLatest(
											SettingList
												.CollectionChangedAsObservable()
												.StartWith( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) ),
											( s, _ ) => SelectedSetting.Value is not null && ( SelectedSetting.Value is EmptyAttributeMappingSettingItem ? false :
																							SettingList.LastOrDefault( setting => setting is not EmptyAttributeMappingSettingItem ) is null ? false :
																							!SelectedSetting.Value.Equals( SettingList.LastOrDefault( setting => setting is not EmptyAttributeMappingSettingItem ) ) )
											)
											.ToReactiveCommand( initialValue: true ).AddTo( _cd );
			AddMappingPairCommand = SelectedSetting
									.Select( s => s is not null )
									.ToReactiveCommand( initialValue: true ).AddTo( _cd );
			// Enabled only when both a setting and a focused mapping pair are present.
			RemoveMappingPairCommand = SelectedSetting
									.CombineLatest( SelectedMappingPair, ( s, p ) => s is not null && p is not null )
									.ToReactiveCommand( initialValue: true ).AddTo( _cd );
			OKCommand = new ReactiveCommand().AddTo( _cd );
			CancelCommand = new ReactiveCommand().AddTo( _cd );
		}

		private void _subscribe()
		{
			SelectedSetting.Subscribe( _event_change_selected_setting );
			SelectedMappingPair.Subscribe( _event_change_selected_mapping_pair );
			SelectedMappingPairs.Subscribe( _event_change_selected_mapping_pairs );

			AddSettingCommand.Subscribe( _event_add_setting );
			RemoveSettingCommand.Subscribe( _event_remove_setting );
			ImportSettingCommand.Subscribe( _event_import_setting );
			ExportSettingCommand.Subscribe( _event_export_setting );

			MoveUpCommand.Subscribe( _event_move_up );
			MoveDownCommand.Subscribe( _event_move_down );

			AddMappingPairCommand.Subscribe( _event_add_mapping_pair );
			RemoveMappingPairCommand.Subscribe( _event_remove_mapping_pair );
		}

		/// <summary>
		/// Clears every item's IsSelected flag, then sets the flag on the new selection. When the
		/// selection is null, the first item is flagged, but SelectedSetting itself stays null.
		/// </summary>
		private void _event_change_selected_setting( AttributeMappingSettingItem selected_item )
		{
			try
			{
				foreach( var item in SettingList )
				{
					item.IsSelected.Value = false;
				}

				if( selected_item is not null )
					selected_item.IsSelected.Value = true;
				else
				{
					if( SettingList.Any() )
						SettingList.First().IsSelected.Value = true;
				}

			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_change_selected_mapping_pair( AttributeMappingPairItem selected_item )
		{

		}

		private void _event_change_selected_mapping_pairs( AttributeMappingPairItem[] selected_items )
		{

		}

		private void _event_add_setting()
		{
			try
			{
				// The new setting gets a name not used by any current item and starts with no
				// pairs. It is then appended, selected and made the only flagged item.
				var new_setting = new AttributeMappingSettingItem( _get_unique_setting_name(), new List<AttributeMappingPairItem>(), is_selected: false );
				SettingList.Add( new_setting );
				SelectedSetting.Value = new_setting;

				foreach( var item in SettingList )
				{
					item.IsSelected.Value = false;
				}

				new_setting.IsSelected.Value = true;
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_remove_setting()
		{
			try
			{
				// The placeholder is kept in the list even when the command is invoked directly.
				if( SelectedSetting.Value == null ) return;
				//空の設定の場合は消せない
				if( SelectedSetting.Value is EmptyAttributeMappingSettingItem ) return;

				// Any answer other than Yes leaves the list unchanged.
				if( MessageDialog.Show( LM.GetResource( LM.Message.Confirm_Delete ), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo ) != MessageBoxResult.Yes )
					return;

				// The index is taken before removal. GetSelectedIndex then receives the old index
				// and the new count to choose the next selection, which At reads from the list.
				var index = SettingList.IndexOf( SelectedSetting.Value );

				SettingList.Remove( SelectedSetting.Value );

				index = Renrano.Utility.Math.Instance.GetSelectedIndex( index, SettingList.Count );
				SelectedSetting.Value = SettingList.At( index );
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_import_setting()
		{
			try
			{
				var model_importer = new ModelImporter<AttributeMappingSettingModel>( FileDialog.CreateOpenAttributeMappingSettingFileDialog );

				// The list is only replaced when Import yields an AttributeMappingSettingModel.
				// Otherwise nothing changes and no success message is shown.
				if( model_importer.Import() is AttributeMappingSettingModel model )
				{
					_update_view_model_from_model( model );
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show( LM.GetResource( LM.Message.Import_Success ), MessageDialog_CaptionType.Information );
				}
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_export_setting()
		{
			try
			{
				var model = _create_model_from_view_model();

				var model_exporter = new ModelExporter<AttributeMappingSettingModel>( FileDialog.CreateSaveAttributeMappingSettingFileDialog );
				// A false result ends the handler without the success message.
				if( !model_exporter.Export( model ) )
					return;

				Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show( LM.GetResource( LM.Message.Export_Success ), MessageDialog_CaptionType.Information );
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_move_up()
		{
			try
			{
				// The placeholder is never moved. The command's enabled state keeps the first real
				// item from moving above it.
				if( SelectedSetting.Value is EmptyAttributeMappingSettingItem ) return;

				if( SelectedSetting.Value is AttributeMappingSettingItem value )
				{
					var last_index = SettingList.IndexOf( value );	

					if( last_index == -1 )
						return;

					// Example: an item at index 2 moves to index 1 and takes its upper neighbor's
					// place.
					SettingList.Move( last_index, last_index - 1 );
				}
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_move_down()
		{
			try
			{
				if( SelectedSetting.Value is EmptyAttributeMappingSettingItem ) return;

				if( SelectedSetting.Value is AttributeMappingSettingItem value )
				{
					var last_index = SettingList.IndexOf( value );

					if( last_index == -1 )
						return;

					// Example: an item at index 1 moves to index 2 and takes its lower neighbor's
					// place.
					SettingList.Move( last_index, last_index + 1 );
				}
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_add_mapping_pair()
		{
			try
			{
				if( SelectedSetting.Value == null ) return;

				//CCM記事の属性
				var ccm_attr = PartsCcm2IO.GetCcmAttributeName();

				//現在の設定の取り込み属性
				var mapped_attr =
					SelectedSetting.Value
					.MappingPairs
					.Select(p => p.CcmAttributeName)
					.ToHashSet();

				//ccm記事属性から登録済み属性を除いた新規登録可能な属性リストを取得
				var new_attr_collection =
					ccm_attr.Where(attr => !mapped_attr.Contains(attr)).ToArray();

				//ダイアログ表示
				using var dlg = new AddAttributeMappingPairDialog( new_attr_collection, uploadAttributeParameters );
				// A pair is added only on a true dialog result, and a null pair from the dialog is
				// ignored. The dialog is disposed by the using declaration either way.
				if (dlg.ShowDialog() == true)
				{
					//選択したペアデータを取得し、親要素のOCへ追加
					var selected_mapping_pair = dlg.GetMappingPair();
					if (selected_mapping_pair != null)
					{
						SelectedSetting.Value.MappingPairs.Add(selected_mapping_pair);
					}
				}
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _event_remove_mapping_pair()
		{
			try
			{
				if( SelectedSetting.Value is null ) return;
				if( SelectedMappingPair.Value is null ) return;

				//現在の属性一覧から選択中の属性一覧を削除していき、削除後の最後のindexを保持
				var index = SelectedSetting.Value.MappingPairs.IndexOf(SelectedMappingPair.Value);
				foreach (var pitem in SelectedMappingPairs.Value)
				{
					SelectedSetting.Value.MappingPairs.Remove(pitem);
				}

				//一覧の削除を反映・選択状態をもとに戻す
				index = Renrano.Utility.Math.Instance.GetSelectedIndex( index, SelectedSetting.Value.MappingPairs.Count);
				SelectedMappingPair.Value = SelectedSetting.Value.MappingPairs.At(index);
			}
			catch( Exception e )
			{
				ExceptionTool.Trap_ShowMessage( e );
			}
		}

		private void _update_view_model_from_model( IMappingSettingCollection model )
		{
			// The list is cleared and the placeholder added first. After an import, index 0 always
			// holds the placeholder and becomes the selection. A null Settings collection leaves
			// only the placeholder.
			SettingList.Clear();

			SettingList.Add( new EmptyAttributeMappingSettingItem() );

			foreach( var setting in model.Settings ?? Enumerable.Empty<IMappingSetting>() )
			{
				SettingList.Add( new AttributeMappingSettingItem( setting ) );
			}

			if( SettingList.Count > 0 )
			{
				SettingList[ 0 ].IsSelected.Value = true;
				SelectedSetting.Value = SettingList[ 0 ];
			}
		}

		private AttributeMappingSettingModel _create_model_from_view_model()
		{
			var col = new AttributeMappingSettingModel();

			foreach( var setting in SettingList )
			{
				// Placeholder items are skipped, so the model holds only real settings, in list
				// order.
				if( setting is EmptyAttributeMappingSettingItem ) continue;
				col.AddSetting( setting.ToModel() );
			}

			return col;
		}

		private string _get_unique_setting_name()
		{
			List<string> name_array = new List<string>();
			foreach ( var setting in SettingList )
			{
				// Null names count as empty strings, so they still take part in the uniqueness
				// check.
				name_array.Add( setting.SettingName.Value.ToStringOrEmpty() );
			}
			// The base text comes from the string table, and GetUniqeName returns a name that is
			// not in name_array.
			return StringConverter.Instance.GetUniqeName( StringTable.GetString( 83334 ), name_array );
		}
	}
}
