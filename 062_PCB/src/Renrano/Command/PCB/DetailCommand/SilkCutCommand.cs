/*
 * Cuts shapes on chosen physical layers by subtracting resist objects and drills from them, then
 * writes the results onto a target layer type through the temp data manager. SilkCutCommand builds
 * one SilkCutLayerJob per requested layer. Execute drives every job through fixed phases: collect,
 * prepare (cut), remove old output, then finish (write back). Each phase runs for all jobs before
 * the next phase begins. Unless silent, the user may then be asked to register the target layer
 * types in the silk clearance and text angle rules, and is warned with the target layer view
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Interface.Command;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Command.PCB.DetailCommand
{
	public class SilkCutCommand
	{
		/// <summary>
		/// Only tuples with isAdd set become jobs. Each job reads objects of the tuple's LayerType
		/// on physical layer layerno and writes its output under layerview as the layer type. With
		/// no tuples, targetElements stays empty and Execute shows no dialog.
		/// </summary>
		public SilkCutCommand(IPCBDataCore window, SilkCutOption option, IEnumerable<(bool isAdd, int layerno, string LayerType, string layerview)> target_layers)
		{
			// Kept only to create the result dialog in the matching mode.
			this.isShapeTextCopy = option.TargetObjectsType == SilkcutTargetObjectType.ShapeTextCopy;
			this.targetElements = new List<SilkCutLayerJob>();

			if (target_layers.IsEmpty())	
				return;

			foreach (var layer in target_layers)
			{
				var add = layer.isAdd;
				var layerno = layer.layerno;
				var layertype = layer.LayerType;
				var layerview = layer.layerview;

				if (add)
				{
					var innerTarget = new SilkCutLayerJob(window, option, layerno, new() { layertype }, layerview);
					this.targetElements.Add(innerTarget);
				}
			}
		}

		private bool isSilent;
		public bool IsSilent
		{
			get => this.isSilent;
			set => this.isSilent = value;
		}

		/// <summary>
		/// The object count is summed before cutting so the progress navigator can be sized. For
		/// example, two jobs with 3 and 5 shapes give a total of 8, with sub-steps of 3 and 5.
		/// </summary>
		public void Execute()
		{
			if (this.targetElements is null)
				return;
			var LackNames = new HashSet<string>();

			var amountTotal = 0;
			{
				foreach (var ele in this.targetElements)
				{
					ele.CollectObjects();
					amountTotal += ele.GetObjectCount();
				}

				using var navigator = ProgressNavigator.CreateNavigator();
				using var p = navigator.CreateSubNavigator(1d, amountTotal);
				{
					foreach (var ele in this.targetElements)
					{
						using var sub = p.IncStepCreateSubNavigator(ele.GetObjectCount());
						ele.PrepareObjects();
					}
				}

				// Every job deletes its old output before any job writes new output. If two jobs
				// target the same layer number and type, the second job's removal therefore cannot
				// wipe the first job's freshly written objects.
				foreach (var ele in this.targetElements)
					ele.ApplyRemoval();

				foreach (var ele in this.targetElements)
				{
					ele.FinishProcessing();

					// Null names are skipped, and the set collapses duplicates, so each view name
					// appears once in the warning.
					var Nocheck = ele.GetLayerViewName();
					if (Nocheck != null)
						LackNames.Add(Nocheck);
				}
			}

			// In silent mode neither the registration dialog nor the warning is shown; the cut
			// results are already written either way.
			if (!(this.isSilent))
			{
				if (LackNames.Any())
				{
					this.SilkCutResultDialog_Show();

					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(
						Renrano.Utility.Extension.String_.F(Renrano_.Message((LanguageMessages.Message)663), string.Join(StringTable.GetString(75470), LackNames)),
						Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.OK);
				}
			}
		}

		/// <summary>
		/// Opens only when at least one job's target layer type is missing from the rules it
		/// checks. Replace swaps the source types' entries for the target type, while Add only
		/// appends the target type. Closing with neither choice leaves the rules unchanged.
		/// </summary>
		private void SilkCutResultDialog_Show()
		{
			var Error = this.targetElements.Any((p) => p.NeedsLayerRegistration());

			if (!Error)
				return;

			using var d = Interface.RenranoModule.UIDialog.CreateSilkCutResultDialog(this.isShapeTextCopy);
			var result = d.ShowDialog();

			if (d.IsReplace)
			{
				foreach (var ele in this.targetElements)
					ele.ReplaceSilkLayers();
				return;
			}
			else if (d.IsAdd)
			{
				foreach (var ele in this.targetElements)
					ele.AddSilkLayers();
				return;
			}
		}

		/// <summary>
		/// Settings copied into each job. A clearance is used for subtraction only when its check
		/// flag is set. IsRemoveObjects deletes existing objects on the target layer type before
		/// the new results are written.
		/// </summary>
		public class SilkCutOption
		{
			public bool CheckDrill { get; set; } = false;

			public bool CheckResist { get; set; } = false;

			public long ClearanceDrill { get; set; } = 0;

			public long ClearanceResist { get; set; } = 0;

			public bool IsRemoveObjects { get; set; } = false;

			public SilkcutTargetObjectType TargetObjectsType { get; set; } = SilkcutTargetObjectType.ShapeText;

		}

		private bool isShapeTextCopy;

		private List<SilkCutLayerJob> targetElements = null;

		/// <summary>
		/// Holds the per-layer state for one cut. Collected shapes live in shapeObjects, are
		/// narrowed by each cut, and end up in cutables. movedPairElements carries text copies that
		/// bypass cutting and are written alongside the cut shapes.
		/// </summary>
		private class SilkCutLayerJob
		{

			private IPCBDataCore pcb;
			/// <summary>
			/// Filled only in ShapeTextCopy mode, with Text copies of visible text and attribute
			/// text.
			/// </summary>
			private List<AbstractData> movedPairElements = null;

			List<AbstractData> cutables = null;

			private List<AbstractData> cutableDrills = null;

			private List<AbstractData> cutableResists = null;

			private List<AbstractData> shapeObjects = null;

			private AbstractPhysicalLayer myLayer;

			/// <summary>
			/// Source layer types read from this layer; the outer constructor passes a set holding
			/// a single type.
			/// </summary>
			private HashSet<string> ignoreSameLayerTypes;
			/// <summary>
			/// Counts only cut candidates and not the text copies in movedPairElements. A
			/// ShapeTextCopy job whose layer holds only text therefore reports zero progress steps.
			/// </summary>
			public int GetObjectCount()
			{
				if(this.shapeObjects is null)
					this.shapeObjects = new();
				return this.shapeObjects.Count;
			}

			private bool isCheckDrill;

			private bool isCheckResist;

			private long clearanceDrill;

			private long clearanceResist;

			private string myTargetLayerType = string.Empty;

			private bool isRemoveObjects;


			private SilkcutTargetObjectType targetObjectType = SilkcutTargetObjectType.ShapeText;
			public string GetLayerViewName()
			{
				if (this.pcb is null || this.myLayer is null)
					return null;
				return this.pcb.Environment.LayerSetting.GetLayerViewName(this.myLayer.SharedNo, this.myTargetLayerType);
			}
			public SilkCutLayerJob(IPCBDataCore p, SilkCutOption x, int y, HashSet<string> ab, string @as)
			{
				this.pcb = p;
				this.movedPairElements = new();
				this.cutables = new();
				this.cutableDrills = new();
				this.cutableResists = new();
				this.shapeObjects = new();

				this.myLayer = this.pcb.Environment.LayerSetting.GetPhysicalLayer(y);
				this.ignoreSameLayerTypes = ab;
				this.isCheckDrill = x.CheckDrill;
				this.isCheckResist = x.CheckResist;
				this.clearanceDrill = x.ClearanceDrill;
				this.clearanceResist = x.ClearanceResist;
				this.isRemoveObjects = x.IsRemoveObjects;
				this.targetObjectType = x.TargetObjectsType;
				this.myTargetLayerType = @as;
			}

			/// <summary>
			/// Only one of the two text collectors runs, chosen by targetObjectType. Generic shapes
			/// are always gathered, while drills and resists are gathered only when their check
			/// flags are set.
			/// </summary>
			public void CollectObjects()
			{
				if (this.pcb == null) //シルクカット基本情報不正時
					return;
				if (this.myLayer == null) //シルクカット基本情報不正時
					return;

				//まずデータを取得
				this.GetShapeObject_ForShapeText();

				this.GetShapeObject_ForShapeTextCopy();

				this.GetShapeObject_ForGeneric();

				this.GetDrill();

				this.GetResist();
			}

			/// <summary>
			/// Attribute text follows its own visibility flag. Other items follow their footprint's
			/// silk visibility, and items without a footprint count as visible.
			/// </summary>
			private bool IsShapeTextVisible(AbstractData p)
			{
				if (p.ItemType == PCBItemType.AttributeText)
					return p.GetAttributeVisible();
				else
				{
					var f = p.GetParentFootPrint();
					if (f == null)
						return true;
					return f.SharedVisibleSilk;
				}
			}

			/// <summary>
			/// Non-attribute items always pass; attribute text passes only when visible.
			/// </summary>
			private bool IsAttributeTextVisible(AbstractData p) => p.ItemType != PCBItemType.AttributeText || p.GetAttributeVisible();

			/// <summary>
			/// Gathers objects of every source layer type on this physical layer; the result is
			/// empty when the layer was not found.
			/// </summary>
			private AbstractData[] GetGenericShapeElements()
			{
				return this.myLayer is { } p ? this.ignoreSameLayerTypes
					.SelectMany((x) => this.pcb.DataManager.Objects.GetLayerObjects(p.SharedNo, x))
					.ToArray() : Array.Empty<AbstractData>();
			}

			private void GetDrill()
			{
				if (!this.isCheckDrill)
					return;
				// Keeps drills for which GetLayerLength().In passes with this layer's number.
				var drills = this.pcb.DataManager.Objects.AllDrillIDs
					.Select((p) => this.pcb.DataManager.Objects[p])
					.Where((p) => p.GetLayerLength().In(this.myLayer.SharedNo))
					.ToArray();
				this.cutableDrills.AddRange(drills);
			}

			private void GetResist()
			{
				if (!this.isCheckResist)
					return;
				// Cutouts and hidden attribute text are left out of the resist set.
				var resists = this.pcb.DataManager.Objects.GetLayerObjects(this.myLayer.SharedNo, StringTable.GetString(75467))
					.Where((p) => p.ItemType != PCBItemType.Cutout)
					.Where(this.IsAttributeTextVisible)
					.ToArray();
				this.cutableResists.AddRange(resists);
			}
			/// <summary>
			/// Non-text, non-cutout shapes are cloned and detached from their parent, so the cut
			/// works on copies rather than the stored objects.
			/// </summary>
			private void GetShapeObject_ForGeneric()
			{
				var shapes = this.GetGenericShapeElements()
					.Where(
						(p) => !p.ItemType.EqualsAny(PCBItemType.Text, PCBItemType.AttributeText, PCBItemType.Cutout))
					.Where(this.IsShapeTextVisible);
				foreach (var s in shapes)
				{
					var copy = s.Clone(false);
					copy.ParentData = null;
					this.shapeObjects.Add(copy);
				}
			}
			/// <summary>
			/// Each visible text is broken into its shape objects, which are cloned and detached so
			/// they can be cut like any other shape.
			/// </summary>
			private void GetShapeObject_ForShapeText()
			{
				if (this.targetObjectType != SilkcutTargetObjectType.ShapeText)
					return;
				var texts = this.GetGenericShapeElements()
					.Where(
						(p) => p.ItemType.EqualsAny(PCBItemType.Text, PCBItemType.AttributeText))
					.Where(this.IsShapeTextVisible)
					.Select((p) => p as Text);
				foreach (var t in texts)
				{
					foreach (var p in t.GetShapeObjects())
					{
						var copy = p.Clone(false);
						copy.ParentData = null;
						this.shapeObjects.Add(copy);
					}
				}
			}
			/// <summary>
			/// Text is copied rather than cut. Plain text is cloned, attribute text is rebuilt as a
			/// plain Text from its properties, and any other bit type is skipped.
			/// </summary>
			private void GetShapeObject_ForShapeTextCopy()
			{
				if (this.targetObjectType != SilkcutTargetObjectType.ShapeTextCopy)
					return;
				var texts = this.GetGenericShapeElements()
					.Where(
						(p) => p.ItemType.EqualsAny(PCBItemType.Text, PCBItemType.AttributeText))
					.Where((p) => this.IsShapeTextVisible(p))
					.Select((p) => p as Text);
				foreach (var t in texts)
				{
					switch (t.ItemType.ToBitType())
					{
						case PCBItemType.BitType.Text:
							this.movedPairElements.Add(t.Clone(false));
							break;
						case PCBItemType.BitType.AttributeText:
							var temp1 = new Text(t.EnableText, t.SharedFontName, t.SharedPointX, t.SharedPointY
								, t.SharedTextSizeX, t.SharedTextSizeY, t.SharedAngle, t.SharedTextLineThickness, t.SharedMirror, t.SharedItalic
								, t.SharedIsReversal, t.SharedIsLocked, t.SharedTextType, t.SharedTextPitch, t.SharedAlign, t.SharedLayer, t.SharedLayerType);
							this.movedPairElements.Add(temp1);
							break;
					}
				}
			}
			/// <summary>
			/// Seeds cutables with all collected shapes, so if neither cut applies, the shapes pass
			/// through unchanged. Resists are subtracted first, and drills then cut the already
			/// resist-cut shapes.
			/// </summary>
			public void PrepareObjects()
			{
				if (this.pcb is null || this.myLayer is null)
				{
					this.cutables.Clear();
					return;
				}
				{
					{
						//移動オブジェクトから配列作成
						this.cutables.AddRange(this.shapeObjects);
					}
					{
						//カットするか
						this.CutByResistObject();
						this.CutByDrillObject();
					}
				}
			}

			/// <summary>
			/// Subtracts drills from the current shapes using the drill clearance. The result
			/// replaces both cutables and shapeObjects, so any later step sees the cut shapes.
			/// </summary>
			private void CutByDrillObject()
			{
				if (this.cutableDrills.IsEmpty())//指定なし
					return;
				{
					this.cutables.Clear();
					var allarea = this.pcb.DataManager.Objects.GetArea();
					var clearance = this.isCheckDrill ? this.clearanceDrill : 0;
					var newData = SubtractObjectCommand.ExecuteObjects(this.pcb, this.shapeObjects, this.cutableDrills, clearance, this.myLayer.SharedNo, StringTable.GetString(75316)); ;
					this.cutables.AddRange(newData);
				}

				this.shapeObjects.Clear();
				this.shapeObjects.AddRange(this.cutables);
			}

			/// <summary>
			/// Same pattern as the drill cut, but with resist objects and the resist clearance. It
			/// runs first, so its output is the input to the drill cut.
			/// </summary>
			private void CutByResistObject()
			{
				if (this.cutableResists.IsEmpty())//指定なし
					return;
				{
					this.cutables.Clear();
					var allarea = this.pcb.DataManager.Objects.GetArea();
					var clearance = this.isCheckResist ? this.clearanceResist : 0;
					var newData = SubtractObjectCommand.ExecuteObjects(this.pcb, this.shapeObjects, this.cutableResists, clearance, this.myLayer.SharedNo, StringTable.GetString(75326)); ;
					this.cutables.AddRange(newData);
				}

				this.shapeObjects.Clear();
				this.shapeObjects.AddRange(this.cutables);
			}

			public void ApplyRemoval()
			{
				if (this.pcb is null || this.myLayer is null)
					return;
				this.RemoveResult_ShapeText();
			}

			/// <summary>
			/// Ensures the target layer type exists on the layer before writing results into it.
			/// Afterwards it clears the temp objects and the selection, so nothing from this job is
			/// left for the next one.
			/// </summary>
			public void FinishProcessing()
			{
				if (this.pcb is null || this.myLayer is null)
					return;
				{
					{
						this.AddCustomLayer();
					}
					{
						this.RemoveResult_All();
					}

					{
						this.pcb.TempDataManager.Objects.Clear();
					}
				}

				this.pcb.TempDataManager.SelectedObjects.Clear();
			}
			/// <summary>
			/// Deletes every object already on this layer's target layer type, but only when the
			/// option asks for it.
			/// </summary>
			private void RemoveResult_ShapeText()
			{
				if (!this.isRemoveObjects)
					return;
				var cutoutElements = this.pcb.DataManager.Objects.GetLayerObjects(this.myLayer.SharedNo, this.myTargetLayerType)
					.Select((p) => p.ID)
					.ToArray();
				this.pcb.CommandManager.Commands.DeleteObjects.Exucecute(false, cutoutElements);
			}

			/// <summary>
			/// The target layer type is added as a CustomLayer only when it is not one already. The
			/// layer-stack message is raised even when SharedLayers is null and nothing was added.
			/// </summary>
			private void AddCustomLayer()
			{
				if (this.myLayer.GetLayer(this.myTargetLayerType) is CustomLayer)
					return;

				var layer = new CustomLayer()
				{
					Name = this.myTargetLayerType,
				};
				this.myLayer.SharedLayers?.Add(layer);
				this.pcb.Environment.LayerSetting.OnLayerStackInstanceChangedMessage();
			}

			/// <summary>
			/// All output, both cut shapes and text copies, is retagged with the target layer type,
			/// loaded into the temp manager and committed by FixTempObjectsCommand. Nothing is
			/// committed when there is no output.
			/// </summary>
			private void RemoveResult_All()
			{
				var ary = this.cutables.Concat(this.movedPairElements).ToArray();
				if (!ary.Any())
					return;
				foreach (var data in ary)
					data.SharedLayerType = this.myTargetLayerType;
				this.pcb.TempDataManager.Objects.Clear();
				this.pcb.TempDataManager.Objects.AddRange(ary);
				FixTempObjectsCommand.Instance.Execute(this.pcb, false, true);
			}

			/// <summary>
			/// True when the silk clearance rules have no entry for this layer and target type, or,
			/// in ShapeTextCopy mode, when the text angle rule in use has no such entry.
			/// </summary>
			public bool NeedsLayerRegistration()
			{
				if (!this.pcb.Environment.ManufacturingRule.ManufacturingClearance.SilkLayerSets.Any((p) => p.LayerNo == this.myLayer.SharedNo && p.LayerType == this.myTargetLayerType))
					return true;
				if (this.targetObjectType == SilkcutTargetObjectType.ShapeTextCopy)
				{
					var useAngle = this.GetUseAngle();
					if (useAngle != null && !useAngle.LayerSets.Any((p) => p.LayerNo == this.myLayer.SharedNo && p.LayerType == this.myTargetLayerType))
						return true;
				}
				return false;
			}
			public void ReplaceSilkLayers()
			{
				this.Replace_SilkLayerSets();
			}

			public void AddSilkLayers()
			{
				this.Add_SilkLayerSets();
			}

			/// <summary>
			/// Layer number 1 uses the first text angle rule; every other layer number uses the
			/// second.
			/// </summary>
			private TextAngle GetUseAngle()
			{
				return this.myLayer.SharedNo == 1 ? this.pcb.Environment.ManufacturingRule.Text.TextAngle.At(0) : this.pcb.Environment.ManufacturingRule.Text.TextAngle.At(1);
			}

			/// <summary>
			/// Removes the first entry for each source layer type on this layer, then adds the
			/// target type if it is absent. This is done in the silk sets and, in ShapeTextCopy
			/// mode, in the text angle sets too. For example, with source A and target B on layer
			/// 1, entry (1, A) is replaced by (1, B) with IsCheckShape false.
			/// </summary>
			private void Replace_SilkLayerSets()
			{
				var layerno = this.myLayer.SharedNo;
				var layertype = this.myTargetLayerType;
				{
					var hitLayers = this.ignoreSameLayerTypes
						.Select((t) => this.pcb.Environment.ManufacturingRule.ManufacturingClearance.SilkLayerSets.FirstOrDefault((p) => p.LayerNo == layerno && p.LayerType == t))
						.Where((p) => p != null)
						.ToArray();
					foreach (var ele in hitLayers)
						this.pcb.Environment.ManufacturingRule.ManufacturingClearance.SilkLayerSets.Remove(ele);
					if (!this.pcb.Environment.ManufacturingRule.ManufacturingClearance.SilkLayerSets.Any((p) => p.LayerNo == layerno && p.LayerType == layertype))
						this.pcb.Environment.ManufacturingRule.ManufacturingClearance.SilkLayerSets.Add(new()
						{
							LayerNo = layerno,
							LayerType = layertype,
							IsCheckShape = false,
						});
				}
				if (this.targetObjectType == SilkcutTargetObjectType.ShapeTextCopy)
				{
					var useAngle = this.GetUseAngle();

					if (useAngle is null)
						return;
					{
						var hitLayers = this.ignoreSameLayerTypes
							.Select((t) => useAngle.LayerSets.FirstOrDefault((p) => p.LayerNo == layerno && p.LayerType == t))
							.Where((p) => p != null)
							.ToArray();
						foreach (var ele in hitLayers)
							useAngle.LayerSets.Remove(ele);
					}
					if (!useAngle.LayerSets.Any((p) => p.LayerNo == layerno && p.LayerType == layertype))
						useAngle.LayerSets.Add(new()
						{
							LayerNo = layerno,
							LayerType = layertype,
						});
				}
			}


			/// <summary>
			/// Works like the replace path but keeps existing source-type entries and only appends
			/// missing target-type entries.
			/// </summary>
			private void Add_SilkLayerSets()
			{
				var layerno = this.myLayer.SharedNo;
				var layertype = this.myTargetLayerType;
				if (this.pcb.Environment.ManufacturingRule.ManufacturingClearance.SilkLayerSets.Any((p) => p.LayerNo == layerno && p.LayerType == layertype) == false)
					this.pcb.Environment.ManufacturingRule.ManufacturingClearance.SilkLayerSets.Add(new()
					{
						LayerNo = layerno,
						LayerType = layertype,
						IsCheckShape = false,
					});
				if (this.targetObjectType == SilkcutTargetObjectType.ShapeTextCopy)
				{
					var useAngle = this.GetUseAngle();
					if (useAngle is null)
						return;
					if (useAngle.LayerSets.Any((p) => p.LayerNo == layerno && p.LayerType == layertype) == false)
						useAngle.LayerSets.Add(new()
						{
							LayerNo = layerno,
							LayerType = layertype,
						});
				}
			}
		}
	}
}
