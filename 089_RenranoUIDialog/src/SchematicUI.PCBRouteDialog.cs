using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	public class PCBRouteDialog : RenranoWindow, IPCBRouteDialog, IDialog, IDisposable, IFactoryProduct, INotifyPropertyChanged, IComponentConnector
	{
		// Inherits from RenranoWindow, implements IPCBRouteDialog

		#region Private fields

		// Core references
		private IPCBDataCore pcbParent;
		private AbstractData previewData;
		private List<AbstractData> previewNodeObjects;
		private List<AbstractData> previewNetObjects;
		private string previewDisplayNetName;

		// Visibility of the segment length type
		private Visibility visibleSegmentType;
		private List<int> previewNetTreeIds = new List<int>();
		private List<AbstractData> previewObjects;

		// Property names
		public const string CurrentUnitProperty = "CurrentUnit";
		public const string SingleImpedanceProperty = "SingleImpedance";
		public const string DifferentialImpedanceProperty = "DifferentialImpedance";
		public const string SpacingDistanceProperty = "SpacingDistance";
		public const string LengthTypeProperty = "LengthTypeIndex";
		public const string PointEnableProperty = "PointEnable";
		public const string IsAvailableImpedanceProperty = "IsAvailableImpedance";

		// Local state for current unit
		private string currentUnit;

		// Impedance values
		private double singleImpedance;
		private double differentialImpedance;

		// Spacing distance
		private long spacingDistance;

		// Length type index
		private int lengthTypeIndex;

		// Point enable
		private bool pointEnable;

		// IsAvailableImpedance
		private bool isAvailableImpedance;

		// Controls
		internal System.Windows.Controls.ComboBox ctlPreviewLengthType;
		internal EditDuTextBox ctlLength;
		internal EditNetNameComboBox ctlNetName;
		internal EditPhysicalLayerComboBox ctlPhysicalLayer;
		internal EditThicknessComboBox ctlThickness;
		internal System.Windows.Controls.StackPanel ctlCordinates_B;
		internal EditDuTextBox ctlStartX;
		internal EditDuTextBox ctlStartY;
		internal EditDuTextBox ctlEndX;
		internal EditDuTextBox ctlEndY;
		internal System.Windows.Controls.Grid ctlImpedancePanel;
		internal System.Windows.Controls.Button ctlCalcRouteThickness_Single;
		internal System.Windows.Controls.Button ctlCalcRouteThickness_Differential;
		internal System.Windows.Controls.Button ctlCalcRouteSpacing;
		internal PCBPreviewImagePanelEx ctlPreview;
		internal System.Windows.Controls.Button ctlClearance;
		internal System.Windows.Controls.Button ctlRoute;
		internal System.Windows.Controls.Button ctlLayer;
		internal System.Windows.Controls.Button ctlOk;
		internal System.Windows.Controls.Button ctlCancel;

		private bool _contentLoaded;

		#endregion

		#region Constructor

		public PCBRouteDialog(IPCBDataCore parent, AbstractData data)
		{
			pcbParent = parent;
			previewData = data.Clone(false);
			previewData.ParentData = data.ParentData;
			previewDisplayNetName = data.SharedDisplayNetName;

			previewNodeObjects = new List<AbstractData>();
			foreach (int id in SpreadHelper.GetSpreadNodeIDs(pcbParent, previewData))
			{
				if (!pcbParent.DataManager.Objects.ContainsKey(id))
				{
					continue;
				}
				AbstractData obj = pcbParent.DataManager.Objects[id];
				if (obj == null)
				{
					continue;
				}
				if (obj.ID == previewData.ID)
				{
					previewNodeObjects.Add(previewData);
				}
				else
				{
					AbstractData clone = obj.Clone(false);
					clone.ParentData = obj.ParentData;
					previewNodeObjects.Add(clone);
				}
			}

			previewNetObjects = new List<AbstractData>();
			foreach (AbstractData obj in IDictionary_.At(parent.DataManager.Objects.NetObjects, previewData.SharedNetName) ?? new List<AbstractData>())
			{
				if (obj == null)
				{
					continue;
				}
				AbstractData node = previewNodeObjects.FirstOrDefault(n => n.ID == obj.ID);
				if (node != null)
				{
					previewNetObjects.Add(node);
				}
				else
				{
					AbstractData clone = obj.Clone(false);
					clone.ParentData = obj.ParentData;
					previewNetObjects.Add(clone);
				}
			}

			previewObjects = new List<AbstractData> { previewData };

			InitializeComponent();

			if (pcbParent != null)
			{
				ctlNetName.Initalize((pcbParent.DataManager.Objects as DataDictionary).GetSortedNetNames());
			}

			if (data.ItemTypeBit == PCBItemType.BitType.Arc)
			{
				VisibleSegmentType = Visibility.Collapsed;
				LengthTypeIndex = 1;
			}
			else
			{
				VisibleSegmentType = Visibility.Visible;
			}

			SpacingDistance = UnitConverterD.Mm2Du(0.15);
			ctlPhysicalLayer.LayerStack = parent.Environment.LayerSetting;
			ctlPhysicalLayer.DoFilter(previewData.ItemType);
			CurrentUnit = parent.Environment.Unit;
			DataContext = this;

			ctlPreview.Environment = pcbParent.Environment;
			ctlPreview.DataManager.Objects.Clear();
			ctlPreview.DataManager.Objects.Add(previewData);
			ctlPreview.SetPreviewIcon(PreviewIconType.placed);
			ctlPreview.isCacheEnvUpdate = true;
			ctlPreview.OriginPoint = previewData.GetStartPoint();

			InitializeEvent();
			ReCalcImpedance();
		}

		#endregion

		#region Private methods

		private void ReCalcImpedance()
		{
			foreach (AbstractData track in _getPreviewSignalTracks())
			{
				SingleImpedance = CalcSingleImpedance(pcbParent, track);
				DifferentialImpedance = CalcDifferentialImpedance(pcbParent, track);
			}
		}

		private void InitializeEvent()
		{
			Loaded += (sender, e) =>
			{
				ctlOk.IsEnabled = CanExecuteOk;
				ctlPreview.Fit();
			};
			ctlOk.Click += (sender, e) => DoOk();
			ctlCancel.Click += (sender, e) => DoCancel();
			ctlClearance.Click += (sender, e) =>
			{
				using (DrcMrcSettingDialog dialog = new DrcMrcSettingDialog(pcbParent, AbstractSettingDialog_SettingType.PCBDiffrentNetClearance, previewData.SharedNetName))
				{
					dialog.ShowDialog();
					ChangeEnvironment();
				}
			};
			ctlRoute.Click += (sender, e) =>
			{
				using (DrcMrcSettingDialog dialog = new DrcMrcSettingDialog(pcbParent, AbstractSettingDialog_SettingType.PCBRoute, previewData.SharedNetName))
				{
					dialog.ShowDialog();
					ChangeEnvironment();
				}
			};
			ctlLayer.Click += (sender, e) =>
			{
				using (PCBSettingDialog dialog = new PCBSettingDialog(pcbParent, AbstractSettingDialog_SettingType.PCBLayer))
				{
					dialog.ShowDialog();
					ChangeEnvironment();
				}
			};
			ctlPreviewLengthType.SelectionChanged += ctlPreviewLengthType_SelectionChanged;
			previewData.VisualDrawingChanged += obj_VisualChanged;
			previewData.VisualPositionChanged += obj_VisualChanged;
		}

		private void ctlPreviewLengthType_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (VisibleSegmentType == Visibility.Collapsed && ctlPreviewLengthType.SelectedIndex == 0)
			{
				ctlPreviewLengthType.SelectedIndex = 1;
			}
			ChangectPreviewLengthType();
		}

		private void obj_VisualChanged(object sender, RoutedEventArgs e)
		{
			_refreshPreview();
			ctlOk.IsEnabled = CanExecuteOk;
			ReCalcImpedance();
			ctlLength.Value = PreviewLength;
		}

		private void _refreshPreview()
		{
			ctlPreview.DataManager.Objects.Clear();
			ctlPreview.DataManager.Objects.AddRange(previewObjects);
			ctlPreview.SetPreviewIcon(PreviewIconType.placed);
			ctlPreview.Fit();
		}

		private void ChangeEnvironment()
		{
			ctlPreview.isCacheEnvUpdate = true;
			ctlPreview.Refresh();
			ctlPhysicalLayer.LayerStack = pcbParent.Environment.LayerSetting;
			ctlPhysicalLayer.DoFilter(previewData.ItemType);
			CurrentUnit = pcbParent.Environment.Unit;
			ReCalcImpedance();
		}

		private void ChangectPreviewLengthType()
		{
			previewObjects.Clear();
			PointEnable = false;
			ctlPreview.DataManager.Objects.Clear();
			ctlPreview.DataManager.Objects.LayerObjects.Clear();

			if (LengthType == PreviewLengthType.BitType.Node)
			{
				ctlPreview.DataManager.Objects.AddRange(previewNodeObjects);
				previewObjects.AddRange(previewNodeObjects);
				ctlThickness.IsBlank = true;
				ctlPhysicalLayer.SelectedItem = null;
			}
			else if (LengthType == PreviewLengthType.BitType.Net)
			{
				ctlPreview.DataManager.Objects.AddRange(previewNetObjects);
				previewObjects.AddRange(previewNetObjects);
				ctlThickness.IsBlank = true;
				ctlPhysicalLayer.SelectedItem = null;
			}
			else
			{
				PointEnable = true;
				previewObjects.Add(previewData);
				ctlPreview.DataManager.Objects.Add(previewData);
				ctlThickness.IsBlank = false;
				ctlPhysicalLayer.RefreshItems();
			}
			ctlPreview.SetPreviewIcon(PreviewIconType.placed);

			ctlStartX.IsEnabled = ctlStartY.IsEnabled = ctlEndX.IsEnabled = ctlEndY.IsEnabled = PointEnable;
			ctlLength.Value = PreviewLength;
			ctlPreview.Fit();
		}

		private long GetSegmentLength()
		{
			PointL start = previewData.GetStartPoint();
			PointL end = previewData.GetEndPoint();
			return Renrano.Utility.Math.Instance.Diagonal(start.X, start.Y, end.X, end.Y, true);
		}

		private long GetNetLength()
		{
			long length = 0L;
			foreach (AbstractData obj in previewNetObjects)
			{
				if (!obj.IsSignalTrack)
				{
					continue;
				}
				AbstractData track = obj.ID == previewData.ID ? previewData : obj;
				length += track.GetLength();
			}
			return length;
		}

		private long GetNodeLength()
		{
			long length = 0L;
			foreach (AbstractData obj in previewNodeObjects)
			{
				if (!obj.IsSignalTrack)
				{
					continue;
				}
				AbstractData track = obj.ID == previewData.ID ? previewData : obj;
				length += track.GetLength();
			}
			return length;
		}

		private IEnumerable<AbstractData> _getPreviewSignalTracks()
		{
			return previewObjects.Where(obj => obj.IsSignalTrack);
		}

		#endregion

		#region Public properties

		// Visibility of segment type combo
		public Visibility VisibleSegmentType
		{
			get { return visibleSegmentType; }
			set { visibleSegmentType = value; }
		}

		// Preview objects
		public List<AbstractData> PreviewObjects
		{
			get { return previewObjects; }
		}

		// Preview object
		public AbstractData PreviewObject
		{
			get { return previewData; }
		}

		// Preview object display net name
		public string PreviewObjectDisplayNetName
		{
			get { return previewData.SharedDisplayNetName; }
			set
			{
				foreach (AbstractData obj in previewObjects)
				{
					if (obj == null)
					{
						continue;
					}
					obj.SharedNetName = value;
				}
				_refreshPreview();
				OnPropertyChanged(StringTable.GetString(125363));
			}
		}

		// Preview object thickness
		public long PreviewObjectThickness
		{
			get { return PreviewObject.SharedLineThickness; }
			set
			{
				foreach (AbstractData track in _getPreviewSignalTracks())
				{
					if (track == null)
					{
						continue;
					}
					track.SharedLineThickness = value;
				}
				_refreshPreview();
				OnPropertyChanged(StringTable.GetString(125399));
			}
		}

		// Preview object layer
		public int PreviewObjectLayer
		{
			get { return PreviewObject.SharedLayer; }
			set
			{
				foreach (AbstractData track in _getPreviewSignalTracks())
				{
					if (track == null)
					{
						continue;
					}
					track.SharedLayer = value;
				}
				_refreshPreview();
				OnPropertyChanged(StringTable.GetString(125438));
			}
		}

		// Current unit
		public string CurrentUnit
		{
			get { return currentUnit; }
			set
			{
				if (value == currentUnit)
				{
					return;
				}
				currentUnit = value;
				OnPropertyChanged(StringTable.GetString(124941));
			}
		}

		// Single impedance
		public double SingleImpedance
		{
			get { return singleImpedance; }
			set
			{
				if (value == singleImpedance)
				{
					return;
				}
				singleImpedance = value;
				OnPropertyChanged(StringTable.GetString(124929));
			}
		}

		// Differential impedance
		public double DifferentialImpedance
		{
			get { return differentialImpedance; }
			set
			{
				if (value == differentialImpedance)
				{
					return;
				}
				differentialImpedance = value;
				OnPropertyChanged(StringTable.GetString(124945));
			}
		}

		// Spacing distance
		public long SpacingDistance
		{
			get { return spacingDistance; }
			set
			{
				if (value == spacingDistance)
				{
					return;
				}
				spacingDistance = value;
				OnPropertyChanged(StringTable.GetString(124987));
				ReCalcImpedance();
			}
		}

		// Length type index
		public int LengthTypeIndex
		{
			get { return lengthTypeIndex; }
			set
			{
				if (value == lengthTypeIndex)
				{
					return;
				}
				lengthTypeIndex = value;
			}
		}

		// Length type
		private PreviewLengthType.BitType LengthType
		{
			get { return (PreviewLengthType.BitType)LengthTypeIndex; }
		}

		// Preview length
		public long PreviewLength
		{
			get
			{
				if (LengthType == PreviewLengthType.BitType.Node)
				{
					return GetNodeLength();
				}
				if (LengthType == PreviewLengthType.BitType.Net)
				{
					return GetNetLength();
				}
				return GetSegmentLength();
			}
		}

		// Point enable
		public bool PointEnable
		{
			get { return pointEnable; }
			set { pointEnable = value; }
		}

		// Is available impedance
		public bool IsAvailableImpedance
		{
			get { return isAvailableImpedance; }
			set
			{
				isAvailableImpedance = value;
				ctlImpedancePanel.Visibility = isAvailableImpedance ? Visibility.Visible : Visibility.Collapsed;
				OnPropertyChanged(StringTable.GetString(125003));
			}
		}

		#endregion

		#region Public methods

		public override bool DoOk()
		{
			HashSet<string> changedPins = new HashSet<string>();
			IEnumerable<AbstractData> pads = previewObjects
				.Where(obj => obj.ItemType.Equals(PCBItemType.PadStack))
				.Where(obj => obj.ParentData != null)
				.Where(obj => obj.ParentData.ItemType.Equals(PCBItemType.FootPrint))
				.Where(obj => obj.SharedDisplayNetName != previewDisplayNetName);
			foreach (AbstractData pad in pads)
			{
				changedPins.Add(string.Format(StringTable.GetString(125012), pad.ParentData.SharedReference, pad.SharedPinNo));
			}

			if (changedPins.Any())
			{
				string message = string.Format(LM.GetResource(LM.Message.PadNetChangeConfirm), string.Join(StringTable.GetString(125036), changedPins));
				if (RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Information, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
				{
					return false;
				}
			}
			return base.DoOk();
		}

		#endregion

		#region Event handlers

		private void ctlCalcRouteThickness_Single_Click(object sender, RoutedEventArgs e)
		{
			RaiseEventList<AbstractPhysicalLayer> layers = pcbParent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return;
				}
			}

			NumberTextDialog dialog = new NumberTextDialog(Renrano_.Message(LM.Message.InputImpedance), Renrano_.Message(LM.String.Impedance), (long)SingleImpedance, 1L, 999L, true);
			if (dialog.ShowDialog() != true)
			{
				return;
			}
			if (dialog.Value <= 0L)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.InvalidValue), MessageDialog_CaptionType.Error);
				return;
			}

			Dictionary<int, long> thicknesses = new Dictionary<int, long>();
			foreach (AbstractData track in _getPreviewSignalTracks())
			{
				if (thicknesses.ContainsKey(track.SharedLayer))
				{
					continue;
				}
				long thickness = Long_.Floor(UnitConverterD.Mm2Du(CalcSingleWidthFromImpedance(pcbParent, track, dialog.Value)));
				if (thickness < 0L)
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.CalcWidthFailed), MessageDialog_CaptionType.Error);
					return;
				}
				int digits = thickness.ToString().Length;
				thickness = Long_.Floor(thickness, digits - 2);
				thicknesses.Add(track.SharedLayer, thickness);
			}

			List<int> layerNos = thicknesses.Keys.ToList();
			layerNos.Sort();
			List<string> lines = new List<string>
			{
				Renrano_.Message(LM.Message.CalcThicknessResult) + System.Environment.NewLine,
				Renrano_.Message(LM.String.RouteThickness)
			};
			foreach (int layerNo in layerNos)
			{
				double value = UnitConverterD.Du2SomeUnit(String_.ToUnitType(pcbParent.Environment.Unit), (double)thicknesses[layerNo]);
				foreach (AbstractPhysicalLayer layer in layers)
				{
					if (layer.SharedNo.Equals(layerNo))
					{
						lines.Add(Renrano_.Message(LM.String.LayerValueFormat, new object[] { layer.SharedName, value }));
						break;
					}
				}
			}

			if (MessageDialog.Show(string.Join(System.Environment.NewLine, lines.ToArray()), MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				foreach (AbstractData track in _getPreviewSignalTracks())
				{
					track.SharedLineThickness = thicknesses[track.SharedLayer];
				}
				ctlPreview.Fit();
			}
			ReCalcImpedance();
			OnPropertyChanged(StringTable.GetString(125034));
		}

		private void ctlCalcRouteThickness_Differential_Click(object sender, RoutedEventArgs e)
		{
			RaiseEventList<AbstractPhysicalLayer> layers = pcbParent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return;
				}
			}

			NumberTextDialog dialog = new NumberTextDialog(Renrano_.Message(LM.Message.InputImpedance), Renrano_.Message(LM.String.Impedance), (long)DifferentialImpedance, 1L, 999L, true);
			if (dialog.ShowDialog() != true)
			{
				return;
			}
			if (dialog.Value <= 0L)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.InvalidValue), MessageDialog_CaptionType.Error);
				return;
			}

			Dictionary<int, long> thicknesses = new Dictionary<int, long>();
			foreach (AbstractData track in _getPreviewSignalTracks())
			{
				if (thicknesses.ContainsKey(track.SharedLayer))
				{
					continue;
				}
				long thickness = Long_.Floor(UnitConverterD.Mm2Du(CalcDifferentialWidthFromImpedance(pcbParent, track, dialog.Value)));
				if (thickness < 0L)
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.CalcWidthFailed), MessageDialog_CaptionType.Error);
					return;
				}
				int digits = thickness.ToString().Length;
				thickness = Long_.Floor(thickness, digits - 2);
				thicknesses.Add(track.SharedLayer, thickness);
			}

			List<int> layerNos = thicknesses.Keys.ToList();
			layerNos.Sort();
			List<string> lines = new List<string>
			{
				Renrano_.Message(LM.Message.CalcThicknessResult) + System.Environment.NewLine,
				Renrano_.Message(LM.String.RouteThickness)
			};
			foreach (int layerNo in layerNos)
			{
				double value = UnitConverterD.Du2SomeUnit(String_.ToUnitType(pcbParent.Environment.Unit), (double)thicknesses[layerNo]);
				foreach (AbstractPhysicalLayer layer in layers)
				{
					if (layer.SharedNo.Equals(layerNo))
					{
						lines.Add(Renrano_.Message(LM.String.LayerValueFormat, new object[] { layer.SharedName, value }));
						break;
					}
				}
			}

			if (MessageDialog.Show(string.Join(System.Environment.NewLine, lines.ToArray()), MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				foreach (AbstractData track in _getPreviewSignalTracks())
				{
					track.SharedLineThickness = thicknesses[track.SharedLayer];
				}
				ctlPreview.Fit();
			}
			ReCalcImpedance();
			OnPropertyChanged(StringTable.GetString(125045));
		}

		private void ctlCalcRouteSpacing_Click(object sender, RoutedEventArgs e)
		{
			RaiseEventList<AbstractPhysicalLayer> layers = pcbParent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return;
				}
			}

			NumberTextDialog dialog = new NumberTextDialog(Renrano_.Message(LM.Message.InputImpedance), Renrano_.Message(LM.String.Impedance), (long)DifferentialImpedance, 1L, 999L, true);
			if (dialog.ShowDialog() != true)
			{
				return;
			}
			if (dialog.Value <= 0L)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.InvalidValue), MessageDialog_CaptionType.Error);
				return;
			}

			Dictionary<int, long> spacings = new Dictionary<int, long>();
			foreach (AbstractData track in _getPreviewSignalTracks())
			{
				if (spacings.ContainsKey(track.SharedLayer))
				{
					continue;
				}
				long spacing = Long_.Floor(UnitConverterD.Mm2Du(CalcDifferentialSpaceFromImpedance(pcbParent, track, dialog.Value)));
				if (spacing < 0L)
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.InvalidValue), MessageDialog_CaptionType.Error);
					return;
				}
				int digits = spacing.ToString().Length;
				spacing = Long_.Floor(spacing, digits - 2);
				spacings.Add(track.SharedLayer, spacing);
			}

			List<int> layerNos = spacings.Keys.ToList();
			layerNos.Sort();
			List<string> lines = new List<string>
			{
				Renrano_.Message(LM.Message.CalcSpacingResult) + System.Environment.NewLine,
				Renrano_.Message(LM.String.RouteSpacing)
			};
			foreach (int layerNo in layerNos)
			{
				double value = UnitConverterD.Du2SomeUnit(String_.ToUnitType(pcbParent.Environment.Unit), (double)spacings[layerNo]);
				foreach (AbstractPhysicalLayer layer in layers)
				{
					if (layer.SharedNo.Equals(layerNo))
					{
						lines.Add(Renrano_.Message(LM.String.LayerValueFormat, new object[] { layer.SharedName, value }));
						break;
					}
				}
			}

			if (MessageDialog.Show(string.Join(System.Environment.NewLine, lines.ToArray()), MessageDialog_CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				foreach (AbstractData track in _getPreviewSignalTracks())
				{
					SpacingDistance = spacings[track.SharedLayer];
				}
				ctlPreview.Fit();
			}
			ReCalcImpedance();
		}

		#endregion

		#region Impedance calculation

		private void GetDependentMicrostripImpedanceParameter(
			AbstractData data,
			out double epsilon_r,
			out double h,
			out double t,
			out double w)
		{
			IPCBDataCore parent = pcbParent;
			int referenceLayer = int.MinValue;
			long height = 0L;
			long insulatingThickness = 0L;
			epsilon_r = 0d;
			h = double.NaN;
			t = double.NaN;
			w = double.NaN;

			LayerStack layerStack = parent.Environment.LayerSetting;
			RaiseEventList<AbstractPhysicalLayer> layers = layerStack.PhysicalLayers;
			RaiseEventList<InsulatingMaterial> materials = layerStack.InsulatingMaterials;

			HashSet<int> planeLayers = new HashSet<int> { layers[0].SharedNo };
			foreach (AbstractPhysicalLayer layer in parent.Environment.LayerSetting.PhysicalLayers)
			{
				if (layer.SharedCopperLayerName == CopperLayerType.Copper.ToString())
				{
					planeLayers.Add(layer.SharedNo);
				}
			}
			planeLayers.Add(layers[layers.Count - 1].SharedNo);

			int topNo = layers[0].SharedNo;
			int bottomNo = layers[layers.Count - 1].SharedNo;

			if (data.SharedLayer == topNo)
			{
				for (int i = 0; i < layers.Count; i++)
				{
					if (planeLayers.Contains(layers[i].SharedNo) && layers[i].SharedNo != data.SharedLayer)
					{
						referenceLayer = layers[i].SharedNo;
						break;
					}
				}
				if (referenceLayer == int.MinValue)
				{
					epsilon_r = double.NaN;
					return;
				}

				Dictionary<string, InsulatingMaterial> materialMap = new Dictionary<string, InsulatingMaterial>();
				foreach (InsulatingMaterial material in materials)
				{
					materialMap[material.Name] = material;
				}

				for (int i = 0; i < layers.Count; i++)
				{
					AbstractPhysicalLayer layer = layers[i];
					if (layer.SharedNo == referenceLayer)
					{
						break;
					}
					if (layer.SharedNo != topNo && layer.SharedNo != bottomNo)
					{
						height += layer.SharedThickness;
					}
					if (layer is InsulatingPhysicalLayer)
					{
						insulatingThickness += layer.SharedThickness;
						epsilon_r += layer.SharedThickness * materialMap[layer.SharedMaterialName].RelativePermittivity;
					}
					if (data.SharedLayer == layer.SharedNo)
					{
						t = UnitConverterD.Du2Mm((double)layer.SharedThickness);
					}
				}
			}
			else if (data.SharedLayer == bottomNo)
			{
				for (int i = layers.Count - 1; i >= 0; i--)
				{
					if (planeLayers.Contains(layers[i].SharedNo) && layers[i].SharedNo != data.SharedLayer)
					{
						referenceLayer = layers[i].SharedNo;
						break;
					}
				}
				if (referenceLayer == int.MinValue)
				{
					epsilon_r = double.NaN;
					return;
				}

				Dictionary<string, InsulatingMaterial> materialMap = new Dictionary<string, InsulatingMaterial>();
				foreach (InsulatingMaterial material in materials)
				{
					materialMap[material.Name] = material;
				}

				for (int i = layers.Count - 1; i >= 0; i--)
				{
					AbstractPhysicalLayer layer = layers[i];
					if (layer.SharedNo == referenceLayer)
					{
						break;
					}
					if (layer.SharedNo != topNo && layer.SharedNo != bottomNo)
					{
						height += layer.SharedThickness;
					}
					if (layer is InsulatingPhysicalLayer)
					{
						insulatingThickness += layer.SharedThickness;
						epsilon_r += layer.SharedThickness * materialMap[layer.SharedMaterialName].RelativePermittivity;
					}
					if (data.SharedLayer == layer.SharedNo)
					{
						t = UnitConverterD.Du2Mm((double)layer.SharedThickness);
					}
				}
			}
			else
			{
				throw new ArgumentException(StringTable.GetString(125084));
			}

			epsilon_r = epsilon_r / insulatingThickness;
			h = UnitConverterD.Du2Mm((double)height);
			w = UnitConverterD.Du2Mm((double)data.SharedLineThickness);
			t = t + UnitConverterD.Du2Mm((double)parent.Environment.LayerSetting.PlatingThickness);
			t = t * 1000d;
		}

		private void GetDependentStripImpedanceParameter(
			AbstractData data,
			out double epsilon_r,
			out double h1,
			out double h2,
			out double t,
			out double w)
		{
			IPCBDataCore parent = pcbParent;
			epsilon_r = 0d;
			h1 = double.NaN;
			h2 = double.NaN;
			t = double.NaN;
			w = double.NaN;

			double insulatingThickness = 0d;
			int upperLayer = int.MinValue;
			int lowerLayer = int.MinValue;
			int upperIndex = int.MinValue;
			int lowerIndex = int.MinValue;
			long upperHeight = 0L;
			long lowerHeight = 0L;

			LayerStack layerStack = parent.Environment.LayerSetting;
			RaiseEventList<AbstractPhysicalLayer> layers = layerStack.PhysicalLayers;
			RaiseEventList<InsulatingMaterial> materials = layerStack.InsulatingMaterials;

			HashSet<int> planeLayers = new HashSet<int> { layers[0].SharedNo };
			foreach (AbstractPhysicalLayer layer in parent.Environment.LayerSetting.PhysicalLayers)
			{
				if (layer.SharedCopperLayerName == CopperLayerType.Copper.ToString())
				{
					planeLayers.Add(layer.SharedNo);
				}
			}
			planeLayers.Add(layers[layers.Count - 1].SharedNo);

			int topNo = layers[0].SharedNo;
			int bottomNo = layers[layers.Count - 1].SharedNo;

			if (data.SharedLayer != topNo || data.SharedLayer != bottomNo)
			{
				int index = int.MinValue;
				for (int i = 0; i < layers.Count; i++)
				{
					if (data.SharedLayer == layers[i].SharedNo)
					{
						index = i;
						break;
					}
				}
				if (index == int.MinValue)
				{
					epsilon_r = double.NaN;
					return;
				}

				for (int i = index + 1; i < layers.Count; i++)
				{
					if (planeLayers.Contains(layers[i].SharedNo))
					{
						lowerLayer = layers[i].SharedNo;
						break;
					}
				}
				if (lowerLayer == int.MinValue)
				{
					return;
				}

				for (int i = index - 1; i >= 0; i--)
				{
					if (planeLayers.Contains(layers[i].SharedNo))
					{
						upperLayer = layers[i].SharedNo;
						break;
					}
				}
				if (upperLayer == int.MinValue)
				{
					epsilon_r = double.NaN;
					return;
				}

				for (int i = 0; i < layers.Count; i++)
				{
					if (upperLayer == layers[i].SharedNo)
					{
						upperIndex = i;
					}
					if (lowerLayer == layers[i].SharedNo)
					{
						lowerIndex = i;
					}
				}

				Dictionary<string, InsulatingMaterial> materialMap = new Dictionary<string, InsulatingMaterial>();
				foreach (InsulatingMaterial material in materials)
				{
					materialMap[material.Name] = material;
				}

				for (int i = upperIndex; i < index; i++)
				{
					AbstractPhysicalLayer layer = layers[i];
					if (layer.SharedNo != topNo && layer.SharedNo != bottomNo)
					{
						upperHeight += layer.SharedThickness;
					}
					if (layer is InsulatingPhysicalLayer)
					{
						insulatingThickness += layer.SharedThickness;
						epsilon_r += layer.SharedThickness * materialMap[layer.SharedMaterialName].RelativePermittivity;
					}
				}

				for (int i = index + 1; i < lowerIndex; i++)
				{
					AbstractPhysicalLayer layer = layers[i];
					if (layer.SharedNo != topNo && layer.SharedNo != bottomNo)
					{
						lowerHeight += layer.SharedThickness;
					}
					if (layer is InsulatingPhysicalLayer)
					{
						insulatingThickness += layer.SharedThickness;
						epsilon_r += layer.SharedThickness * materialMap[layer.SharedMaterialName].RelativePermittivity;
					}
				}

				t = UnitConverterD.Du2Mm((double)layers[index].SharedThickness) * 1000d;
				epsilon_r = epsilon_r / insulatingThickness;
				h1 = UnitConverterD.Du2Mm((double)upperHeight);
				h2 = UnitConverterD.Du2Mm((double)lowerHeight);
				w = UnitConverterD.Du2Mm((double)data.SharedLineThickness);
			}
		}

		private double CalcSingleImpedance(
			IPCBDataCore parent,
			AbstractData data)
		{
			if (parent == null)
			{
				return double.NaN;
			}

			RaiseEventList<AbstractPhysicalLayer> layers = parent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return double.NaN;
				}
			}

			double impedance;
			if (data.SharedLayer == layers[0].SharedNo || data.SharedLayer == layers[layers.Count - 1].SharedNo)
			{
				impedance = CalcSingle_MicrostripImpedance(parent, data);
			}
			else
			{
				impedance = CalcSingle_StripImpedance(parent, data);
			}
			return System.Math.Floor(impedance);
		}

		private double CalcSingle_MicrostripImpedance(
			IPCBDataCore parent,
			AbstractData data)
		{
			double epsilon_r, h, t, w;
			GetDependentMicrostripImpedanceParameter(data, out epsilon_r, out h, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			return ImpedanceCalculator.CalcZ0MicrostripLine(epsilon_r, h, t, w);
		}

		private double CalcSingle_StripImpedance(
			IPCBDataCore parent,
			AbstractData data)
		{
			double epsilon_r, h1, h2, t, w;
			GetDependentStripImpedanceParameter(data, out epsilon_r, out h1, out h2, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			return ImpedanceCalculator.CalcZ0StripLine(epsilon_r, h1, h2, t, w);
		}

		private double CalcDifferentialImpedance(
			IPCBDataCore parent,
			AbstractData data)
		{
			if (parent == null)
			{
				return double.NaN;
			}

			RaiseEventList<AbstractPhysicalLayer> layers = parent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return double.NaN;
				}
			}

			double impedance;
			if (data.SharedLayer == layers[0].SharedNo || data.SharedLayer == layers[layers.Count - 1].SharedNo)
			{
				impedance = CalcDifferential_MicrostripImpedance(parent, data);
			}
			else
			{
				impedance = CalcDifferential_StripImpedance(parent, data);
			}
			return System.Math.Floor(impedance);
		}

		private double CalcDifferential_MicrostripImpedance(
			IPCBDataCore parent,
			AbstractData data)
		{
			double epsilon_r, h, t, w;
			GetDependentMicrostripImpedanceParameter(data, out epsilon_r, out h, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			return ImpedanceCalculator.CalcZDiffMicrostripLine(epsilon_r, h, t, w, UnitConverterD.Du2Mm((double)SpacingDistance));
		}

		private double CalcDifferential_StripImpedance(
			IPCBDataCore parent,
			AbstractData data)
		{
			double epsilon_r, h1, h2, t, w;
			GetDependentStripImpedanceParameter(data, out epsilon_r, out h1, out h2, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			double height = h1 + h2 + t * 0.001;
			return ImpedanceCalculator.CalcZDiffStripLine(epsilon_r, height, t, w, UnitConverterD.Du2Mm((double)SpacingDistance));
		}

		private double CalcSingleWidthFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			if (parent == null)
			{
				return double.NaN;
			}

			RaiseEventList<AbstractPhysicalLayer> layers = parent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return double.NaN;
				}
			}

			if (data.SharedLayer == layers[0].SharedNo || data.SharedLayer == layers[layers.Count - 1].SharedNo)
			{
				return CalcSingle_MicrostripWidthFromImpedance(parent, data, impedance);
			}
			return CalcSingle_StripIWidthFromImpedance(parent, data, impedance);
		}

		private double CalcSingle_MicrostripWidthFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			double epsilon_r, h, t, w;
			GetDependentMicrostripImpedanceParameter(data, out epsilon_r, out h, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			return ImpedanceCalculator.CalcWidthMicrostripLine(epsilon_r, h, t, w, impedance);
		}

		private double CalcSingle_StripIWidthFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			double epsilon_r, h1, h2, t, w;
			GetDependentStripImpedanceParameter(data, out epsilon_r, out h1, out h2, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			return ImpedanceCalculator.CalcWidthStripLine(epsilon_r, h1, h2, t, impedance);
		}

		private double CalcDifferentialWidthFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			if (parent == null)
			{
				return double.NaN;
			}

			RaiseEventList<AbstractPhysicalLayer> layers = parent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return double.NaN;
				}
			}

			if (data.SharedLayer == layers[0].SharedNo || data.SharedLayer == layers[layers.Count - 1].SharedNo)
			{
				return CalcDifferential_MicrostripWidthFromImpedance(parent, data, impedance);
			}
			return CalcDifferential_StripWidthFromImpedance(parent, data, impedance);
		}

		private double CalcDifferential_MicrostripWidthFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			double epsilon_r, h, t, w;
			GetDependentMicrostripImpedanceParameter(data, out epsilon_r, out h, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			return ImpedanceCalculator.CalcWidthDiffMicrostripLine(epsilon_r, h, t, UnitConverterD.Du2Mm((double)SpacingDistance), impedance);
		}

		private double CalcDifferential_StripWidthFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			double epsilon_r, h1, h2, t, w;
			GetDependentStripImpedanceParameter(data, out epsilon_r, out h1, out h2, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			double height = h1 + h2 + t * 0.001;
			return ImpedanceCalculator.CalcWidthDiffStripLine(epsilon_r, height, t, UnitConverterD.Du2Mm((double)SpacingDistance), impedance);
		}

		private double CalcDifferentialSpaceFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			if (parent == null)
			{
				return double.NaN;
			}

			RaiseEventList<AbstractPhysicalLayer> layers = parent.Environment.LayerSetting.PhysicalLayers;
			foreach (AbstractPhysicalLayer layer in layers)
			{
				if (string.IsNullOrEmpty(layer.SharedMaterialName))
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.MaterialNotSet), MessageDialog_CaptionType.Error);
					return double.NaN;
				}
			}

			if (data.SharedLayer == layers[0].SharedNo || data.SharedLayer == layers[layers.Count - 1].SharedNo)
			{
				return CalcDifferential_MicrostripSpaceFromImpedance(parent, data, impedance);
			}
			return CalcDifferential_StripSpaceFromImpedance(parent, data, impedance);
		}

		private double CalcDifferential_MicrostripSpaceFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			double epsilon_r, h, t, w;
			GetDependentMicrostripImpedanceParameter(data, out epsilon_r, out h, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			return ImpedanceCalculator.CalcSpaceDiffMicrostripLine(epsilon_r, h, t, w, impedance);
		}

		private double CalcDifferential_StripSpaceFromImpedance(
			IPCBDataCore parent,
			AbstractData data,
			double impedance)
		{
			double epsilon_r, h1, h2, t, w;
			GetDependentStripImpedanceParameter(data, out epsilon_r, out h1, out h2, out t, out w);
			if (double.IsNaN(epsilon_r))
			{
				return double.NaN;
			}
			double height = h1 + h2 + t * 0.001;
			return ImpedanceCalculator.CalcSpaceDiffStripLine(epsilon_r, height, t, w, impedance);
		}

		#endregion

		#region Event declarations

		// PropertyChanged event
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Protected methods

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region IDisposable implementation

		void IDisposable.Dispose()
		{
			ctlPreview?.Dispose();
			if (ctlPreviewLengthType != null)
			{
				ctlPreviewLengthType.SelectionChanged -= ctlPreviewLengthType_SelectionChanged;
			}
			if (previewData != null)
			{
				previewData.VisualDrawingChanged -= obj_VisualChanged;
				previewData.VisualPositionChanged -= obj_VisualChanged;
				previewData = null;
				Object_.SafeDispose(ctlPreview, false);
				ctlPreview = null;
			}
			if (previewNodeObjects != null)
			{
				foreach (AbstractData obj in previewNodeObjects)
				{
					obj.Dispose();
				}
			}
			previewNodeObjects = null;
			if (previewNetObjects != null)
			{
				foreach (AbstractData obj in previewNetObjects)
				{
					obj.Dispose();
				}
			}
			previewNetObjects = null;
		}

		#endregion

		#region InitializeComponent

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocator = new Uri(StringTable.GetString(125143), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}

		#endregion

		#region IComponentConnector Connect

		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
				case 1:
					ctlPreviewLengthType = (global::System.Windows.Controls.ComboBox)target;
					break;
				case 2:
					ctlLength = (global::Renrano.UserControlLibrary.EditDuTextBox)target;
					break;
				case 3:
					ctlNetName = (global::Renrano.UserControlLibrary.EditNetNameComboBox)target;
					break;
				case 4:
					ctlPhysicalLayer = (global::Renrano.UserControlLibrary.EditPhysicalLayerComboBox)target;
					break;
				case 5:
					ctlThickness = (global::Renrano.UserControlLibrary.EditThicknessComboBox)target;
					break;
				case 6:
					ctlCordinates_B = (global::System.Windows.Controls.StackPanel)target;
					break;
				case 7:
					ctlStartX = (global::Renrano.UserControlLibrary.EditDuTextBox)target;
					break;
				case 8:
					ctlStartY = (global::Renrano.UserControlLibrary.EditDuTextBox)target;
					break;
				case 9:
					ctlEndX = (global::Renrano.UserControlLibrary.EditDuTextBox)target;
					break;
				case 10:
					ctlEndY = (global::Renrano.UserControlLibrary.EditDuTextBox)target;
					break;
				case 11:
					ctlImpedancePanel = (global::System.Windows.Controls.Grid)target;
					break;
				case 12:
					ctlCalcRouteThickness_Single = (global::System.Windows.Controls.Button)target;
					ctlCalcRouteThickness_Single.Click += ctlCalcRouteThickness_Single_Click;
					break;
				case 13:
					ctlCalcRouteThickness_Differential = (global::System.Windows.Controls.Button)target;
					ctlCalcRouteThickness_Differential.Click += ctlCalcRouteThickness_Differential_Click;
					break;
				case 14:
					ctlCalcRouteSpacing = (global::System.Windows.Controls.Button)target;
					ctlCalcRouteSpacing.Click += ctlCalcRouteSpacing_Click;
					break;
				case 15:
					ctlPreview = (global::Renrano.UserControlLibrary.PCBPreviewImagePanelEx)target;
					break;
				case 16:
					ctlClearance = (global::System.Windows.Controls.Button)target;
					break;
				case 17:
					ctlRoute = (global::System.Windows.Controls.Button)target;
					break;
				case 18:
					ctlLayer = (global::System.Windows.Controls.Button)target;
					break;
				case 19:
					ctlOk = (global::System.Windows.Controls.Button)target;
					break;
				case 20:
					ctlCancel = (global::System.Windows.Controls.Button)target;
					break;
				default:
					_contentLoaded = true;
					break;
			}
		}

		#endregion

		#region IDialog implementation

		bool? IDialog.DialogResult
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		#endregion
	}
}
