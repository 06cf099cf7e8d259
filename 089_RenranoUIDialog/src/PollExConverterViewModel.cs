/*
 * Backs a dialog that maps PollEx layer names onto the program's own layers before conversion.
 * Names sit in exactly one of two places: the unassigned pool PollExLayerNames, or inside a
 * LayerAssignItem of AssignLayers; every command moves names between these two and refreshes the
 * pool's view. SetupLayer builds the items from the environment's layer settings, and
 * OpenLayerSettingDialogCommand carries existing assignments over a rebuild by matching on each
 * item's Layer. CSV export and import save and restore the mapping, and import can add custom
 * layers. LoadPollExFilterLayers collects the layers a parsed design really uses, and these are
 * shown only when IsLayerFilter is on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.UI;
using Renrano.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data.Serialize.Config;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Path = Renrano.Utility.IO.Path;
using Renrano.Utility.IO;
using UserControl = System.Windows.Controls.UserControl;
using Renrano.Resources.Properties;

namespace Renrano.UI.Dialog
{
/// <summary>
/// PollEx Ael - CAD挙動変換ツール　ViewModel
/// </summary>
public class PollExConverterViewModel : ObservableObject
{
	#region Fields
	#region PollEx定義
	/// <summary>
	/// PollEx layer numbers, used as keys into the number-to-name table passed to
	/// LoadPollExFilterLayers.
	/// </summary>
	public const int Layer_Top = 1;
	public const int Layer_Top_Pad = 2;
	public const int Layer_Top_Solder_Resist = 3;
	public const int Layer_Top_Silk = 4;
	public const int Layer_Top_Silk_Text = 5;
	public const int Layer_Top_Metal_Mask = 6;
	public const int Layer_Top_Component_Outline = 201;
	public const int Layer_TopSecond = 202;
	public const int Layer_Bottom = 11;
	public const int Layer_Bottom_Pad = 12;
	public const int Layer_Bottom_Solder_Resist = 13;
	public const int Layer_Bottom_Silk = 14;
	public const int Layer_Bottom_Silk_Text = 15;
	public const int Layer_Bottom_Metal_Mask = 16;
	public const int Layer_Drill = 22;
	#endregion

	/// <summary>
	/// Pool of PollEx layer names not yet assigned to any item; its default view is filtered by
	/// p_layer_filter.
	/// </summary>
	private ObservableCollection<string> _poll_ex_layer_names_ = new ObservableCollection<string>();
	public const string PollExLayerNamesPropertyName = "PollExLayerNames";
	private ICollectionView mPollExLayerViewSource;

	/// <summary>
	/// Target layers, each holding the PollEx names assigned to it.
	/// </summary>
	private ObservableCollection<LayerAssignItem> _assign_layers_ = new ObservableCollection<LayerAssignItem>();
	public const string AssignLayersPropertyName = "AssignLayers";
	public const string SelectedAssignLayerPropertyName = "SelectedAssignLayer";
	private ICollectionView mAssignLayerViewSource;
	private LayerAssignItem _selected_ = null;

	public const string IsLayerFilterPropertyName = "IsLayerFilter";
	private bool _is_layer_filter = false;

	/// <summary>
	/// PollEx layer names used by the loaded design, filled by LoadPollExFilterLayers and read by
	/// p_layer_filter when IsLayerFilter is on.
	/// </summary>
	private List<string> layer_filter = new List<string>();

	private PCBEnvironment env;

	public const string FilePathProperty = "FilePath";
	private string _file_path = null;

	private RelayCommand<IList> _add_layers;
	private RelayCommand<IList> _remove_layers;
	private RelayCommand _export_layers;
	private RelayCommand _import_layers;
	private RelayCommand _open_layer;
	private RelayCommand _open_text;

	public const string ProgressVisibilityPropertyName = "ProgressVisibility";
	private Visibility _progress_visibility = Visibility.Collapsed;

	public const string ProgressTextPropertyName = "ProgressText";
	private string _progress_text = null;

	public const string ProgressCurrentStepPropertyName = "ProgressCurrentStep";
	private int _progress_current_step_ = 0;

	public const string CurrentPanePropertyName = "CurrentPane";
	private object _current_pane_ = null;
	private string _two_bytes_fontname = "";
	private bool _create_tear_drop_check = false;
	private bool _create_copper_check_ = true;
	#endregion

	/// <summary>
	/// PollExレイヤー名の一覧
	/// </summary>
	public ObservableCollection<string> PollExLayerNames
	{
		get => _poll_ex_layer_names_;
		set => Set(ref _poll_ex_layer_names_, value);
	}

	/// <summary>
	/// QuadceptソフトのLayer
	/// </summary>
	public ObservableCollection<LayerAssignItem> AssignLayers
	{
		get => _assign_layers_;
		set => Set(ref _assign_layers_, value);
	}

	/// <summary>
	/// 選択中のPollExLayerNameをセットしている場合、その情報が返ってくる
	/// </summary>
	public LayerAssignItem SelectedAssignLayer
	{
		get => _selected_;
		set => Set(ref _selected_, value);
	}

	public bool IsLayerFilter
	{
		get => _is_layer_filter;
		set => Set(ref _is_layer_filter, value);
	}
	
	public string FilePath
	{
		get => _file_path;
		set => Set(ref _file_path, value);
	}

	#region レイヤー設定

	/// <summary>
	/// Moves the selected pool names into SelectedAssignLayer. The names are copied with ToList
	/// first, so the loop does not depend on arg while names leave the pool. It runs only when some
	/// names are selected and an item is selected.
	/// </summary>
	public RelayCommand<IList> AddLayerCommand =>
		_add_layers ?? (_add_layers = new RelayCommand<IList>(
			arg =>
			{
				foreach (string layer in arg.OfType<string>().ToList())
				{
					SelectedAssignLayer.AddAssignLayer(new LayerNameKey2(layer));
					PollExLayerNames.Remove(layer);
				}
				mPollExLayerViewSource?.Refresh();
			},
			arg => arg != null && 0 < arg.Count && SelectedAssignLayer != null));

	/// <summary>
	/// Returns every name assigned to each selected item to the pool, then empties those items; the
	/// items themselves stay in AssignLayers.
	/// </summary>
	public RelayCommand<IList> RemoveLayerCommand =>
		_remove_layers ?? (_remove_layers = new RelayCommand<IList>(
			arg =>
			{
				foreach (var layer in arg.OfType<LayerAssignItem>())
				{
					foreach (var assinglayer in layer.AssignLayers)
					{
						PollExLayerNames.Add(assinglayer.ViewName);
					}
					layer.ClearAssignLayer();
				}
				mPollExLayerViewSource?.Refresh();
			},
			arg => arg != null && 0 < arg.Count));

	/// <summary>
	/// Writes the mapping as CSV, one row per PollEx name with the columns PollEx name, the layer's
	/// CSV name and the item's view name, below a "#Layer" header row. Cancelling the dialog writes
	/// nothing; an invalid path throws into the catch, which logs the error and shows the failure
	/// message.
	/// </summary>
	public RelayCommand ExportLayerSettingCommand => _export_layers ?? (_export_layers = new RelayCommand(() =>
	{
		try
		{
			CSVBuilder csv = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
			using (FileDialog.SaveCsvFileDialog saveOFD = FileDialog.CreateSaveCsvFileDialog(csv.FS, csv.Encoding))
			{
				if (saveOFD.ShowDialog() != DialogResult.OK) return;
				csv.Encoding = saveOFD.Encoding;
				csv.FS = saveOFD.FS;
				if (!Path.IsEnablePath(saveOFD.FileName))
					throw new Exception(nameof(Resource.INVALID_STRING_THE_PATH_AND_FILENAME_CONTAIN_INVALIDS).F(saveOFD.FileName));
				csv.Write("#Layer");
				csv.Write("LayerTypeName");
				csv.Write("LayerName");
				csv.NewLine();
				HashSet<string> targets = new HashSet<string>();
				foreach (var layer in AssignLayers)
				{
					foreach (var assing in layer.AssignLayers)
					{
						// A name assigned to more than one item is written only for the first item
						// that holds it.
						if (!targets.Add(assing.ViewName)) continue;
						csv.Write(assing.ViewName);
						csv.Write(layer.GetLayerNo_CSVName());
						csv.Write(layer.ViewName);
						csv.NewLine();
					}
				}
				csv.ExportCSVFile(saveOFD.FileName);
			}
			MessageDialog.Show(System.Renrano_.Message(LM.Message.EXPORTED_THE_SETTING));
		}
		catch (Exception ex)
		{
			Logger.Default.Out(ex.ToString());
			MessageDialog.Show(System.Renrano_.Message(LM.Message.FAILED_TO_EXPORT_THE_SETTING), MessageDialog_CaptionType.Warning);
		}
	}, () => 0 < PollExLayerNames.Count + AssignLayers.Count));

	/// <summary>
	/// Replaces all current assignments with the ones read from a CSV. It first returns every
	/// assigned name to the pool, then clears all items, so the pool holds every known PollEx name
	/// before the records are checked. A null record array, such as from a cancelled file choice,
	/// leaves everything unchanged.
	/// </summary>
	private void _import_layer_setting()
	{
		try
		{
			LayerAssignRecord[] imported_records = ConvertLayerSetting.GetImportRecords(new List<string>
			{
				Resource.POLLEX_LAYER,
				Resource.CSV_LAYER_TYPE_INDEX,
				Resource.CSV_LAYER_NAME_INDEX
			});
			if (imported_records == null) return;
			foreach (var layer in AssignLayers)
			{
				foreach (var assinglayer in layer.AssignLayers)
				{
					PollExLayerNames.Add(assinglayer.ViewName);
				}
			}
			using (Utility.Dialog.MessageListDialog dialog = new Utility.Dialog.MessageListDialog(Utility.Dialog.MessageListDialog.ButtonType.OK, MessageCaptionType.None))
			{
				dialog.ResetColumns();
				dialog.AddColumn(LM.GetResource(Resource.CAPTION), 200);
				dialog.AddColumn(LM.GetResource(Resource.MESSAGE), 300);
				foreach (LayerAssignItem layer in AssignLayers)
				{
					layer.ClearAssignLayer();
				}
				// A record is kept only if its PollEx name is in the pool and has not appeared in
				// an earlier record; both rejections show the same message.
				HashSet<string> pollex_layer = new HashSet<string>(PollExLayerNames);
				HashSet<string> temp_assing_setting = new HashSet<string>();
				List<LayerAssignRecord> target_imported_record = new List<LayerAssignRecord>();
				foreach (var record in imported_records)
				{
					if (!pollex_layer.Contains(record.AssignName))
					{
						dialog.AddMessage(MessageCaptionType.Error, System.Renrano_.Message(LM.Message.NOT_EXISTED_POLLEX_LAYERNAME_CONVERT_SETTING_IGNORED),
							record.AssignName);
						continue;
					}
					if (!temp_assing_setting.Add(record.AssignName))
					{
						dialog.AddMessage(MessageCaptionType.Error, System.Renrano_.Message(LM.Message.NOT_EXISTED_POLLEX_LAYERNAME_CONVERT_SETTING_IGNORED),
							record.AssignName);
						continue;
					}
					target_imported_record.Add(record);
				}
				// Each kept record goes to every existing item whose view name equals the record's
				// layer type and whose CSV name matches case-insensitively. For example, CSV name
				// "layer2" matches an item whose GetLayerNo_CSVName gives "Layer2". There is no
				// break, so two matching items both receive the name.
				foreach (var record in target_imported_record)
				{
					bool check_add_layer = false;
					foreach (LayerAssignItem layer in AssignLayers)
					{
						if (layer.ViewName != record.LayerTypeName) continue;
						if (layer.GetLayerNo_CSVName().ToLower() != record.LayerName.ToLower()) continue;
						layer.AddAssignLayer(new LayerNameKey2(record.AssignName));
						PollExLayerNames.Remove(record.AssignName);
						check_add_layer = true;
					}
					// With no existing match, a new custom layer is made, except for system layer
					// types and the PollEx layer type.
					if (!check_add_layer) //ここまで止まっていれば、新規追加レイヤーを対象とする。
					{
						if (!AbstractLayer.IsSystemLayerType(record.LayerTypeName) && record.LayerTypeName != Resource.POLLEX_POLLEX_LAYER_TYPE_NO)
						{
							foreach(var physlayer in env.LayerSetting.PhysicalLayers)
							{
								// The first physical layer whose CSV name matches the record gets
								// a new shared CustomLayer, coloured from the palette by the
								// record's row number, and a new item holding the name.
								LayerAssignItem item = new LayerAssignItem(record, physlayer.SharedNo);
								if (item.GetLayerNo_CSVName().ToLower() != record.LayerName.ToLower())
									continue;
								uint new_color = AbstractConfig.ColorPalette.GetAnyColor(record.RowNumber);
								physlayer.SharedLayers.Add(new CustomLayer() { Name = record.LayerTypeName, Color = new_color });
								AssignLayers.Add(item);
								item.AddAssignLayer(new LayerNameKey2(record.AssignName));
								PollExLayerNames.Remove(record.AssignName);
								check_add_layer = true;
								break;
							}
							if (!check_add_layer)
							{
								// If no physical layer matched, OtherLayer is tried the same way.
								var item = new LayerAssignItem(env.LayerSetting.OtherLayer, record.LayerTypeName);
								if (item.GetLayerNo_CSVName().ToLower() == record.LayerName.ToLower())
								{
									uint new_color = AbstractConfig.ColorPalette.GetAnyColor(record.RowNumber);
									env.LayerSetting.OtherLayer.SharedLayers.Add(new CustomLayer() { Name = record.LayerTypeName, Color = new_color });
									AssignLayers.Add(item);
									item.AddAssignLayer(new LayerNameKey2(record.AssignName));
									PollExLayerNames.Remove(record.AssignName);
									check_add_layer = true;
								}
							}
						}
						// A record that fits no item and no new layer is reported and its name
						// stays in the pool.
						if (!check_add_layer)
						{
							dialog.AddMessage(MessageCaptionType.Error, System.Renrano_.Message(LM.Message.INPUT_LAYER_NOT_EXIST_SETTING_IGNORED), nameof(Resource.INPUTTED_LAYER_0_LAYERTYPE_IS_NOT_EXISTED_SETTING_IGNORED).F(record.LayerName, record.LayerTypeName));
						}
					}
				}
				mPollExLayerViewSource?.Refresh();
				// If any messages were collected, they are shown in the list dialog instead of the
				// success message.
				if (0 < dialog.Count)
					dialog.ShowDialog();
				else
					MessageDialog.Show(System.Renrano_.Message(LM.Message.IMPORTED_THE_SETTING), MessageDialog_CaptionType.Information);
			}
		}
		catch (Exception ex)
		{
			Logger.Default.Out(ex.ToString());
			MessageDialog.Show(System.Renrano_.Message(LM.Message.FAILED_TO_IMPORT), MessageDialog_CaptionType.Warning);
		}
	}

	/// <summary>
	/// Runs _import_layer_setting under the same condition as export: the pool or the item list
	/// must be non-empty.
	/// </summary>
	public RelayCommand ImportLayerSettingCommand =>
			_import_layers ?? (_import_layers = new RelayCommand(() =>
			{
				_import_layer_setting();
			}, () => 0 < PollExLayerNames.Count + AssignLayers.Count));

	/// <summary>
	/// After the layer setting dialog is confirmed, rebuilds AssignLayers with SetupLayer and
	/// carries the old assignments over by Layer key. A new item copies the names of the old item
	/// with the same key, and that old item is then cleared. Only old items whose key no longer
	/// exists still hold names, and these are returned to the pool, so no name is lost.
	/// </summary>
	public RelayCommand OpenLayerSettingDialogCommand => _open_layer ?? (_open_layer = new RelayCommand(() =>
	{	
		using (LayerSettingDialog dlg = new LayerSettingDialog(env, FilePath))
		{
			if (dlg.ShowDialog() == true)
			{
				Dictionary<string, LayerAssignItem> prev_settings = new Dictionary<string, LayerAssignItem>();
				foreach (LayerAssignItem item in AssignLayers)
				{
					prev_settings[item.Layer] = item;
				}
				SetupLayer();
				foreach (LayerAssignItem item in AssignLayers)
				{
					if(prev_settings.ContainsKey(item.Layer))
					{
						foreach(var assinglayer in prev_settings[item.Layer].AssignLayers)
						{
							item.AddAssignLayer(assinglayer);
						}
						prev_settings[item.Layer].ClearAssignLayer();
					}
				}
				foreach(var item in prev_settings.Values)
				{
					foreach (var del_assing_layer in item.AssignLayers)
					{
						PollExLayerNames.Add(del_assing_layer.ViewName);
					}
				}
				prev_settings.Clear();
				mAssignLayerViewSource?.Refresh();
			}
		}
	}, () => 0 < AssignLayers.Count));

	/// <summary>
	/// Passes the current two-byte font name to the text dialog and takes back whatever name it
	/// holds after closing, whatever the dialog result.
	/// </summary>
	public RelayCommand OpenTextSettingDialogCommand => _open_text ?? (_open_text = new RelayCommand(() =>
	{
		using (PollExTextDialog dlg = new PollExTextDialog(env, TwoBytesFontName))
		{
			dlg.ShowDialog();
			TwoBytesFontName = dlg.TwoBytesFontName;
        }
	}, () => FilePath != null));
	#endregion

	#region 進捗バー
	public Visibility ProgressVisibility
	{
		get { return _progress_visibility; }
		set { Set(ref _progress_visibility, value); }
	}

	public string ProgressText
	{
		get { return _progress_text; }
		set { Set(ref _progress_text, value); }
	}
	
	public int ProgressCurrentStep
	{
		get { return _progress_current_step_; }
		set { Set(ref _progress_current_step_, value); }
	}

	public object CurrentPane
	{
		get { return _current_pane_; }
		set { Set(ref _current_pane_, value); }
	}

	/// <summary>
	/// These three properties are plain fields and raise no change notification, unlike the
	/// properties above.
	/// </summary>
	public string TwoBytesFontName { get => _two_bytes_fontname; set => _two_bytes_fontname = value; }
	public bool CreateTearDropCheck { get => _create_tear_drop_check; set => _create_tear_drop_check = value; }
	public bool CreateCopperCheck { get => _create_copper_check_; set => _create_copper_check_ = value; }
	#endregion

	/// <summary>
	/// Sets the default font name and attaches p_layer_filter to the pool's default collection
	/// view, the view that later Refresh calls re-evaluate.
	/// </summary>
	public PollExConverterViewModel(PCBEnvironment the_env)
	{
		CurrentPane = this;
		this.env = the_env;
		TwoBytesFontName = "Microsoft Sans Serif";
		mPollExLayerViewSource = CollectionViewSource.GetDefaultView(PollExLayerNames);
		if (mPollExLayerViewSource != null)
			mPollExLayerViewSource.Filter = p_layer_filter;
	}

	#region 関数類

	/// <summary>
	/// Reacts after notifying. A new FilePath empties both the pool and the item list, and toggling
	/// IsLayerFilter re-runs the pool filter.
	/// </summary>
	protected override void RaisePropertyChanged(string propertyName)
	{
		base.RaisePropertyChanged(propertyName);
		switch (propertyName)
		{
			case FilePathProperty:
				setup_path();
				break;
			case IsLayerFilterPropertyName:
				mPollExLayerViewSource?.Refresh();
				break;
		}
	}

	/// <summary>
	/// With filtering off, every entry is shown. With it on, only string entries listed in
	/// layer_filter are shown.
	/// </summary>
	private bool p_layer_filter(object arg)
	{
		if (!IsLayerFilter) return true;  // 全部表示する
		if (!(arg is string layer)) return false; //選択肢に文字以外が扱われていたら非表示
		return layer_filter.Contains(layer);
	}

	/// <summary>
	/// File Changed Event.
	/// </summary>
	private void setup_path()
	{
		// Both lists are emptied together so no item keeps names from the previous file.
		PollExLayerNames.Clear();
		AssignLayers.Clear();
	}

	/// <summary>
	/// Quadceptレイヤーを作成する
	/// </summary>
	public void SetupLayer()
	{
		// Item order is every physical layer's shared layers, then OtherLayer's shared layers,
		// then the system layers, which are also attached to OtherLayer.
		AssignLayers.Clear();
		foreach (AbstractPhysicalLayer phys_layer in env.LayerSetting.PhysicalLayers)
		{
			foreach (var shared_layer in phys_layer.SharedLayers.Tap())
			{
				AssignLayers.Add(new LayerAssignItem(phys_layer, shared_layer));
			}
		}
		foreach (var shared_layer in env.LayerSetting.OtherLayer.SharedLayers)
		{
			AssignLayers.Add(new LayerAssignItem(env.LayerSetting.OtherLayer, shared_layer));
		}
		foreach (AbstractLayer layer in env.LayerSetting.SystemLayers)
		{
			AssignLayers.Add(new LayerAssignItem(env.LayerSetting.OtherLayer, layer));
		}
	}

	/// <summary>
	/// 保存しているPollExLayerNamesを読み込む
	/// </summary>
	public void LoadPollExLayers(List<string> pollexlayers)
	{
		// Appends the names without checking for duplicates or clearing the pool first.
		foreach (string layer in pollexlayers)
		{
			PollExLayerNames.Add(layer);
		}
	}

	/// <summary>
	/// LoadされているPollEX電積ファイルからフィルタをかけるべきPollExレイヤーを抽出する
	/// </summary>
	public void LoadPollExFilterLayers(List<SexpsParserNode> objects, List<SexpsParserNode> padAndVias, List<SexpsParserNode> references, Dictionary<int, string> pollExLayersTab)
	{
		// Rebuilds layer_filter from scratch. A layer number is added only if the table has a name
		// for it, and each name is added once.
		layer_filter.Clear();
		
		// object
		foreach (var node in objects)
		{
			// Footprint objects carry no layer attribute used here; every other object contributes
			// its own "layer".
			if (node.nodeName.Equals("footprint")) continue;

			int layerNo = Convert.ToInt32(node.getAttributeValue("layer"));
			if (pollExLayersTab.Keys.Contains(layerNo) && !layer_filter.Contains(pollExLayersTab[layerNo]))
				layer_filter.Add(pollExLayersTab[layerNo]);
		}

		// pad(Shape), pad(TH), via
		foreach (var padAndVia in padAndVias)
		{
			// A pad or via definition counts only if some object uses it. For a pad, that is a pad
			// object whose family equals its padstackno, or a footprint whose familyno equals it;
			// for a via, it is a via object whose family equals its viano.
			bool isIn = false;
			if (padAndVia.nodeName.Equals("pad"))
			{
				int PadStackNo = Convert.ToInt32(padAndVia.getAttributeValue("padstackno"));
				foreach (var node in objects)
				{
					if (node.nodeName.Equals("pad") &&
						Convert.ToInt32(node.getAttributeValue("family")) == PadStackNo)
					{
						isIn = true;
						break;
					}
					if (node.nodeName.Equals("footprint"))
					{
						if (Convert.ToInt32(node.getAttributeValue("familyno")) == PadStackNo)
						{
							isIn = true;
							break;
						}
					}
				}
			}
			else
			{
				int viaNo = Convert.ToInt32(padAndVia.getAttributeValue("viano"));
				foreach (var node in objects)
				{
					if (node.nodeName.Equals("via") &&
						Convert.ToInt32(node.getAttributeValue("family")) == viaNo)
					{
						isIn = true;
						break;
					}
				}
			}

			if (isIn)
			{
				// pad TH固有レイヤ
				var n1 = padAndVia.getNode("Shape");
				if (n1 != null)
				{
					var nn1 = n1.getNode("Component");
					if (nn1 != null && nn1.children.Count > 0)
					{
						if (pollExLayersTab.Keys.Contains(Layer_Top_Pad) && !layer_filter.Contains(pollExLayersTab[Layer_Top_Pad]))
							layer_filter.Add(pollExLayersTab[Layer_Top_Pad]);
					}

					var nn2 = n1.getNode("Wiring");
					if (nn2 != null && nn2.children.Count > 0)
					{
						if (pollExLayersTab.Keys.Contains(Layer_Top_Solder_Resist) && !layer_filter.Contains(pollExLayersTab[Layer_Top_Solder_Resist]))
							layer_filter.Add(pollExLayersTab[Layer_Top_Solder_Resist]);
					}

					var nn3 = n1.getNode("Resist");
					if (nn3 != null && nn3.children.Count > 0)
					{
						if (pollExLayersTab.Keys.Contains(Layer_Top_Metal_Mask) && !layer_filter.Contains(pollExLayersTab[Layer_Top_Metal_Mask]))
							layer_filter.Add(pollExLayersTab[Layer_Top_Metal_Mask]);
					}
				}

				var n2 = padAndVia.getNode("ShapeB");
				if (n2 != null)
				{
					var nn1 = n2.getNode("Component");
					if (nn1 != null && nn1.children.Count > 0)
					{
						if (pollExLayersTab.Keys.Contains(Layer_Bottom_Pad) && !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Pad]))
							layer_filter.Add(pollExLayersTab[Layer_Bottom_Pad]);
					}

					var nn2 = n2.getNode("Wiring");
					if (nn2 != null && nn2.children.Count > 0)
					{
						if (pollExLayersTab.Keys.Contains(Layer_Bottom_Solder_Resist) && !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Solder_Resist]))
							layer_filter.Add(pollExLayersTab[Layer_Bottom_Solder_Resist]);
					}

					var nn3 = n2.getNode("Resist");
					if (nn3 != null && nn3.children.Count > 0)
					{
						if (pollExLayersTab.Keys.Contains(Layer_Bottom_Metal_Mask) && !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Metal_Mask]))
							layer_filter.Add(pollExLayersTab[Layer_Bottom_Metal_Mask]);
					}
				}

				// pad, via 共通レイヤ
				var n3 = padAndVia.getNode("WiringC");
				if (n3 != null)
				{
					var nn = n3.getNode("Component");
					if (nn != null)
					{
						foreach (var item in nn.children)
						{
							int layerNo = Convert.ToInt32(item.getAttributeValue("layer"));
							if (pollExLayersTab.Keys.Contains(layerNo) && !layer_filter.Contains(pollExLayersTab[layerNo]))
								layer_filter.Add(pollExLayersTab[layerNo]);
						}
					}
				}

				var n4 = padAndVia.getNode("CClear");
				if (n4 != null)
				{
					var nn = n4.getNode("Component");
					if (nn != null)
					{
						foreach (var item in nn.children)
						{
							int layerNo = Convert.ToInt32(item.getAttributeValue("layer"));
							if (pollExLayersTab.Keys.Contains(layerNo) && !layer_filter.Contains(pollExLayersTab[layerNo]))
								layer_filter.Add(pollExLayersTab[layerNo]);
						}
					}
				}

				// ドリルレイヤ
				var shape = padAndVia.getAttributeValue("shape");
				var n5 = padAndVia.getNode("Drill");
				if (shape.Equals("DRILL") || (n5 != null && n5.children.Count > 0))
				{
					if (pollExLayersTab.Keys.Contains(Layer_Drill) && !layer_filter.Contains(pollExLayersTab[Layer_Drill]))
						layer_filter.Add(pollExLayersTab[Layer_Drill]);
				}
			}
		}

		// References are scanned in order. Each reference not on the component side adds the top
		// silk text layer. The first component-side reference adds the bottom-side layers and then
		// stops the loop with the break, so later references are never examined.
		foreach (SexpsParserNode node in references)
		{
			if (node.getAttributeValue("PartSide").Equals("Component"))
			{
				// silk
				if (pollExLayersTab.Keys.Contains(Layer_Top_Silk) && layer_filter.Contains(pollExLayersTab[4]))
				{
					if (pollExLayersTab.Keys.Contains(Layer_Bottom_Silk) && !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Silk]))
						layer_filter.Add(pollExLayersTab[Layer_Bottom_Silk]);
				}

				//　仮に部品面にあったとしても、部品番号移動で裏面に移動することがある
				if (pollExLayersTab.Keys.Contains(Layer_Bottom_Silk_Text) && !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Silk_Text]))
					layer_filter.Add(pollExLayersTab[Layer_Bottom_Silk_Text]);

				// component footprint
				if (node.getAllNodes("ComponenetShape").Count > 0)
				{
					// With a component shape present, each bottom pad, solder resist or metal mask
					// layer is added only when its top counterpart is already in the filter.
					if (pollExLayersTab.Keys.Contains(Layer_Bottom_Pad) && layer_filter.Contains(pollExLayersTab[Layer_Top_Pad])
						&& !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Pad]))
						layer_filter.Add(pollExLayersTab[Layer_Bottom_Pad]);

					if (pollExLayersTab.Keys.Contains(Layer_Bottom_Solder_Resist) && layer_filter.Contains(pollExLayersTab[Layer_Top_Solder_Resist])
						&& !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Solder_Resist]))
						layer_filter.Add(pollExLayersTab[Layer_Bottom_Solder_Resist]);

					if (pollExLayersTab.Keys.Contains(Layer_Bottom_Metal_Mask) && layer_filter.Contains(pollExLayersTab[Layer_Top_Metal_Mask])
						&& !layer_filter.Contains(pollExLayersTab[Layer_Bottom_Metal_Mask]))
						layer_filter.Add(pollExLayersTab[Layer_Bottom_Metal_Mask]);
				}
				break;
			}
			else
			{
				if (pollExLayersTab.Keys.Contains(Layer_Top_Silk_Text) && !layer_filter.Contains(pollExLayersTab[Layer_Top_Silk_Text]))
					layer_filter.Add(pollExLayersTab[Layer_Top_Silk_Text]);
			}
		}
	}

	/// <summary>
	/// OPEN時に参照しているリストを削除する、無効化する
	/// </summary>
	public void ClearLayers()
	{
		PollExLayerNames.Clear();
		foreach(var layer in AssignLayers)
		{
			layer.ClearAssignLayer();
		}
	}

	/// <summary>
	/// Fills the given dictionary from each assigned PollEx name to its item's layer number and
	/// layer name. Dictionary.Add throws if the name is already a key, such as when two items hold
	/// the same name or the dictionary was not empty.
	/// </summary>
	public void RetrieveLayersList(Dictionary<string, Pair<int, string>> layerslist)
	{
		foreach (LayerAssignItem assignlayer in AssignLayers)
		{
			Pair<int, string> pair = new Pair<int, string>(assignlayer.LayerNo, assignlayer.LayerName);
			foreach (var convertassign in assignlayer.AssignLayers)
			{
				layerslist.Add(convertassign.ViewName, pair);
			}
		}
	}

	/// <summary>
	/// 物理レイヤを出力用の文字列にして返す
	/// </summary>
	public string GetLayerNo_CSVName(int LayerNo)
	{
		// Maps a layer number to its CSV label: 1 gives "Common", 255 "Other1", -1 "Excellon" and
		// 0 "Common Excellon"; any other number n gives "Layer" followed by n, so 3 gives
		// "Layer3".
		switch (LayerNo)
		{
			case 1:
				return "Common";
			case 255:
				return "Other1";
			case -1:
				return "Excellon";
			case 0:
				return "Common Excellon";
			default:
				return "Layer" + LayerNo.ToString();
		}
	}
	#endregion
}
}
