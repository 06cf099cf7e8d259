/*
 * Shows or hides rat lines per net by setting the IsVisible flag of the net's colour setting in
 * the window environment. Nets come from all net names, from the prioritised highlight object or
 * the selection, or from a footprint's pins. Individual and component changes record the previous
 * visibility of each changed net as one batch on an undo stack, which Undo pops and reapplies; the
 * all-nets change records nothing. The window is marked dirty after each batch and each all-nets
 * change.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
	public class ShowHideRatsCommand
	{
		/// <summary>
		/// ネット名, isVisibleで連想しておく
		/// </summary>
		private Stack<List<KeyValuePair<string, bool>>> UndoStack = new();

		static ShowHideRatsCommand? _instance;

		private ShowHideRatsCommand() { }

		// ----#397322---->
		public static ShowHideRatsCommand Instance =>
			_instance is null ? _instance = new() : _instance;

		/// <summary>
		/// Undo is possible while at least one recorded batch remains.
		/// </summary>
		public bool CanUndo() => UndoStack.Count > 0;

		public void ClearUndo() => UndoStack.Clear();

		/// <summary>
		/// Pops the most recent batch and restores each net to its recorded visibility; an empty
		/// stack leaves everything unchanged.
		/// </summary>
		public void Undo(IPCBDataCore window)
		{
			if (UndoStack.Count > 0)
			{
				var setting = UndoStack.Pop();
				foreach (var unit in setting)
				{
					CommandNetLineInvisible(window, unit.Key, unit.Value);
				}
			}
		}

		private void CommandNetLineInvisible(IPCBDataCore p, string netName, bool isVisible)
		{
			// A net with no setting triggers a debug break and is skipped.
			var netSetting = p.Environment.NetColorSettings.GetSetting(netName);
			if (netSetting is null)
			{
				Renrano.Utility.Debug.Setting.Break(); return;
			}
			netSetting.IsVisible = isVisible;
		}

		/// <summary>
		/// Applies one visibility to a set of nets and pushes the prior state of the nets that
		/// actually changed as one undo batch.
		/// </summary>
		private void CommandNetLineInvisible(IPCBDataCore p, HashSet<string> netNames, bool isvisible)
		{
			var settings = p.Environment.NetColorSettings;

			var undoPair = new List<KeyValuePair<string, bool>>();
			foreach (var netName in netNames)
			{
				var netSetting = settings.GetSetting(netName);
				bool changed = false;

				if (netSetting is null)
				{
					// A missing setting is added only when hiding, created with visibility false
					// and 0 as the third argument; showing a net without a setting records no
					// change.
					if (!isvisible)
					{
						settings.AddSetting(netName, isvisible, 0);
						changed = true;
					}
				}
				else if (netSetting.IsVisible != isvisible)
				{
					netSetting.IsVisible = isvisible;
					changed = true;
				}

				if (changed)
				{
					// The entry stores the opposite value, which is the previous visibility for
					// every changed net.
					undoPair.Add(new(netName, !isvisible));
				}
			}

			// An empty batch is not pushed, so Undo never pops a batch that changes nothing.
			if (undoPair.Count > 0)
			{
				UndoStack.Push(undoPair);
			}

			// The window is marked dirty even when no net changed.
			if (!p.IsDirty) p.IsDirty = true;
		}

		/// <summary>
		/// Sets the visibility of every net name in the data; nothing is pushed onto the undo
		/// stack.
		/// </summary>
		public void ShowHideRatsAll(IPCBDataCore window, bool isvisible)
		{
			if (isvisible)
			{
				foreach (var item in window.DataManager.Objects.NetNames)
				{
					var net = window.Environment.NetColorSettings.GetSetting(item);

					// When showing, nets without a setting are left alone; when hiding, they get a
					// new setting created hidden.
					if (net is null) continue;

					net.IsVisible = true;
				}
			}
			else
			{
				foreach (var item in window.DataManager.Objects.NetNames)
				{
					var net = window.Environment.NetColorSettings.GetSetting(item);
					if (net is not null)
					{
						net.IsVisible = false;
					}
					else
					{
						window.Environment.NetColorSettings.AddSetting(item, false, 0);
					}
				}
			}
			if (!window.IsDirty) window.IsDirty = true;
		}

		/// <summary>
		/// 個別選択非表示
		/// </summary>
		/// <param name="window"></param>
		/// <param name="mgr"></param>
		/// <param name="isvisible"></param>
		public void ShowHideRatsIndividually(IPCBDataCore window, DetailCommandModeManager mgr, bool isvisible)
		{
			HashSet<string> netNames = new HashSet<string>();

			//	_____オブジェクトが複数重複している場合は、優先ハイライトオブジェクトの優先を行う____ -----#333-----
			AbstractData? nearestOjbect = null;
			// The prioritised highlight is used only while it is still one of the current
			// highlight objects; otherwise nets come from the selection.
			if (window.Environment.TempEnv.PrioritisedHighlightdObject is not null && window.Environment.TempEnv.HighlightObjects.Contains(window.Environment.TempEnv.PrioritisedHighlightdObject))
			{
				nearestOjbect = window.Environment.TempEnv.PrioritisedHighlightdObject;
			}
			//___________________________________________________ -----#333-----

			if (nearestOjbect is not null)
			{
				if (!nearestOjbect.SharedNetName.IsEmpty())
				{
					netNames.Add(nearestOjbect.SharedNetName);
				}
			}
			else
			{
				foreach (var item in window.TempDataManager.SelectedObjects.Objects)
				{
					if (!item.SharedNetName.IsEmpty())
					{
						netNames.Add(item.SharedNetName);
					}
				}
			}

			// Nothing is changed or recorded when no object carries a non-empty net name.
			if (netNames.Count <= 0) return;

			this.CommandNetLineInvisible(window, netNames, isvisible);


		}

		/// <summary>
		/// 部品単位で表示/非表示
		/// </summary>
		/// <param name="window"></param>
		/// <param name="mgr"></param>
		/// <param name="isvisible"></param>
		public void ShowHideRatsComponent(IPCBDataCore window, DetailCommandModeManager mgr, bool isvisible)
		{
			HashSet<string> netNames = new HashSet<string>();

			//	_____オブジェクトが複数重複している場合は、優先ハイライトオブジェクトの優先を行う____ -----#333-----
			FootPrint? nearestOjbect = null;
			if (window.Environment.TempEnv.PrioritisedHighlightdObject is not null && window.Environment.TempEnv.HighlightObjects.Contains(window.Environment.TempEnv.PrioritisedHighlightdObject))
			{
				// A prioritised object that is not a FootPrint gives null through as, so the
				// selected footprints are used instead.
				nearestOjbect = window.Environment.TempEnv.PrioritisedHighlightdObject as FootPrint;
			}
			//___________________________________________________ -----#333-----
			if (nearestOjbect is not null)
			{
				// Every pin's non-empty net is collected; the HashSet keeps a net shared by
				// several pins only once.
				foreach (var pin in nearestOjbect.GetPins())
				{
					var pinName = pin.SharedNetName;
					if (!pinName.IsEmpty())
					{
						netNames.Add((pin.SharedNetName));
					}
				}
			}
			else
			{
				// Only selected FootPrint objects contribute; other selected types are ignored.
				foreach (FootPrint holder in window.TempDataManager.SelectedObjects.Objects.OfType<FootPrint>().Where(q => q != null))
				{
					foreach (var pin in holder.GetPins())
					{
						var pinName = pin.SharedNetName;
						if (!pinName.IsEmpty())
						{
							netNames.Add((pin.SharedNetName));
						}
					}
				}
			}
			if (netNames.Count <= 0) return;
			this.CommandNetLineInvisible(window, netNames, isvisible);
		}
	}
}
