/*
 * Builds a checkable tree of setting pages from a view model and decides which pages may be
 * picked, based on the element names each page covers. `system2vm` copies the settings hierarchy
 * into selection nodes, storing each page's element names in SevenColors. The constructor collects
 * element names to exclude, based on feature flags, the application role and CCM use. It then
 * checks or disables each node depending on whether its names overlap the excluded set and, when
 * environments are given, the names those environments contain. SelectedTargetElements later
 * yields the names of the nodes left checked.
 */
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Dialog
{
	public class SettingPageSelectionDialog : AnySelectionDialog, ISettingPageSelectionDialog
	{
		/// <summary>
		/// Returns null for a null input, and callers skip nulls. A leaf always receives a copy of
		/// its element list, while a branch with no list is hidden and disabled.
		/// </summary>
		private static AnySelectionNode system2vm(NodeViewModel system)
		{
			if (system == null)
			{
				return null;
			}

			var n = new AnySelectionNode { Name = system.Name };
			if (system.Nodes.Count == 0)
			{
				n.SevenColors = new List<string>(system.SettingItem.TargetElements);
				return n;
			}

			if (system.SettingItem.TargetElements == null)
			{
				n.Visibility = Visibility.Collapsed;
				n.IsEnabled = false;
			}
			else
			{
				n.SevenColors = new List<string>(system.SettingItem.TargetElements);
			}

			foreach (var child in system.Nodes)
			{
				// Recurses depth-first; children that convert to null are dropped, so the tree's
				// shape follows the settings tree minus null entries.
				var c = system2vm(child);
				if (c != null)
				{
					n.Items.Add(c);
				}
			}

			return n;
		}

		internal SettingPageSelectionDialog(ViewModel baseModel, IEnumerable<Data.Web.Environment> envs)
		{
			if (baseModel is null)
			{
				throw new ArgumentNullException(nameof(baseModel));
			}

			foreach (var c in baseModel.Settings.Select(s => system2vm(s)))
			{
				if (c == null)
				{
					continue;
				}

				this._vm.Nodes.Add(c);
			}

			// Collects element names whose pages must not be selectable; any overlap with a node's
			// names later unchecks and disables that node.
			var ignoreTargetElements = new HashSet<string>();
			ignoreTargetElements.AddRange(StrageSettingPanel.TargetElements_static);
			ignoreTargetElements.AddRange(_get_ignore_reading_for_no_use_ccm());
			if (!GlobalFlag.Instance.EnableBatchPrintV2)
			{
				ignoreTargetElements.AddRange(BatchSettingV2.TargetElements_static);
			}
			if (!GlobalFlag.Instance.EnableExcelBom)
			{
				ignoreTargetElements.AddRange(RevisionHistoryPanel.TargetElements_static);
				ignoreTargetElements.AddRange(BoardInfoPanel.TargetElements_static);
				ignoreTargetElements.AddRange(KeywordAttributeMappingPanel.TargetElements_static);
			}

			if (ApplicationRole.IsCommunity())
			{
				ignoreTargetElements.AddRange(BatchPrintSettingPanel2.TargetElements_static);
				ignoreTargetElements.AddRange(BatchSettingV2.TargetElements_static);
				ignoreTargetElements.AddRange(ConditionalAttributeUpdateSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(DisplayAttributeSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(ClearanceSettingPanel.RCNameTypes_static.Formats("cl_"));
				ignoreTargetElements.AddRange(DistanceSettingPanel.RCNameTypes_static.Formats("cl_"));
				ignoreTargetElements.AddRange(DRCPCBDirectionSettingPanel.RCNameTypes_static.Formats("pcb_"));
				ignoreTargetElements.AddRange(ReverseNetlistSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(DifferentialPairSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(RouteLengthSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(MRCSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(ResistMaskSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(ReferenceSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(TextSettingPanel.TargetElements_static);
				ignoreTargetElements.AddRange(ManufacturingClearanceSettingPanel.TargetElements_static);
			}

			// With no environments, every node that has element names starts checked, and only the
			// excluded names can turn it off.
			if (envs == null)
			{
				foreach (var root in this._vm.Nodes)
				{
					foreach (var e in
						root.GetAllObjects().OfType<AnySelectionNode>())
					{
						if (!(e.SevenColors is IList<string> colors))
						{
							continue;
						}

						e.IsChecked = true;
						if (ignoreTargetElements.Overlaps(colors))
						{
							e.IsChecked = false;
							e.IsEnabled = false;
						}
					}
				}

				return;
			}


			{
				// Union of all element names found in the given environments; a node needs at
				// least one of its names here to stay checked.
				var targetElements = new HashSet<string>();

				foreach (var env in envs)
				{
					targetElements.AddRange(env.CreateAllElementNames(true));
				}

				foreach (var root in this._vm.Nodes)
				{
					foreach (var e in
						root.GetAllObjects().OfType<AnySelectionNode>())
					{
						if (!(e.SevenColors is IList<string> colors))
						{
							continue;
						}

						e.IsChecked = true;
						// For a node with names {A, B}: environments holding {B} keep it checked,
						// while environments holding only {C} uncheck and disable it.
						if (!targetElements.Overlaps(colors))
						{
							e.IsChecked = false;
							e.IsEnabled = false;
						}
						// Applied after the environment test, so an excluded name disables the
						// node even when the environments contain it.
						if (ignoreTargetElements.Overlaps(colors))
						{
							e.IsChecked = false;
							e.IsEnabled = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Empty unless CCM2 I/O is turned off, in which case the unauthorized-parts panel's names
		/// are excluded.
		/// </summary>
		private HashSet<string> _get_ignore_reading_for_no_use_ccm()
		{
			HashSet<string> result = new HashSet<string>();
			if (!Parts.UseCcm2IO)
			{
				result.AddRange(UseOFUnauthorizedPartsPanel.TargetElementsStatic);
			}

			return result;
		}

		/// <summary>
		/// Lazy iterator that reads check states when enumerated, not when called. Nodes whose
		/// IsChecked is null or false are skipped, and a name shared by two checked nodes is
		/// yielded twice.
		/// </summary>
		public IEnumerable<string> SelectedTargetElements()
		{
			foreach (var root in this._vm.Nodes)
			{
				foreach (AnySelectionNode e in root.GetAllObjects().OfType<AnySelectionNode>())
				{
					if (e.IsChecked != true || !(e.SevenColors is IList<string> colors))
					{
						continue;
					}

					foreach (string col in colors)
					{
						yield return col;
					}
				}
			}
		}
		/// <summary>
		/// Forwards the interface's DialogResult to the window's own property.
		/// </summary>
		bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }
	}
}
