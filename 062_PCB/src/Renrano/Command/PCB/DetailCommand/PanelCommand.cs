/*
 * Builds the objects for a panel layout and keeps the host document's layer stack in line with the
 * PCB that its panels reference. CreatePanels lays out a grid of Panel references, then places
 * rows of mark footprints and one board text per export setting below the grid.
 * CopyLayersFromPanel compares the host's physical layers with a panel's layers, asks the user
 * through dialogs, and calls RefreshLayerStack only after every check passes. Update first
 * retargets replaced panels and then reloads the objects of updated panels, and both steps depend
 * on the layer check. The two steps share per-call caches of loaded projects and resolved PCB
 * identifiers.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using DataDictionary = Renrano.Data.PCB.DataDictionary;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Command.PCB.DetailCommand {
	public class PanelCommand {
		/// <summary>
		/// Returns the panels in row-major order, followed by any mark footprints and board texts.
		/// The origin index picks which corner of panelArea lands on the offset point (DistanceXA,
		/// DistanceYA). For example, with index 1, X=100, Y=200 and DistanceXA=DistanceYA=5, the
		/// first panel is at (-95, -195). Any index other than 1 to 4 leaves x and y at zero, so
		/// only the offsets apply.
		/// </summary>
		public static IEnumerable<AbstractData> CreatePanels(IPCBDataCore window, GerberSetting gerberSetting, RectangleL panelArea, Renrano.Data.Serialize.Config.PanelDialogConfig config) {
			long x = 0;
			long y = 0;
			switch (config.SelectedOriginPositionIndex) {
				case 1:
					x = -panelArea.X;
					y = -(panelArea.Y);
					break;

				case 2:
					x = -panelArea.X;
					y = -(panelArea.Bottom);
					break;

				case 3:
					x = -panelArea.Right;
					y = -panelArea.Y;
					break;

				case 4:
					x = -panelArea.Right;
					y = -panelArea.Bottom;
					break;
			}
			x += config.DistanceXA;
			y += config.DistanceYA;
			List<AbstractData> result = new List<AbstractData>();
			for (int yLoop = 0; yLoop < config.TheNumberOfPlaceY; yLoop++) {
				long panelX = x;
				// Each row steps by the panel height plus the row gap. With Height 80 and
				// DistanceYB 20, row 2 starts 200 above row 0.
				long panelY = y + (panelArea.Height + config.DistanceYB) * yLoop;
				for (int xLoop = 0; xLoop < config.TheNumberOfPlaceX; xLoop++) {
					string projectID = config.ProjectPath;
					// An empty project path marks a panel that refers to the document's own parent
					// project. A path is stored only when the configured project is a different
					// one.
					var panel = new Panel(window.ProjectPath, window.ParentProject.ProjectPath == projectID ? string.Empty : projectID, config.PCBPath, panelX, panelY, config.Angle, config.IsMirror);
					result.Add(panel);
					// With Width 50 and DistanceXB 10, three columns sit at x, x+60 and x+120.
					panelX += panelArea.Width + config.DistanceXB;
				}
			}
			// The marks start from the grid's first-panel corner and not from the last placed
			// panel. craeteMarks lowers yOrigin after each row, so fiducial marks go below the
			// other marks.
			long xOrigin = x;
			long yOrigin = y;
			if (config.UseAwaseMark) {
				result.AddRange(craeteMarks(config.AwaseMarkPath, config.AwaseMarkReference, ref xOrigin, ref yOrigin, config.TheNumberOfAwaseMark));
			}
			if (config.UseFiducialMark) {
				result.AddRange(craeteMarks(config.FiducialMarkPath, config.FiducialMarkReference, ref xOrigin, ref yOrigin, config.TheNumberOfFiducialMark));
			}
			if (config.UseBoardText) {
				// Board texts sit a fixed 1000000000 units below the last mark row, or below the
				// grid origin when no marks were made.
				yOrigin -= 1000000000L;
				foreach (var exportLayer in gerberSetting.ExportLayerSettings) {
					if (!exportLayer.IsEnable || exportLayer.ExportLayers.Count == 0) continue;
					string name = exportLayer.Name;
					// The break means each enabled export setting adds at most one text. That text
					// goes on the first of its layer sets whose type is non-empty and whose layer
					// exists in the document. Every text gets the same position.
					foreach (LayerSet set in exportLayer.ExportLayers) {
						if (string.IsNullOrEmpty(set.LayerType)) {
							continue;
						}
						if (window.Environment.LayerSetting.GetLayer(set.LayerNo, set.LayerType) != null) {
							result.Add(createBoardText(name, set.LayerNo, set.LayerType, xOrigin, yOrigin));
							break;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the footprint from projectPath and places markNumber copies in one row whose top
		/// edge is at yOrigin. It then moves yOrigin down by two footprint heights. If the
		/// footprint cannot be created as a FootPrint, it returns an empty list and leaves yOrigin
		/// unchanged. xOrigin is read but not changed.
		/// </summary>
		private static List<AbstractData> craeteMarks(string projectPath, string pcbIdentifier, ref long xOrigin, ref long yOrigin, int markNumber) {
			List<AbstractData> createdMarks = new List<AbstractData>();
			var originFootPrint = new FootprintCommand().CreateFootprint(null, projectPath, string.Empty, false) as FootPrint;
			FootPrint createdFootPrint = originFootPrint;
			if (createdFootPrint != null) {
				// An empty pcbIdentifier falls back to the footprint's own reference, and a null
				// reference falls back to empty text. The chosen text is then formatted into the
				// string-table pattern together with 1.
				string reference = pcbIdentifier.IsEmpty() ? (createdFootPrint.Reference ?? string.Empty) : pcbIdentifier;
				createdFootPrint.Reference = StringTable.GetString(86908).F(reference, 1);
				// Marks are kept out of the BOM and the netlist and their references are hidden.
				// IsUnAnnotateReference marks the reference as one that annotation should not
				// renumber.
				createdFootPrint.ReferenceVisible = createdFootPrint.IsExportBom = createdFootPrint.IsExportNetlist = false;
				createdFootPrint.IsUnAnnotateReference = true;

				var area = createdFootPrint.GetArea();
				// The footprint is moved down by its own height, so its top lines up with yOrigin.
				createdFootPrint.Move(xOrigin, yOrigin - area.Height);
				for (int i = 0; i < markNumber; i++) {
					// The clone is taken before the move, so the first copy stays at xOrigin. With
					// width 5 and three marks, the copies land at xOrigin, xOrigin+5 and
					// xOrigin+10, placed edge to edge with no gap.
					createdMarks.Add(createdFootPrint.Clone(true));
					createdFootPrint.Move(area.Width, 0);
				}
				yOrigin -= area.Height * 2;
			}
			return createdMarks;
		}

		/// <summary>
		/// テキスト生成
		/// </summary>
		private static AbstractData createBoardText(string name, int layerNo, string layerType, long xOrigin, long yOrigin) {
			// These millimetre defaults apply only when the default text environment has no
			// element with the matching name.
			long strokeWidth = UnitConverterD.Mm2Du(0.2);
			long width = UnitConverterD.Mm2Du(1.5);
			long height = UnitConverterD.Mm2Du(1.5);
			long fontWidth = UnitConverterD.Mm2Du(0.2);
			Align align = Align.LeftTop;
			string strValue = StringTable.GetString(86885);
			bool isReverse = false, isMirror = false;
			foreach (var pair in Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.Text).Elements) {
				string elementName = pair.Name;
				if (elementName == StringTable.GetString(86894)) {
					strValue = pair.Value;
				} else if (elementName == StringTable.GetString(86850)) {
					// Numeric element values are read with long.Parse, so a non-integer value
					// throws FormatException. The loop does no unit conversion, so these values
					// are taken to be in the same units as the converted defaults.
					fontWidth = long.Parse(pair.Value);
				} else if (elementName == StringTable.GetString(86693)) {
					width = long.Parse(pair.Value);
				} else if (elementName == StringTable.GetString(86680)) {
					height = long.Parse(pair.Value);
				} else if (elementName == StringTable.GetString(86778)) {
					strokeWidth = long.Parse(pair.Value);
				} else if (elementName == StringTable.GetString(86725)) {
					// The comparison is exact and case-sensitive against "True". Any other text,
					// such as "true", leaves the flag false.
					isReverse = pair.Value.Equals(true.ToString());
				} else if (elementName == StringTable.GetString(86565)) {
					isMirror = pair.Value.Equals(true.ToString());
				}
			}
			return new Text(name, strValue, xOrigin, yOrigin, width, height, 0, strokeWidth, false, isReverse, isMirror, false, TextType.Outline, fontWidth, align, layerNo, layerType);
		}

		/// <summary>
		/// レイヤー情報をパネルからのものに差し替える
		/// </summary>
		public static bool CopyLayersFromPanel(IPCBDataCore window, IEnumerable<string> updatingPanelKeys, LayerStack panelLayers) {
			// Returns false if the user cancels or the change would drop layers that hold objects.
			// It also returns false when other panels stop the change. There are three paths: the
			// physical layer count differs, the names differ, or everything else matches and only
			// attributes are compared.
			bool sameLayerCount = window.Environment.LayerSetting.IsSamePhysicalLayerCount(panelLayers);
			if (!sameLayerCount) {
				// The helper reports whether the document has a panel whose key is not in
				// updatingPanelKeys. In that case a different layer count is refused without
				// asking, because other panels still depend on the current stack.
				bool existsOtherPanels = isLayerAttributeDifferenceIfUsedLayer(window, updatingPanelKeys);
				if (existsOtherPanels) {
					var result = Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)896), MessageDialog_CaptionType.Warning);
					return false;
				} else if (Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)460), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) {
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)896), MessageDialog_CaptionType.Warning);
					return false;
				}

				// Physical layers that are missing from the panel's stack must be empty. Otherwise
				// applying the stack would leave objects on layers that no longer exist.
				if (isExistsInUsedLayer(window, panelLayers)) {
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)900), MessageDialog_CaptionType.Warning);
					return false;
				}
				RefreshLayerStack(window, panelLayers);
				return true;
			}
			bool sameLayerName = window.Environment.LayerSetting.IsMatchedPhysicalLayerName(panelLayers);
			if (!sameLayerName) {
				bool isUsedLayerAttributeDifference = isLayerAttributeDifferenceIfUsedLayer(window, updatingPanelKeys);
				if (isUsedLayerAttributeDifference) {
					// The message lists panel and host layer names side by side so the user can
					// see which names do not match.
					var message = createLayerNameCombination(panelLayers, window.Environment.LayerSetting);
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Warning);
					return false;
				}

				if (Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)460), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) {
					string message = createLayerNameCombination(panelLayers, window.Environment.LayerSetting);
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Warning);
					return false;
				} else if (isExistsInUsedLayer(window, panelLayers)) {
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)900), MessageDialog_CaptionType.Warning);
					return false;
				}
			} else {
				// different is a flags value, so more than one attribute can differ at once. Each
				// set flag adds its own description to the message.
				var (result, different) = window.Environment.LayerSetting.IsMatchPhysiclLayerAttribute(panelLayers);
				// An attribute difference needs confirmation only when other panels exist. With no
				// other panels, it falls through to RefreshLayerStack without asking.
				if (!result && isLayerAttributeDifferenceIfUsedLayer(window, updatingPanelKeys)) {
					var differeDescription = new List<string>();
					if (different.HasFlag(LayerStack.DifferentPhysicalLayerAttribute.LayerType)) {
						differeDescription.Add(Renrano_.Message((LanguageMessages.String)707));
					}
					if (different.HasFlag(LayerStack.DifferentPhysicalLayerAttribute.LayerMode)) {
						differeDescription.Add(Renrano_.Message((LanguageMessages.String)708));
					}
					if (different.HasFlag(LayerStack.DifferentPhysicalLayerAttribute.DielectConstant)) {
						differeDescription.Add(Renrano_.Message((LanguageMessages.String)706));
					}
					var explain = new StringBuilder();
					explain.AppendLine(Renrano_.Message((LanguageMessages.Message)894, string.Join(StringTable.GetString(86531), differeDescription)));
					explain.AppendLine(Renrano_.Message((LanguageMessages.Message)460));

					if (Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(explain.ToString(), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) {
						// Declining still returns true, so callers go ahead with the panel update,
						// but the host keeps its current layer stack.
						return true;
					}
				}
			}
			RefreshLayerStack(window, panelLayers);
			return true;
		}

		/// <summary>
		/// パネルのレイヤー構成でオブジェクトが描かれているレイヤーがあるか判定。
		/// </summary>
		private static bool isExistsInUsedLayer(IPCBDataCore window, LayerStack panelLayers) {
			// layerObjects is looked up by physical layer number, and each entry holds several
			// collections. A layer counts as used as soon as any of those collections has an
			// element.
			var layerObjects = window.DataManager.Objects.LayerObjects;

			var existLayers = window.Environment.LayerSetting.GetPhysicalLayerNos();
			var panelLayerNos = panelLayers.GetPhysicalLayerNos();

			// Only layer numbers that the host has and the panel does not are checked. Layers that
			// both have, or that only the panel has, cannot lose objects.
			foreach (int removedLayerNo in existLayers.Except(panelLayerNos).Where(layerObjects.ContainsKey)) {
				foreach (var dic in layerObjects[removedLayerNo].Values) {
					if (dic.Any()) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// レイヤー構成を反映させる。
		/// </summary>
		private static void RefreshLayerStack(IPCBDataCore window, LayerStack panelLayers) {
			// Both number sets are taken before CloneLayersFrom runs. After the clone, the host's
			// layers equal the panel's, and the difference would no longer find the added layers.
			var beforeLayers = window.Environment.LayerSetting.GetPhysicalLayerNos();
			var afterLayers = panelLayers.GetPhysicalLayerNos();

			// レイヤースタックを反映させる
			window.Environment.LayerSetting.CloneLayersFrom(panelLayers);
			window.Environment.LayerSetting.AddMissingMaterial(panelLayers);
			foreach (int createdLayer in afterLayers.Except(beforeLayers)) {
				// ここでのMakeNewSettingsは追加した層の各レイヤーの物理層設定を作成するためのもの。
				Renrano.Interface.RenranoModule.UIDialog.PCBLayerSettingPanel_MakeNewSettings_(createdLayer, window);
			}

			// Raised once, after all new layers have settings, so the layer settings panel can
			// refresh itself.
			Renrano.Interface.RenranoModule.UIDialog.PCBLayerSettingPanel_OnNotifyLayerEditedEvent();
		}

		/// <summary>
		/// 指定されたパネル以外のパネルが存在するかを確認。
		/// </summary>
		private static bool isLayerAttributeDifferenceIfUsedLayer(IPCBDataCore window, IEnumerable<string> panels) {
			// Non-Panel entries are dropped before their keys are read. A key that appears in the
			// list is ignored, so passing every updated panel's key asks whether any panel outside
			// that set remains.
			return window.DataManager.Objects.Panels.Select(x => x as Panel).Where(x => x != null).Select(x => x.GetPanelKey()).Any(x => !panels.Contains(x));
		}

		/// <summary>
		/// 主回路・パネルのレイヤー構成比較結果を文字列化する。
		/// </summary>
		private static string createLayerNameCombination(LayerStack before, LayerStack panel) {
			StringBuilder builder = new StringBuilder();
			builder.AppendLine(Renrano_.Message((LanguageMessages.Message)895));
			foreach (int layerNo in panel.GetPhysicalLayerNos()) {
				AbstractPhysicalLayer depth = panel.GetPhysicalLayer(layerNo);
				AbstractPhysicalLayer physicalLayer = before.GetPhysicalLayer(layerNo);
				// A layer is left out when either side is missing it or has an empty shared name,
				// so only layers named on both sides appear.
				if (string.IsNullOrEmpty(depth?.SharedName)) {
					continue;
				}
				if (string.IsNullOrEmpty(physicalLayer?.SharedName)) {
					continue;
				}
				builder.AppendLine(string.Format(StringTable.GetString(86529), depth.SharedName, physicalLayer.SharedName));
			}
			return builder.ToString();
		}

		/// <summary>
		/// レイヤー構成を更新する
		/// </summary>
		public static void Update(IPCBDataCore window, List<Panel> updatePanels, List<Pair<Panel, string, string, string>> replacePanels) {
			// Every outcome is gathered in one message list, which is shown once at the end and
			// only if it holds messages.
			IMessageListDialog messageDialog = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);

			var projectPath = window.ParentProject.ProjectPath;
			var panelProject = window as IPanelDataCore;
			// projectDic caches each loaded project by path, and a null entry records a failed
			// load. projectOfPanelsDic caches resolved PCB identifiers by panel key. Both caches
			// carry over into the second phase.
			var projectDic = new Dictionary<string, IProjectManager>();
			var projectOfPanelsDic = new Dictionary<string, PCBFileIdentifier>();
			List<string> cancelPanels = new List<string>();
			// All replacements run inside one multi-entry history section, and
			// panel.BeginMemorizing records each change.
			using(var node = window.Catetaker.CreateSection_MultiEntryCommand()) {
				foreach (var pair in replacePanels) {
					var panel = pair.Type1;
					// An empty target project path means the document's own project.
					var panelProjectPathOfReplacePanel = string.IsNullOrEmpty(pair.Type2) ? projectPath : pair.Type2;
					var panelPCBPathAfterUpdate = pair.Type3;
					var panelProjectPathAfterUpdate = pair.Type4;
					var viewName = panel.ViewName;

					var key = Panel.ToPanelKey(panelProjectPathOfReplacePanel, panelPCBPathAfterUpdate);
					if(!projectOfPanelsDic.ContainsKey(key)) {
						if(!projectDic.ContainsKey(panelProjectPathOfReplacePanel)) {
							projectDic[panelProjectPathOfReplacePanel] = readProject(window, projectPath, panelProjectPathOfReplacePanel);
						} else if(projectDic[panelProjectPathOfReplacePanel] == null) {
							continue;
						}
						var parent = projectDic[panelProjectPathOfReplacePanel];
						if(parent == null) {
							messageDialog.AddMessage(MessageCaptionType.Error, string.Format(StringTable.GetString(86646), Renrano_.Message((LanguageMessages.Message)903), panelProjectPathAfterUpdate));
							continue;
						}
						projectOfPanelsDic[key] = parent.GetPCBIdentifierByID(panelPCBPathAfterUpdate, true);
						if(projectOfPanelsDic[key] == null) {
							messageDialog.AddMessage(MessageCaptionType.Error, string.Format(StringTable.GetString(86646), Renrano_.Message((LanguageMessages.Message)902), panelProjectPathAfterUpdate));
							continue;
						}
						// ここでパネルのレイヤーチェック行い、失敗したらパネルの更新はしない。
						if(!CopyLayersFromPanel(window, new[] { panel.GetPanelKey() }, projectOfPanelsDic[key].Core.Environment.LayerSetting)) {
							cancelPanels.Add(key);
							continue;
						}
					}


					// A null identifier stored for this key by an earlier failed pair leads here
					// to a silent skip.
					if(projectOfPanelsDic[key] != null) {
						if(!cancelPanels.Contains(key)) {
							panel.BeginMemorizing(window, window.History, false);
							// The stored project path is empty when Type2 equals the parent
							// project's path. An empty Type2 is stored as is, while the key used
							// the parent path.
							panel.ProjectPath = pair.Type2 == projectPath ? string.Empty : pair.Type2;
							panel.PCBPath = panelPCBPathAfterUpdate;
							panel.CoreProjectPath = projectPath;
							panel.ClearCache();
							// The old objects held for this panel reference are dropped.
							// ClearCache on the panel only resets the panel's own cached data.
							panelProject.ClearObjectsInPanel(panelProjectPathOfReplacePanel, panelPCBPathAfterUpdate);
							messageDialog.AddMessage(MessageCaptionType.Information, string.Format(StringTable.GetString(86652), Renrano_.Message((LanguageMessages.Message)901), viewName, panelProjectPathAfterUpdate));
						}
					}
				}
				window.CommandManager.Commands.Refresh.Exucecute();
				window.Catetaker.Reset();
				window.IsDirty = true;
			}

			var updatePanelPath = new Dictionary<string, string>();
			var updatePanelProjectPath = new Dictionary<string, string>();
			var viewNameAndPanel = new Dictionary<string, (string view, Panel pnl)>();
			// Panels are grouped by panel key. When two panels share a key, the later one's view
			// name and Panel object replace the earlier one's.
			foreach (var targetPanel in updatePanels) {
				string panelProjectPath = targetPanel.ProjectPath;
				string pcbIdentifierOfPanel = targetPanel.PCBPath;
				string viewNameOfTargetPanel = targetPanel.ViewName;

				var key = Panel.ToPanelKey(panelProjectPath, pcbIdentifierOfPanel);
				updatePanelPath[key] = pcbIdentifierOfPanel;
				updatePanelProjectPath[key] = panelProjectPath;
				viewNameAndPanel[key] = (viewNameOfTargetPanel, targetPanel);
				// NOTE:プロジェクトがないかもしれない。
			}
			// ここで既に読み込まれたプロジェクトがあることを確認する
			var updatePanelIdentifier = new Dictionary<string, PCBFileIdentifier>();
			foreach (var panelKey in updatePanelProjectPath.Keys) {
				var panelPath = updatePanelPath[panelKey];
				var pathOfProject = updatePanelProjectPath[panelKey];
				var panelView = viewNameAndPanel[panelKey];
				var viewName = panelView.view;
				if(!projectDic.ContainsKey(pathOfProject)) {
					// A project loaded during the replacement phase is reused here, and so is a
					// recorded failure.
					projectDic[pathOfProject] = readProject(window, projectPath, pathOfProject);
				}
				var parent = projectDic[pathOfProject];
				if(parent == null) {
					messageDialog.AddMessage(MessageCaptionType.Error, string.Format(StringTable.GetString(86646), Renrano_.Message((LanguageMessages.Message)908), viewName));
					continue;
				}
				if(!projectOfPanelsDic.ContainsKey(panelKey)) {
					projectOfPanelsDic[panelKey] = parent.GetPCBIdentifierByID(panelPath, true);
				}
				var panelIdentifier = projectOfPanelsDic[panelKey];
				if(panelIdentifier == null) {
					messageDialog.AddMessage(MessageCaptionType.Error, string.Format(StringTable.GetString(86646), Renrano_.Message((LanguageMessages.Message)907), viewName));
					continue;
				}
				updatePanelIdentifier[panelKey] = panelIdentifier;
			}
			// レイヤー構成の確認
			var isLayerError = false;
			// With two or more distinct PCBs, each one is compared against the first on layer
			// count and names. Every mismatch is reported, but the host stack is left unchanged.
			if(updatePanelIdentifier.Keys.Count >= 2) {
				// 対象パネルのレイヤー構成がすべて同じであるこを確認する。違った場合はエラー診断を追加。
				var identifies = updatePanelIdentifier.Keys.ToArray();
				var basePanelConfig = updatePanelIdentifier[identifies[0]].Core.Environment.LayerSetting;
				for(var i = 1; i < identifies.Length; i++) {
					var other = updatePanelIdentifier[identifies[i]].Core.Environment.LayerSetting;
					if(!basePanelConfig.IsSamePhysicalLayerCount(other)) {
						messageDialog.AddMessage(MessageCaptionType.Error, string.Format(StringTable.GetString(86646), Renrano_.Message((LanguageMessages.Message)896), updatePanelIdentifier[identifies[i]].Name));
						isLayerError = true;
					}
					// 基準レイヤーとの名称判定を行う
					if(!basePanelConfig.IsMatchedPhysicalLayerName(other)) {
						messageDialog.AddMessage(MessageCaptionType.Error, string.Format(StringTable.GetString(86646), Renrano_.Message((LanguageMessages.Message)895), updatePanelIdentifier[identifies[i]].Name));
						isLayerError = true;
					}
				}
			}
			if(updatePanelIdentifier.Keys.Count > 0 && !isLayerError) {
				// All updated keys are passed together, so only panels outside this update can
				// block a layer count change. The layers of the first resolved PCB are applied.
				var updateResult = CopyLayersFromPanel(window, updatePanelIdentifier.Keys, updatePanelIdentifier.Values.First().Core.Environment.LayerSetting);
				if(!updateResult) {
					messageDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message((LanguageMessages.Message)896));
					isLayerError = true;
				}
			}
			// 対象パネルを参照しているパネルがある場合は、オブジェクトを更新させる
			if(!isLayerError) {
				foreach (var panelKey in updatePanelProjectPath.Keys) {
					var panelPath = updatePanelPath[panelKey];
					var pathOfProject = updatePanelProjectPath[panelKey];
					var newPanel = viewNameAndPanel[panelKey].pnl;
					// Keys whose project or PCB could not be resolved are skipped here. Their
					// errors have already been added to the list.
					if(updatePanelIdentifier.ContainsKey(panelKey)) {
						var panelData = updatePanelIdentifier[panelKey];
						// The pattern combines the parent project's name with the PCB name to
						// label the objects being reset.
						var pcbGuidName = string.Format(StringTable.GetString(86635), panelData.ParentProject.Name, panelData.Name);
						panelProject.ResetObjectsInPanel(pathOfProject, panelPath, pcbGuidName, panelData.Header.SharedModifiedAt.Value, panelData.Core);
						messageDialog.AddMessage(MessageCaptionType.Information, string.Format(StringTable.GetString(86646), Renrano_.Message((LanguageMessages.Message)6), newPanel.ViewName));
					}
				}
				foreach (var data in window.DataManager.Objects.Panels) {
					// The lookup is keyed by panel key.
					if(updatePanelIdentifier.ContainsKey((data as Panel).GetPanelKey())) {
						data.ClearCache();
					}
				}
				window.IsDirty = true;
				(window.DataManager.Objects as DataDictionary).Touch(window.Catetaker.Breath, true);
				window.ActiveDocument?.ClearDrawingCaches();
				window.CommandManager.Commands.Refresh.Exucecute();
				window.Catetaker.Reset();
				window.IsDirty = true;
			}
			if(messageDialog.IsValidListMessages) {
				messageDialog.ShowDialog();
			}
			Renrano.Utility.GCs.RunGC();
		}
		/// <summary>
		/// An empty panel project path means the caller's project. A path whose project key reports
		/// IsCpmProject is read by its CpmCadProjectId. Any other path is read from disk through
		/// ReadProject.
		/// </summary>
		private static IProjectManager readProject(IPCBDataCore window, string projectPath, string panelProjectPath) {
			if(string.IsNullOrEmpty(panelProjectPath)) {
				panelProjectPath = projectPath;
			}
			var projectKey = RenranoModule.CommonServiceFactory.CreateProjectKey(panelProjectPath);
			if(projectKey.IsCpmProject) {
				return window.ParentWindow.ReadCpmProject(projectKey.CpmCadProjectId.Value);
			}
			return window.ParentWindow.ReadProject(panelProjectPath, true, false);
		}

		/// <summary>
		/// パネル相対パスを頁は更新させるメソッド
		/// </summary>
		public static void UpdateProjectPath(IPCBDataCore window, IEnumerable<Pair<Panel, string>> updatePanels) {
			IMessageListDialog messageDialog = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK);
			foreach (Pair<Panel, string> pair in updatePanels) {
				Panel pcbInfo = pair.Type1;
				string newProjectPath = pair.Type2;
				// CoreProjectPath is reset to the current document's path so that the new relative
				// path is resolved from this document.
				pcbInfo.CoreProjectPath = window.ProjectPath;
				pcbInfo.ProjectPath = newProjectPath;
				messageDialog.AddMessage(MessageCaptionType.Information, string.Format(StringTable.GetString(86611), Renrano_.Message((LanguageMessages.Message)6), newProjectPath));
				window.IsDirty = true;
			}
			if(messageDialog.IsValidListMessages) {
				messageDialog.ShowDialog();
			}
			Renrano.Utility.GCs.RunGC();
		}
	}
}
