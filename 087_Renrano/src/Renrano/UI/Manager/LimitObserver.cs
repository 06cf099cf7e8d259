/*
 * Enforces pin-count and layer-count limits on schematic and PCB editing when the needed licence
 * is missing or the Community role is active. Editing commands call the IsLimit,
 * FixTempObjectsCheck, TransferCheck and LayerCheck methods before they add data. These methods
 * count pins or pads, refresh the limits from the project header through _set_limit, and show a
 * message when a limit is exceeded. Separately, a five-second timer and licence property changes
 * drive CheckTimer, which works out the state of the active document and stores it in the shared
 * ApplicationRole.LimitState. A static locker, switched on through CreateSection_Off, makes the
 * checks report no limit while it is held.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Sign;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Document;
using Renrano.UI.Sign;
using static Renrano.UI.Sign.Factory;
using Renrano.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Renrano.Win32;
using System;
using static System.LM;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using Symbol = Renrano.Data.Symbol;
using Library = Renrano.Data.Library;
using DeviceBlock = Renrano.Data.DeviceBlock;
using FootPrint = Renrano.Data.PCB.FootPrint;

namespace Renrano.UI.Manager
{
	public class LimitObserver : ILimitObserver
	{
		/// <summary>
		/// Static, so a section opened on any instance turns the checks off for every instance. A
		/// State of false means the checks are active.
		/// </summary>
		private static readonly StateCondition<bool> _limitCheckLocker;
		private readonly RenranoWindow _window;
		private readonly System.Windows.Forms.Timer _checkTimer;

		/// <summary>
		/// Returns the section from CreateSection_Change(true). While its State is true, CheckTimer
		/// and the IsLimit, FixTempObjectsCheck, TransferCheck and LayerCheck methods return early
		/// with no limit.
		/// </summary>
		IDisposable ILimitObserver.CreateSection_Off()
		{
			return _limitCheckLocker.CreateSection_Change(true);
		}

		static LimitObserver()
		{
			_limitCheckLocker = new StateCondition<bool>(false);
		}

		public LimitObserver(RenranoWindow window)
		{
			_window = window;
			// A Windows Forms timer raises Tick on the UI thread that created it, so CheckTimer
			// can touch windows and commands without marshalling. It polls every 5000 ms.
			_checkTimer = new System.Windows.Forms.Timer
			{
				Interval = 5000
			};
			_checkTimer.Tick += _checktimer_tick;
			_checkTimer.Start();
			// Subscribing to licence changes lets the state update as soon as a licence is gained
			// or lost, instead of waiting for the next tick.
			LicenceStateManager.Instance.PropertyChanged += _instance_propertychanged;
		}


		/// <summary>
		/// Appends a trailing message that depends on the role, unless is_esc_additionalmessage is
		/// true, and then shows the limit dialog. _set_limit_state passes true for its schematic
		/// and PCB over-limit messages, so those carry no suffix.
		/// </summary>
		public void ShowMessage(string message, bool is_esc_additionalmessage = false)
		{
			// 警告メッセージダイアログがアクティブならばキャンセル
			var activeWindow = System.Windows.Application.Current.Windows.OfType<System.Windows.Window>().SingleOrDefault(w => w.IsActive);

			// While a licence dialog is the active window, the warning is dropped, so it never
			// stacks over that dialog.
			if (activeWindow is Renrano.UI.Dialog.LicenceDialog)
			{
				return;
			}

			if (!is_esc_additionalmessage)
			{
				if (ApplicationRole.IsCommunity())
				{
					message += Renrano_.Message((Message)886);
				}
				else
				{
					message += Renrano_.Message((Message)887);
				}
			}

			Renrano.Utility.Dialog.LimitMessageDialog.Show(message);
		}

		/// <summary>
		/// Tick path: does nothing while the locker is held. Otherwise it works out whether the
		/// active document exceeds its limits and updates LimitState.
		/// </summary>
		public void CheckTimer()
		{
			if (_limitCheckLocker.State)
			{
				return;
			}

			_set_limit_state(_is_over_limit());
		} 

		/// <summary>
		/// Same as CheckTimer but ignores the locker, so it updates LimitState even inside a
		/// CreateSection_Off section.
		/// </summary>
		public void UpdateLimitState()
		{
			_set_limit_state(_is_over_limit());
		}

		/// <summary>
		/// Passes pcb_licence as true, so outside the Community role a schematic licence alone
		/// skips the check. On a limit it shows the pin-limit message and returns true.
		/// </summary>
		public bool IsLimit(IProjectManager project, int pin_count)
		{
			if (IsLimit(project, pin_count, true))
			{
				ShowMessage(Renrano_.Message((Message)105).F(ApplicationRole.PinsLimitCount));
				return true;
			}
			return false;
		}

		/// <summary>
		/// pin_count is the number of pins about to be added; the project's existing pins from its
		/// net library calculator are added before the comparison. This overload shows no message.
		/// Example: 30 new pins plus 80 existing, against a limit of 100, gives 110 &gt; 100, so it
		/// returns true.
		/// </summary>
		public bool IsLimit(IProjectManager project, int pin_count, bool pcb_licence)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && (LicenceStateManager.Instance.PossessingPCBLicence | pcb_licence) && LicenceStateManager.Instance.PossessingSchematicLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}
			// プロジェクトがない
			if (project == null)
			{
				return false;
			}
			// 結果判定
			pin_count += _get_pin_count(project.GetNetLibraryCalculator(false));
			return _is_limit_sch(pin_count, project.Project);
		}

		/// <summary>
		/// Counts the pins of the symbols in core, counting a library shared by several symbols
		/// only once. It then checks them as new pins against the project through the overload that
		/// shows the message.
		/// </summary>
		public bool IsLimit(IProjectManager project, IDataCoreInfo core)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && LicenceStateManager.Instance.PossessingSchematicLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}
			// プロジェクトが無い
			if (project == null)
			{
				return false;
			}
			// coreが無い
			if (core == null)
			{
				return false;
			}

			int pinCount = 0;
			var libList = new System.Collections.Generic.List<string>();
			foreach (Data.AbstractData data in core.DataManager.Objects.Objects)
			{
				// Symbolのピン数を数える
				if (data is Symbol is_symbol)
				{
					var lib = is_symbol.ParentLibrary;

					// Symbol単体
					if (lib == null)
					{
						pinCount += is_symbol.GetPinCount();
					}
					// Symbol付きLibrary
					else
					{
						// libList holds the library InstanceIDs already counted. Example: three
						// symbols from one 8-pin library add 8, not 24.
						if (!libList.Contains(lib.InstanceID))
						{
							pinCount += is_symbol.ParentLibrary.GetPinCount();
							libList.Add(lib.InstanceID);
						}
					}
				}
			}

			if (IsLimit(project, pinCount))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Checks whether committing temporary objects would exceed the pin limit and shows the
		/// message when it would. It returns false outside a project, during a move, with a
		/// schematic licence outside Community, or while the locker is held.
		/// </summary>
		public bool FixTempObjectsCheck(IDataCore window, int count, bool is_create_temp_data)
		{
			if (window == null)
			{
				return false;
			}

			// Project外ならチェックしない
			if (window.ParentProject == null)
			{
				return false;
			}

			// Moveの途中ならチェックしない
			if (window.CommandManager.CurrentType == DetailCmdExecuteType.MOVE_OBJECT)
			{
				return false;
			}

			// Community時
			if (!ApplicationRole.IsCommunity() && LicenceStateManager.Instance.PossessingSchematicLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}

			var project_libs = new System.Collections.Generic.Dictionary<string, Library>();

			// check
			count += _get_pin_count(window.ParentProject.GetNetLibraryCalculator(true));
			// When is_create_temp_data is true, the temporary objects' pins are added on top of
			// the project's pins. Symbols with a library count once per library, and only if the
			// project does not already hold that library. Device blocks count the pins of their
			// loaded shared definition. The temp manager's own PinIDs are added last.
			if (is_create_temp_data)
			{
				System.Collections.Generic.HashSet<string> libraryIDs = new System.Collections.Generic.HashSet<string>();

				foreach (Data.AbstractData data in window.TempDataManager.Objects.Objects)
				{
					if (data is Symbol)
					{
						var symbol = data as Symbol;
						var lib = symbol.ParentLibrary;
						if (lib == null)
						{
							if (!project_libs.ContainsKey(symbol.Reference))
							{
								count += symbol.GetPinCount();
							}
						}
						else
						{
							if (!libraryIDs.Contains(lib.InstanceID) && window.ParentProject.GetProjectHasLibrary(lib.InstanceID) == null)
							{
								libraryIDs.Add(lib.InstanceID);
								count += lib.GetPinCount();
							}
						}
					}
					else if (data is DeviceBlock)
					{
						// デバイスブロック
						var pair = Parts.LoadDeviceBlockDataManager(data.SharedLibraryName);
						if (pair != null)
						{
							count += pair.Type2.AllPinIDs.Count();
						}
					}
				}
				count += window.TempDataManager.Objects.PinIDs.Count;
			}

			// もし上限ならば
			if (_is_limit_sch(count, window.ParentProject.Project))
			{
				ShowMessage(Renrano_.Message((Message)105).F(ApplicationRole.PinsLimitCount));
				return true;
			}

			return false;
		}

		/// <summary>
		/// PCB counterpart of the three-argument schematic check. It adds the board's current pads,
		/// including those inside panels, to pin_count and compares pins and electrical physical
		/// layers with their limits, without a message. Footprint editing is never limited here.
		/// </summary>
		public bool IsLimit(IPCBDataCore pcb, int pin_count, bool sch_licence)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && (LicenceStateManager.Instance.PossessingSchematicLicence | sch_licence) && LicenceStateManager.Instance.PossessingPCBLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}
			// PCBが無い
			if (pcb == null)
			{
				return false;
			}
			if (pcb.EditType == EditType.FootPrint)
			{
				return false;
			}

			int layerCount = pcb.Environment.LayerSetting.ElectricalPhysicalLayers.Count();

			// 結果判定
			pin_count += _get_pin_count(pcb);
			return _is_limit_pcb(pin_count, layerCount, pcb.ParentProject.Project);
		}
		/// <summary>
		/// Passes sch_licence as true, so outside Community the PCB licence alone skips the check.
		/// On a limit it shows the pin-limit message.
		/// </summary>
		public bool IsLimit(IPCBDataCore pcb, int pin_count)
		{
			if (IsLimit(pcb, pin_count, true))
			{
				ShowMessage(Renrano_.Message((Message)105).F(ApplicationRole.PinsLimitCount));
				return true;
			}

			return false;
		}
		/// <summary>
		/// Checks the board as it stands, adding no pins, and shows the message on a limit. Only
		/// the PCB licence outside Community skips it.
		/// </summary>
		public bool IsLimit(IProjectManager project, IPCBDataCore pcb)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && LicenceStateManager.Instance.PossessingPCBLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}
			// PCBが無い
			if (pcb == null)
			{
				return false;
			}
			if (pcb.EditType == EditType.FootPrint)
			{
				return false;
			}

			int layerCount = pcb.Environment.LayerSetting.ElectricalPhysicalLayers.Count();
			int pinCount = _get_pin_count(pcb);

			// 結果判定
			if (_is_limit_pcb(pinCount, layerCount, pcb.ParentProject.Project))
			{
				ShowMessage(Renrano_.Message((Message)105).F(ApplicationRole.PinsLimitCount));
				return true;
			}

			return false;
		}
		/// <summary>
		/// Like IsLimit(pcb, pin_count), but it also returns false during a move command, and only
		/// the PCB licence is needed to skip.
		/// </summary>
		public bool FixTempObjectsCheck(IPCBDataCore pcb, int pin_count)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && LicenceStateManager.Instance.PossessingPCBLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}
			// PCBが無い
			if (pcb == null)
			{
				return false;
			}
			// Moveの途中ならチェックしない
			if (pcb.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT)
			{
				return false;
			}
			if (pcb.EditType == EditType.FootPrint)
			{
				return false;
			}

			int layerCount = pcb.Environment.LayerSetting.ElectricalPhysicalLayers.Count();

			// 結果判定
			pin_count += _get_pin_count(pcb);
			if (_is_limit_pcb(pin_count, layerCount, pcb.ParentProject.Project))
			{
				ShowMessage(Renrano_.Message((Message)105).F(ApplicationRole.PinsLimitCount));
				return true;
			}

			return false;
		}
		/// <summary>
		/// Totals the pads of the active footprint of each library in the project. It shows the
		/// pin-limit message as soon as the running total passes the limit.
		/// </summary>
		public bool TransferCheck(IProjectManager project)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && LicenceStateManager.Instance.PossessingPCBLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}
			if (project == null)
			{
				return false;
			}

			int numPads = 0;
			var libIds = new System.Collections.Generic.List<string>();
			var calc = project.GetNetLibraryCalculator(false);
			// プロジェクトのパッドを数える
			using (Parts.CreateSection_CacheAndShared())
			{
				using var section = Parts.DefaultIO.CreateSection_LeaveConnections();
				var libs = calc.GetLibraries();
				foreach (var pair in libs)
				{
					var fidpath = pair.Type2.TopFootprints.GetActivePath();
					if (fidpath == null)
					{
						continue;
					}
					var data = Parts.LoadPcbBodyToPlace((string)fidpath, null, null, false, true, false) as FootPrint;

					// FootPrint FIDあり
					if (data != null && data.SharedInnerObjects != null && !libIds.Contains(pair.Type2.SharedInstanceID))
					{
						numPads += data.SharedInnerObjects.PadStackIDs.Count();
						// Checked after each footprint, with the layer count passed as 0, so the
						// loop stops at the first footprint that pushes the pad total past the
						// limit. Example: with a limit of 100, footprints of 60 and then 50 pads
						// reach 110 and return true on the second.
						if (_is_limit_pcb(numPads, 0, project.Project))
						{
							ShowMessage(Renrano_.Message((Message)105).F(ApplicationRole.PinsLimitCount));
							return true;
						}
						libIds.Add(data.InstanceID);
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Checks a proposed layer count on an open board, with pins passed as 0, so only the layer
		/// limit decides. It uses a layer message, not the pin one.
		/// </summary>
		public bool LayerCheck(IPCBDataCore pcb, int layer_count)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && LicenceStateManager.Instance.PossessingPCBLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}
			// PCBが無い
			if (pcb == null)
			{
				return false;
			}
			if (pcb.EditType == EditType.FootPrint)
			{
				return false;
			}

			// 結果判定
			if (_is_limit_pcb(0, layer_count, pcb.ParentProject.Project))
			{
				ShowMessage(Renrano_.Message((Message)124).F(ApplicationRole.LayerLimitCount));
				return true;
			}

			return false;
		}
		/// <summary>
		/// Takes the project instead of a board, has no null or footprint check, and shows its own
		/// layer message.
		/// </summary>
		public bool LayerCheck_IO(IProjectManager project, int layer_count)
		{
			// Community時以外でライセンスありならばチェックなし
			if (!ApplicationRole.IsCommunity() && LicenceStateManager.Instance.PossessingPCBLicence)
			{
				return false;
			}
			// 解除フラグ
			if (_limitCheckLocker.State)
			{
				return false;
			}

			// 結果判定
			if (_is_limit_pcb(0, layer_count, project.Project))
			{
				ShowMessage(Renrano_.Message((Message)113).F(ApplicationRole.LayerLimitCount));
				return true;
			}

			return false;
		}

		private void _checktimer_tick(object sender, EventArgs e)
		{
			CheckTimer();
		}

		/// <summary>
		/// Reacts only to the two licence properties. When called on a background thread, it hands
		/// CheckTimer to the dispatcher asynchronously; with no current Application, the change is
		/// ignored.
		/// </summary>
		private void _instance_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(LicenceStateManager.PossessingPCBLicence) 
				or nameof(LicenceStateManager.PossessingSchematicLicence):
					if(System.Threading.Thread.CurrentThread.IsBackground)
					{
						var current = System.Windows.Application.Current;
						if(current is null)
						{
							return;
						}
						current.Dispatcher.BeginInvoke(new Action(CheckTimer));
					}
					else
					{
						CheckTimer();
					}
					break;
			}
		}

		/// <summary>
		/// Chooses the count by the kind of the active document: symbol documents use the schematic
		/// count and footprint documents the PCB count. Other kinds, or no document, are never over
		/// the limit.
		/// </summary>
		private bool _is_over_limit()
		{
			var doc = _window.DocumentManager.ActiveDocument;
			if (doc is null)
			{
				return false;
			}
			switch (doc.DocumentType.ToBitType())
			{
				case EditType.BitType.Schematic:
				case EditType.BitType.Symbol:
					return _is_over_limit_in_sch();

				case EditType.BitType.PCB:
				case EditType.BitType.FootPrint:
					return _is_over_limit_in_pcb();

				case EditType.BitType.BLOCK_DIAGRAM:
				case EditType.BitType.FLOW_CHART:
				default:
					return false;
			}
		}

		/// <summary>
		/// Maps the limit result and the licences to ApplicationRole.LimitState. A ViewerLimit
		/// message is shown only on the change into that state, because each branch acts only while
		/// the state is not yet ViewerLimit; without that guard, the five-second timer would repeat
		/// the message. Falling under the limit resets the state to CommunityLimit in the Community
		/// role, or to None otherwise.
		/// </summary>
		private void _set_limit_state(bool is_over_limit)
		{
			// Community時
			if (ApplicationRole.IsCommunity())
			{
				// A null active document gives a null switch value and falls to default.
				switch (_window.DocumentManager.ActiveDocument?.DocumentType.ToBitType())
				{
					// Schematic
					case EditType.BitType.Schematic:
						if (is_over_limit)
						{
							if (ApplicationRole.LimitState != ApplicationRole.LimitStateType.ViewerLimit)
							{
								// ピン数上限を超えた場合はSelectionモードに戻る
								_window.CurrentDataCore.CommandManager.Commands.Select.Exucecute();
								ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
								ShowMessage(Renrano_.Message((Message)884).F(ApplicationRole.PinsLimitCount), true);
							}
						}
						// 上限未満
						else
						{
							ApplicationRole.LimitState = ApplicationRole.LimitStateType.CommunityLimit;
						}
						return;

					// PCB
					case EditType.BitType.PCB:
						if (is_over_limit)
						{
							if (ApplicationRole.LimitState != ApplicationRole.LimitStateType.ViewerLimit)
							{
								// 上限を超えた場合は編集中のデータを破棄し、Selectionモードに戻る
								_window.CurrentPCBDataCore.TempDataManager.Clear(true);
								_window.CurrentPCBDataCore.CommandManager.Commands.Select.Exucecute();
								ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
								ShowMessage(Renrano_.Message((Message)883).F(ApplicationRole.PinsLimitCount, ApplicationRole.LayerLimitCount), true);
							}
						}
						// 上限未満
						else
						{
							ApplicationRole.LimitState = ApplicationRole.LimitStateType.CommunityLimit;
						}
						return;

					// Symbol, Foot Print
					case EditType.BitType.Symbol:
					case EditType.BitType.FootPrint:
						// In the Community role, symbol and footprint documents become ViewerLimit
						// whatever is_over_limit says. This message keeps the trailing suffix.
						if (ApplicationRole.LimitState != ApplicationRole.LimitStateType.ViewerLimit)
						{
							ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
							ShowMessage(Renrano_.Message((Message)735));
						}
						return;

					default:
						ApplicationRole.LimitState = ApplicationRole.LimitStateType.CommunityLimit;
						return;
				}
			}

			// Outside the Community role, the matching licence sets None whatever the counts are.
			switch (_window.DocumentManager.ActiveDocument?.DocumentType.ToBitType())
			{
				// Schematic, Symbol
				case EditType.BitType.Symbol:
				case EditType.BitType.Schematic:
					// ライセンスありならばチェックなし
					if (LicenceStateManager.Instance.PossessingSchematicLicence)
					{
						ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
						return;
					}
					else
					{
						if (is_over_limit)
						{
							if (ApplicationRole.LimitState != ApplicationRole.LimitStateType.ViewerLimit)
							{
								ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
								ShowMessage(Renrano_.Message((Message)889).F(ApplicationRole.PinsLimitCount), true);
							}
						}
						// 上限未満
						else
						{
							ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
						}
						return;
					}

				// PCB, Foot Print
				case EditType.BitType.PCB:
				case EditType.BitType.FootPrint:
					// ライセンスありならばチェックなし
					if (LicenceStateManager.Instance.PossessingPCBLicence)
					{
						ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
						return;
					}
					else
					{
						if (is_over_limit)
						{
							if (ApplicationRole.LimitState != ApplicationRole.LimitStateType.ViewerLimit)
							{
								ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
								ShowMessage(Renrano_.Message((Message)888).F(ApplicationRole.PinsLimitCount, ApplicationRole.LayerLimitCount), true);
							}
						}
						// 上限未満
						else
						{
							ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
						}
						return;
					}

				// Block
				case EditType.BitType.BLOCK_DIAGRAM:
				case EditType.BitType.FLOW_CHART:
				case EditType.BitType.SPREAD_SHEET:
					// These document kinds are judged by review status, not by counts. A document
					// that is read-only under review becomes ViewerLimit, and the application
					// shows its dialog once, if it implements that interface.
					if (this._is_under_review())
					{
						if (ApplicationRole.LimitState != ApplicationRole.LimitStateType.ViewerLimit)
						{
							ApplicationRole.LimitState = ApplicationRole.LimitStateType.ViewerLimit;
							(System.Windows.Application.Current as ICcm2ReadonlyUnderReviewDocumentMessageDialog)?.Show();
						}
					}
					else
					{
						ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
					}
					return;

				// アクティブドキュメント無し、その他
				default:
					ApplicationRole.LimitState = ApplicationRole.LimitStateType.None;
					return;
			}
		}

		/// <summary>
		/// Read-only status of the active document, taken through ICcm2UnderReviewDocument.
		/// </summary>
		private bool _is_under_review()
		{
			return (this._window.GetActiveDocument() as ICcm2UnderReviewDocument).IsReadOnly();
		}

		/// <summary>
		/// Uses the parent project of the current schematic core. Without a project there is
		/// nothing to count, and the result is false.
		/// </summary>
		private bool _is_over_limit_in_sch()
		{
			var project = _window.CurrentDataCore.ParentProject;

			if (project is not null)
			{
				return this._is_limit_sch(this._get_pin_count(project.GetNetLibraryCalculator(false)), project.Project);
			}

			return false;
		}

		/// <summary>
		/// Sums the pins of every library, ghost symbol and device block the calculator returns.
		/// Example: libraries of 10 and 20 pins, one 4-pin ghost and a 6-pin block give 40.
		/// </summary>
		private int _get_pin_count(INetLibraryCalculator calc)
		{
			int pinCount = 0;
			var libs = calc.GetLibraries();
			foreach (Utility.Pair<string, Library> pair in libs)
			{
				pinCount += pair.Type2.GetPinCount();
			}

			var ghosts = calc.GetGhosts();
			foreach (Utility.Pair<string, Symbol> p in ghosts)
			{
				pinCount += p.Type2.GetPinCount();
			}

			// デバイスブロック
			var blocks = calc.GetDeviceBlocks();
			foreach (Utility.Pair<string, DeviceBlock> p in blocks)
			{
				pinCount += p.Type2.InnerObjects.AllPinIDs.Count();
			}

			return pinCount;
		}


		/// <summary>
		/// Uses the current PCB core with its electrical physical layer count. Its pads include
		/// those held in panels.
		/// </summary>
		private bool _is_over_limit_in_pcb()
		{
			var core = _window.CurrentPCBDataCore;
			var layerCount = core.Environment.LayerSetting.ElectricalPhysicalLayers.Count();

			int pinCount = this._get_pin_count(core);

			return this._is_limit_pcb(pinCount, layerCount, core.ParentProject.Project);
		}

		/// <summary>
		/// Example: 120 pad stacks on the board plus one panel holding 16 gives 136.
		/// </summary>
		private int _get_pin_count(IPCBDataCore pcb)
		{
			int pinCount = pcb.DataManager.Objects.AllPadStackIDs.Count();

			// MoveComponentなどで存在するPanels内のパッド数
			foreach (Panel panel in pcb.DataManager.Objects.Panels)
			{
				pinCount += panel.GetObjectsInPanel(true, true).DataManager.Objects.AllPadStackIDs.Count();
			}

			return pinCount;
		}

		/// <summary>
		/// _set_limit runs first, so SetLimitation gets the project header ID before PinsLimitCount
		/// is read. The test is strict: with a limit of 100, exactly 100 pins passes and 101 fails.
		/// </summary>
		private bool _is_limit_sch(int pin_count, Data.Project project)
		{
			this._set_limit(project);
			if (pin_count > ApplicationRole.PinsLimitCount)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Either count over its limit trips the result. Callers pass 0 for a count they do not
		/// want tested.
		/// </summary>
		private bool _is_limit_pcb(int pin_count, int layer_count, Data.Project project)
		{
			this._set_limit(project);
			if (pin_count > ApplicationRole.PinsLimitCount)
			{
				return true;
			}
			if (layer_count > ApplicationRole.LayerLimitCount)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Passes an empty ID when there is no project or no header.
		/// </summary>
		private void _set_limit(Data.Project project)
		{
			string userId = string.Empty;
			if (project is not null)
			{
				var header = project.Header;
				if (header is not null)
				{
					userId = header.ID;
				}
			}

			ApplicationRole.SetLimitation(userId);
		}
	}
}
