/*
 * Edits the LTspice simulation settings that are stored as key/value attributes on the project's
 * SpiceEnvironment. The constructor builds a fixed list of six run options and then copies the
 * stored attributes into SimulationCommandSetting and the ground-net rows, which the view binds
 * to. OkCommand validates only the part that matches SelectedRunSpice and lists any problems in a
 * warning dialog. If validation passes, SaveSetting writes every attribute back and tells the
 * project manager when they changed, and then a close message goes out through the messenger. Each
 * loader (ToSpiceSetting…(env)) has a writer (ToSpiceSetting…()) that must use the same keys and
 * value types, or saved values will not load again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Spice;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

/// <summary>
/// A view model whose bindable properties go through the ObservableObject Set helper, so that
/// assigning a property raises a change notification and assigning a backing field does not.
/// </summary>
public class LTspiceDialogViewModel : ObservableObject
{
	#region Private Property

	/// <summary>Messengerインスタンス</summary>
	private Messenger _messenger;

	/// <summary>プロジェクトマネージャインスタンス</summary>
	private IProjectManager _projectManager;

	#endregion

	#region Binding Property

	/// <summary>
	/// Its Key picks which Validate branch OkCommand runs, and SaveSetting stores that Key so the
	/// same option is selected on the next load.
	/// </summary>
	public const string SelectedRunSpicePropertyName = "SelectedRunSpice";
	private AbstractSpiceSetting _selectedRunSpice;
	public AbstractSpiceSetting SelectedRunSpice
	{
		get => _selectedRunSpice;
		set => Set(SelectedRunSpicePropertyName, ref _selectedRunSpice, value);
	}

	public const string SpiceSettingsPropertyName = "SpiceSettings";
	/// <summary>
	/// Filled once by InitializeSpiceSettings with six entries, and never changed after that.
	/// </summary>
	private ObservableCollection<AbstractSpiceSetting> _spiceSettings = new();
	public ObservableCollection<AbstractSpiceSetting> SpiceSettings
	{
		get => _spiceSettings;
		set => Set(SpiceSettingsPropertyName, ref _spiceSettings, value);
	}

	public const string SimulationCommandSettingPropertyName = "SimulationCommandSetting";
	/// <summary>
	/// Null until LoadSetting runs. Both branches there create it with every sub-setting filled
	/// (DcSweep with all three stages), so the validators and writers read its members without null
	/// checks.
	/// </summary>
	private SpiceSimulationCommandSetting _simulationCommandSetting;
	public SpiceSimulationCommandSetting SimulationCommandSetting
	{
		get => _simulationCommandSetting;
		set => Set(SimulationCommandSettingPropertyName, ref _simulationCommandSetting, value);
	}

	public const string SpiceGndNetNamesPropertyName = "SpiceGndNetNames";
	/// <summary>
	/// Ground net rows edited in the dialog. Duplicate names may sit in the list;
	/// ToSpiceGndNetNames drops them on save.
	/// </summary>
	private ObservableCollection<SpiceGndNetName> _spiceGndNetNames = new();
	public ObservableCollection<SpiceGndNetName> SpiceGndNetNames
	{
		get => _spiceGndNetNames;
		set => Set(SpiceGndNetNamesPropertyName, ref _spiceGndNetNames, value);
	}

	public const string SelectedSpiceGndNetNamePropertyName = "SelectedSpiceGndNetName";
	/// <summary>
	/// DelGndCommand can run only while this is non-null, and that command moves the selection
	/// itself after each removal.
	/// </summary>
	private SpiceGndNetName _selectedSpiceGndNetName;
	public SpiceGndNetName SelectedSpiceGndNetName
	{
		get => _selectedSpiceGndNetName;
		set => Set(SelectedSpiceGndNetNamePropertyName, ref _selectedSpiceGndNetName, value);
	}

	#endregion

	#region Relay Command

	private RelayCommand _okCommand;
	/// <summary>
	/// Created on first access and cached. The errors list is filled by Validate and exists only
	/// for this one click.
	/// </summary>
	public RelayCommand OkCommand
		=> _okCommand ??= new(
			() =>
			{
				// プロジェクト設定に結果を格納
				List<string> errors = new();
				// When validation fails, each collected message becomes a warning row in a modal
				// list dialog. The return leaves the dialog open with nothing saved, so the user
				// can correct the fields.
				if (!Validate(errors))
				{
					MessageListDialog messageList = new(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK, MessageCaptionType.Warning)
					{
						TopMessage = System.LM.GetResource(System.LM.Message.MessageListDialog_TopMessage)
					};
					// The message list is reset to a single information column before the rows are
					// added.
					messageList.ResetColumns();
					messageList.AddColumn(System.LM.GetResource("MessageList_INFO"), double.NaN);
					foreach (string message in errors)
					{
						messageList.AddMessage(MessageCaptionType.Warning, message);
					}
					messageList.ShowDialog();
					return;
				}
				// Saving happens before the close message, so the project attributes are already
				// updated by the time the host reacts to Text_Close.
				SaveSetting();
				_messenger.Send(new MessageBase(this, MessageBase.Text_Close));
			},
			() => true
		);

	private RelayCommand _cancelCommand;
	/// <summary>
	/// Sends only the cancel message. No attribute is touched, so edits made in this view model are
	/// dropped together with it.
	/// </summary>
	public RelayCommand CancelCommand
		=> _cancelCommand ??= new(
			() =>
			{
				_messenger.Send(new MessageBase(this, MessageBase.Text_Cancel));
			},
			() => true);

	private RelayCommand _importSettingsCommand;
	public RelayCommand ImportSettingsCommand
		=> _importSettingsCommand ??= new(
			() =>
			{
			});

	private RelayCommand _exportSettingsCommand;
	public RelayCommand ExportSettingsCommand
		=> _exportSettingsCommand ??= new(
			() =>
			{
			});

	private RelayCommand _addGndCommand;
	/// <summary>
	/// New rows always start with the net name "0". Nothing stops the user from adding the same
	/// name twice, because duplicates are dropped later by ToSpiceGndNetNames.
	/// </summary>
	public RelayCommand AddGndCommand
		=> _addGndCommand ??= new(
			() =>
			{
				SpiceGndNetNames.Add(new SpiceGndNetName() { NetName = "0" });
			},
			() => true);

	private RelayCommand<object> _delGndCommand;
	/// <summary>
	/// Takes the selected items as a parameter. Anything that is not an IList&lt;object&gt; is
	/// ignored, and only SpiceGndNetName items in it are removed.
	/// </summary>
	public RelayCommand<object> DelGndCommand
		=> _delGndCommand ??= new(
			(args) =>
			{
				if (args is not IList<object> objs)
					return;
				// ToArray takes a fixed copy first, so the loop does not enumerate args while rows
				// are being removed from the collection it may reflect.
				foreach (var o in objs.ToArray().OfType<SpiceGndNetName>())
				{
					int index = SpiceGndNetNames.IndexOf(o);
					SpiceGndNetNames.RemoveAt(index);
					// After each removal the selection moves to the row just before it. For
					// example, removing index 3 of five rows gives index 2, and row 2 of the
					// remaining four is selected. Removing index 0 gives -1, which is out of
					// range, so the selection is cleared.
					if ((index -= 1).ValidateRange(0, SpiceGndNetNames.Count))
						SelectedSpiceGndNetName = SpiceGndNetNames[index];
					else
						SelectedSpiceGndNetName = null;
				}
			},
			(args) => SelectedSpiceGndNetName != null
		);

	#endregion

	#region Constructor

	/// <summary>
	/// InitializeSpiceSettings must run before LoadSetting, because ToCommonSelectedRunSpice looks
	/// up both its default key and the display name in SpiceSettings.
	/// </summary>
	public LTspiceDialogViewModel(Messenger messenger, IProjectManager project)
	{
		_messenger = messenger;
		_projectManager = project;
		InitializeSpiceSettings();
		LoadSetting();
	}

	#endregion

	#region Private Method

	private void InitializeSpiceSettings()
	{
		// Each Key is the name of a SpiceSimulationTypeIdentify member. Validate turns it back
		// into the enum with SpiceSimulationType.ToEnum, and SaveSetting stores it as the selected
		// run option.
		SpiceSettings.Add(new() { Name = Renrano_.Message(System.LM.String.Dialog_LTspice_RunSpice_Option1), Key = SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeTransient.ToString() });
		SpiceSettings.Add(new() { Name = Renrano_.Message(System.LM.String.Dialog_LTspice_RunSpice_Option2), Key = SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeAcAnalysis.ToString() });
		SpiceSettings.Add(new() { Name = Renrano_.Message(System.LM.String.Dialog_LTspice_RunSpice_Option3), Key = SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcSweep.ToString() });
		SpiceSettings.Add(new() { Name = Renrano_.Message(System.LM.String.Dialog_LTspice_RunSpice_Option4), Key = SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeNoise.ToString() });
		SpiceSettings.Add(new() { Name = Renrano_.Message(System.LM.String.Dialog_LTspice_RunSpice_Option5), Key = SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcTransfer.ToString() });
		SpiceSettings.Add(new() { Name = Renrano_.Message(System.LM.String.Dialog_LTspice_RunSpice_Option6), Key = SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcOpPnt.ToString() });
		// The first entry (transient) is the default. LoadSetting replaces it when a
		// SpiceEnvironment exists.
		SelectedRunSpice = SpiceSettings.First();
	}

	private void LoadSetting()
	{
		// Any missing link in the chain of project manager, Project and SpiceEnvironment sends
		// control to the else branch with empty settings.
		var env = _projectManager?.Project?.SpiceEnvironment;
		if (env != null)
		{
			// Assigned to the backing field, so no change notification fires while the
			// sub-settings are still being filled in. When there is no SpiceEnvironment,
			// SimulationCommandSetting gets empty sub-settings instead.
			_simulationCommandSetting = new();
			// ToCommonSelectedRunSpice returns a new object, not one of the SpiceSettings items,
			// so it matches an entry by Key and Name only, not by reference.
			SelectedRunSpice = ToCommonSelectedRunSpice(env);
			// The getter returns the backing field that was just replaced, so each line below
			// fills in the new object.
			SimulationCommandSetting.Transient = ToSpiceSettingTransient(env);
			SimulationCommandSetting.AcAnalysis = ToSpiceSettingAcAnalysis(env);
			SimulationCommandSetting.DcOpPnt = ToSpiceSettingDcOpPnt(env);
			SimulationCommandSetting.Noise = ToSpiceSettingNoise(env);
			SimulationCommandSetting.DcSweep = ToSpiceSettingDcSweep(env);
			SimulationCommandSetting.DcTransfer = ToSpiceSettingDcTransfer(env);
			SimulationCommandSetting.Option = ToSpiceSettingOption(env);

			// The constructor has only just created this collection, so the Clear matters only if
			// LoadSetting is ever called again.
			SpiceGndNetNames.Clear();
			SpiceGndNetNames.AddRange(ToSpiceGndNetNames(env));
		}
		else
		{
			// Without an environment every sub-setting is still created empty, and the ground list
			// stays empty. DcSweep's three stages are built here because the validators and
			// writers read First, Second and Third directly.
			_simulationCommandSetting = new()
			{
				Transient = new(),
				AcAnalysis = new(),
				DcOpPnt = new(),
				Noise = new(),
				DcSweep = new() { First = new(), Second = new(), Third = new() },
				DcTransfer = new(),
				Option = new()
			};
		}
	}

	/// <summary>
	/// Runs only after Validate has passed. Without an environment nothing is written, yet
	/// OkCommand still sends the close message.
	/// </summary>
	private void SaveSetting()
	{
		var env = _projectManager?.Project?.SpiceEnvironment;
		if (env == null)
			return;
		// Snapshot of every attribute as "Key: Value" text before the rewrite, so the result can
		// be compared with it below.
		var current = new System.Collections.Generic.HashSet<string>(env.Attribute.Select(o => $"{o.Key}: {o.Value}"));
		env.ClearSpiceAttribute();
		// Every section is written, not just the selected run type. Values typed for other
		// analysis types therefore survive a switch of SelectedRunSpice.
		env.Attribute.AddRange(ToCommonSettingAttribute());
		env.Attribute.AddRange(ToSpiceSettingTransient());
		env.Attribute.AddRange(ToSpiceSettingAcAnalysis());
		env.Attribute.AddRange(ToSpiceSettingDcOpPnt());
		env.Attribute.AddRange(ToSpiceSettingNoise());
		env.Attribute.AddRange(ToSpiceSettingDcSweep());
		env.Attribute.AddRange(ToSpiceSettingDcTransfer());
		env.Attribute.AddRange(ToSpiceSettingOption());
		env.Attribute.AddRange(ToSpiceGndNetNames());
		var update = new System.Collections.Generic.HashSet<string>(env.Attribute.Select(o => $"{o.Key}: {o.Value}"));
		// Only when the before and after snapshots differ is the project manager told that the
		// SpiceEnvironment setting changed.
		if (!current.SequenceEqual(update))
		{
			// 変更されている
			_projectManager.AddSettingAs(null, typeof(SpiceEnvironment).FullName, true);
		}
	}

	/// <summary>
	/// Checks only the analysis type picked in SelectedRunSpice; the other sections are saved
	/// without being checked. A key that ToEnum maps to none of the six cases hits the default
	/// branch, which breaks into the debugger through the utility and returns false without adding
	/// a message.
	/// </summary>
	private bool Validate(List<string> errors)
	{
		switch (SpiceSimulationType.ToEnum(SelectedRunSpice.Key))
		{
			case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeTransient:
				return ValidateTransient(errors);
			case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeAcAnalysis:
				return ValidateAcAnalysis(errors);
			case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcSweep:
				return ValidateDcSweep(errors);
			case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeNoise:
				return ValidateNoise(errors);
			case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcTransfer:
				return ValidateDcTransfer(errors);
			case SpiceSimulationType.SpiceSimulationTypeIdentify.SpiceSimulationTypeDcOpPnt:
				return ValidateDcOpPnt(errors);
			default:
				Renrano.Utility.Debug.Setting.Break();
				return false;
		}
	}

	/// <summary>
	/// Only TStop is required. TStart, TStep and the flags may stay empty.
	/// </summary>
	private bool ValidateTransient(List<string> errors)
	{
		if (SimulationCommandSetting.Transient.TStop.IsEmpty())
		{
			errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_LinearAnalysis2_TStop)));
			return false;
		}
		return true;
	}

	/// <summary>
	/// A List sweep needs at least one of NPoints, StartFreq and StopFreq, and all three missing
	/// produce one combined message. Any other defined type needs each of the three and reports
	/// each missing one on its own. For example, Decade with only NPoints set gives two messages.
	/// </summary>
	private bool ValidateAcAnalysis(List<string> errors)
	{
		var isValid = true;
		var type = SpiceSimulationSweepType.ToEnum(SimulationCommandSetting.AcAnalysis.Type);
		// A type that resolves to Undefined is reported as not selected, and the check stops there
		// without looking at the other fields.
		if (type == SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined)
		{
			errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_AcAnalysis2_Type)));
			return false;
		}
		if (type == SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List)
		{
			// StartFreq and StopFreq are checked before NPoints, but the error is raised only when
			// all three are empty.
			if (SimulationCommandSetting.AcAnalysis.StartFreq.IsEmpty() && SimulationCommandSetting.AcAnalysis.StopFreq.IsEmpty())
			{
				if (SimulationCommandSetting.AcAnalysis.NPoints.IsEmpty())
				{
					errors.Add(String_.F(Renrano_.Message(System.LM.String.Message_Dialog_LTspice_Error2), System.LM.GetResource(System.LM.Message.Dialog_LTspice_AcAnalysis2_Type), System.LM.GetResource(System.LM.Message.Dialog_LTspice_AcAnalysis2_NumberofPoints), System.LM.GetResource(System.LM.Message.Dialog_LTspice_AcAnalysis2_StartFreq)));
					isValid = false;
				}
			}
		}
		else
		{
			if (SimulationCommandSetting.AcAnalysis.NPoints.IsEmpty())
			{
				errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_AcAnalysis2_NumberofPoints)));
				isValid = false;
			}
			if (SimulationCommandSetting.AcAnalysis.StartFreq.IsEmpty())
			{
				errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_AcAnalysis2_StartFreq)));
				isValid = false;
			}
			if (SimulationCommandSetting.AcAnalysis.StopFreq.IsEmpty())
			{
				errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_AcAnalysis2_StopFreq)));
				isValid = false;
			}
		}
		return isValid;
	}

	/// <summary>
	/// At least one of the three stages needs a source, and all three empty give one message and an
	/// immediate false. A stage with an empty source is skipped. For example, an empty first stage
	/// with a filled second stage checks only the second.
	/// </summary>
	private bool ValidateDcSweep(List<string> errors)
	{
		var isValid = true;
		if (SimulationCommandSetting.DcSweep.First.Source.IsEmpty())
		{
			// 全てのソースが未選択の場合はアラート
			if (SimulationCommandSetting.DcSweep.Second.Source.IsEmpty() && SimulationCommandSetting.DcSweep.Third.Source.IsEmpty())
			{
				errors.Add(String_.F(Renrano_.Message(System.LM.String.Message_Dialog_LTspice_Error2), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep1) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Source), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep2) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Source), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep3) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Source)));
				return false;
			}
		}
		else
		{
			var type = SpiceSimulationSweepType.ToEnum(SimulationCommandSetting.DcSweep.First.Type);
			if (type == SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined)
			{
				errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep1) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Type)));
				isValid = false;
			}
			else
			{
				// Decade, Octave and Linear need Start and Stop, and Incr is not checked. List
				// needs at least one of Start, Stop and Incr. Any other defined type adds no
				// check.
				switch (type)
				{
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Decade:
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Octave:
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Linear:
						if (SimulationCommandSetting.DcSweep.First.Start.IsEmpty())
						{
							errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep1) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Start)));
							isValid = false;
						}
						if (SimulationCommandSetting.DcSweep.First.Stop.IsEmpty())
						{
							errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep1) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Stop)));
							isValid = false;
						}
						break;
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List:
						if (SimulationCommandSetting.DcSweep.First.Start.IsEmpty() && SimulationCommandSetting.DcSweep.First.Stop.IsEmpty() && SimulationCommandSetting.DcSweep.First.Incr.IsEmpty())
						{
							errors.Add(String_.F(Renrano_.Message(System.LM.String.Message_Dialog_LTspice_Error2), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep1) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Start), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep1) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Stop), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep1) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Incr)));
							isValid = false;
						}
						break;
				}
			}
		}
		// The second stage uses the same rules as the first: a type is required, and then the
		// Start/Stop or List checks follow.
		if (!SimulationCommandSetting.DcSweep.Second.Source.IsEmpty())
		{
			var type = SpiceSimulationSweepType.ToEnum(SimulationCommandSetting.DcSweep.Second.Type);
			if (type == SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined)
			{
				errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep2) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Type)));
				isValid = false;
			}
			else
			{
				switch (type)
				{
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Decade:
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Octave:
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Linear:
						if (SimulationCommandSetting.DcSweep.Second.Start.IsEmpty())
						{
							errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep2) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Start)));
							isValid = false;
						}
						if (SimulationCommandSetting.DcSweep.Second.Stop.IsEmpty())
						{
							errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep2) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Stop)));
							isValid = false;
						}
						break;
					case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List:
						if (SimulationCommandSetting.DcSweep.Second.Start.IsEmpty() && SimulationCommandSetting.DcSweep.Second.Stop.IsEmpty() && SimulationCommandSetting.DcSweep.Second.Incr.IsEmpty())
						{
							errors.Add(String_.F(Renrano_.Message(System.LM.String.Message_Dialog_LTspice_Error2), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep2) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Start), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep2) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Stop), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep2) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Incr)));
							isValid = false;
						}
						break;
				}
			}
		}
		// The third stage returns false straight away on an undefined type, and earlier messages
		// are kept. For any type other than List, Start and Stop are both required.
		if (!SimulationCommandSetting.DcSweep.Third.Source.IsEmpty())
		{
			var type = SpiceSimulationSweepType.ToEnum(SimulationCommandSetting.DcSweep.Third.Type);
			if (type == SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined)
			{
				errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep3) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Type)));
				return false;
			}
			if (type == SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List)
			{
				if (SimulationCommandSetting.DcSweep.Third.Start.IsEmpty() && SimulationCommandSetting.DcSweep.Third.Stop.IsEmpty())
				{
					if (SimulationCommandSetting.DcSweep.Third.Incr.IsEmpty())
					{
						errors.Add(String_.F(Renrano_.Message(System.LM.String.Message_Dialog_LTspice_Error2), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep3) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Start), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep3) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Stop), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep3) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Incr)));
						isValid = false;
					}
				}
			}
			else
			{
				if (SimulationCommandSetting.DcSweep.Third.Start.IsEmpty())
				{
					errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep3) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Start)));
					isValid = false;
				}
				if (SimulationCommandSetting.DcSweep.Third.Stop.IsEmpty())
				{
					errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep3) + System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCsweep_Stop)));
					isValid = false;
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// Output and Input are checked before the type, so an undefined type still returns with their
	/// messages included.
	/// </summary>
	private bool ValidateNoise(List<string> errors)
	{
		var isValid = true;
		if (SimulationCommandSetting.Noise.Output.IsEmpty())
		{
			errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_Output)));
			isValid = false;
		}
		if (SimulationCommandSetting.Noise.Input.IsEmpty())
		{
			errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_Input)));
			isValid = false;
		}
		var type = SpiceSimulationSweepType.ToEnum(SimulationCommandSetting.Noise.Type);
		if (type == SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Undefined)
		{
			errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_Type)));
			return false;
		}
		else
		{
			switch (type)
			{
				case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Decade:
				case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Octave:
				case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.Linear:
					if (SimulationCommandSetting.Noise.Points.IsEmpty())
					{
						errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_Points)));
						isValid = false;
					}
					if (SimulationCommandSetting.Noise.StartFreq.IsEmpty())
					{
						errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_StartFreq)));
						isValid = false;
					}
					if (SimulationCommandSetting.Noise.EndFreq.IsEmpty())
					{
						errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_EndFreq)));
						isValid = false;
					}
					break;
				case SpiceSimulationSweepType.SpiceSimulationSweepTypeIdentify.List:
					// Like AC List: one combined message only when Points, StartFreq and EndFreq
					// are all empty.
					if (SimulationCommandSetting.Noise.StartFreq.IsEmpty() && SimulationCommandSetting.Noise.EndFreq.IsEmpty())
					{
						if (SimulationCommandSetting.Noise.Points.IsEmpty())
						{
							errors.Add(String_.F(Renrano_.Message(System.LM.String.Message_Dialog_LTspice_Error2), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_Points), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_StartFreq), System.LM.GetResource(System.LM.Message.Dialog_LTspice_Noise_EndFreq)));
							isValid = false;
						}
					}
					break;
			}
		}
		return isValid;
	}

	/// <summary>
	/// The operating point option has no fields of its own, so it always passes and adds no
	/// message.
	/// </summary>
	private bool ValidateDcOpPnt(List<string> errors)
	{
		var isValid = true;
		return isValid;
	}

	/// <summary>
	/// Both the output and the source must be set, and each missing one gets its own message.
	/// </summary>
	private bool ValidateDcTransfer(List<string> errors)
	{
		var isValid = true;
		if (SimulationCommandSetting.DcTransfer.Out.IsEmpty())
		{
			errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCtransfer_Out)));
			isValid = false;
		}
		if (SimulationCommandSetting.DcTransfer.Source.IsEmpty())
		{
			errors.Add(String_.F(Renrano_.Message(System.LM.String.Dialog_LTspice_NoSelectedSetting), System.LM.GetResource(System.LM.Message.Dialog_LTspice_DCtransfer_Source)));
			isValid = false;
		}
		return isValid;
	}

	/// <summary>
	/// The key comes from the stored attribute. A missing or non-string value falls back to the
	/// first option's key. The name stays the first option's name unless an entry with that key is
	/// found. For example, a stored SpiceSimulationTypeNoise key picks the name of the fourth
	/// entry.
	/// </summary>
	private AbstractSpiceSetting ToCommonSelectedRunSpice(SpiceEnvironment item)
	{
		var key = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeCommonSelectedRunSpice)?.Value.GetValue() as string ?? SpiceSettings.FirstOrDefault()?.Key;
		var name = SpiceSettings.FirstOrDefault()?.Name;
		foreach (var o in SpiceSettings)
		{
			if (o.Key == key)
			{
				name = o.Name;
				break;
			}
		}
		return new() { Key = key, Name = name };
	}

	/// <summary>
	/// String fields stay null when their attribute is missing or not a string. The five flags use
	/// "as bool?" and default to false, which matches the "bool" values ToSpiceBoolValue writes.
	/// </summary>
	private SpiceSettingTransient ToSpiceSettingTransient(SpiceEnvironment item)
	{
		var Transient_Tstop = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStop)?.Value.GetValue() as string;
		var Transient_Tstart = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStart)?.Value.GetValue() as string;
		var Transient_Tstep = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStep)?.Value.GetValue() as string;
		var Transient_StartUp = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientStartUp)?.Value.GetValue() as bool? ?? false;
		var Transient_Steady = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientSteady)?.Value.GetValue() as bool? ?? false;
		var Transient_NoDiscard = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientNoDiscard)?.Value.GetValue() as bool? ?? false;
		var Transient_Step = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientStep)?.Value.GetValue() as bool? ?? false;
		var Transient_UIC = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientUIC)?.Value.GetValue() as bool? ?? false;
		return new()
		{
			TStop = Transient_Tstop,
			TStart = Transient_Tstart,
			TStep = Transient_Tstep,
			StartUp = Transient_StartUp,
			Steady = Transient_Steady,
			NoDiscard = Transient_NoDiscard,
			Step = Transient_Step,
			UIC = Transient_UIC
		};
	}

	/// <summary>
	/// All four fields load as strings. Type is kept as text and turned into an enum only during
	/// validation.
	/// </summary>
	private SpiceSettingAcAnalysis ToSpiceSettingAcAnalysis(SpiceEnvironment item)
	{
		var AcAnalysis_Type = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisType)?.Value.GetValue() as string;
		var AcAnalysis_NPoints = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisNPoints)?.Value.GetValue() as string;
		var AcAnalysis_StartFreq = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisStartFreq)?.Value.GetValue() as string;
		var AcAnalysis_StopFreq = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisStopFreq)?.Value.GetValue() as string;
		return new()
		{
			Type = AcAnalysis_Type,
			NPoints = AcAnalysis_NPoints,
			StartFreq = AcAnalysis_StartFreq,
			StopFreq = AcAnalysis_StopFreq,
		};
	}

	/// <summary>
	/// Nothing is stored for the operating point option, so an empty object is enough. It pairs
	/// with the writer that yields no attributes.
	/// </summary>
	private SpiceSettingDcOpPnt ToSpiceSettingDcOpPnt(SpiceEnvironment item)
	{
		return new();
	}

	/// <summary>
	/// Six string fields. A missing attribute gives null, which the validators treat as empty.
	/// </summary>
	private SpiceSettingNoise ToSpiceSettingNoise(SpiceEnvironment item)
	{
		var Noise_Output = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseOutput)?.Value.GetValue() as string;
		var Noise_Input = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseInput)?.Value.GetValue() as string;
		var Noise_Type = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseType)?.Value.GetValue() as string;
		var Noise_Points = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoisePoints)?.Value.GetValue() as string;
		var Noise_StartFreq = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseStartFreq)?.Value.GetValue() as string;
		var Noise_EndFreq = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseEndFreq)?.Value.GetValue() as string;
		return new()
		{
			Output = Noise_Output,
			Input = Noise_Input,
			Type = Noise_Type,
			Points = Noise_Points,
			StartFreq = Noise_StartFreq,
			EndFreq = Noise_EndFreq,
		};
	}

	/// <summary>
	/// Reads fifteen attributes, five for each of the three stages, and always builds all three
	/// stage objects, even when none of their attributes are stored.
	/// </summary>
	private SpiceSettingDcSweep ToSpiceSettingDcSweep(SpiceEnvironment item)
	{
		var DcSweep_Source = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstSource)?.Value.GetValue() as string;
		var DcSweep_Type = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstType)?.Value.GetValue() as string;
		var DcSweep_Start = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstStart)?.Value.GetValue() as string;
		var DcSweep_Stop = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstStop)?.Value.GetValue() as string;
		var DcSweep_Incr = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstIncr)?.Value.GetValue() as string;
		var DcSweep_Source2 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondSource)?.Value.GetValue() as string;
		var DcSweep_Type2 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondType)?.Value.GetValue() as string;
		var DcSweep_Start2 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondStart)?.Value.GetValue() as string;
		var DcSweep_Stop2 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondStop)?.Value.GetValue() as string;
		var DcSweep_Incr2 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondIncr)?.Value.GetValue() as string;
		var DcSweep_Source3 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdSource)?.Value.GetValue() as string;
		var DcSweep_Type3 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdType)?.Value.GetValue() as string;
		var DcSweep_Start3 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdStart)?.Value.GetValue() as string;
		var DcSweep_Stop3 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdStop)?.Value.GetValue() as string;
		var DcSweep_Incr3 = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdIncr)?.Value.GetValue() as string;
		return new()
		{
			First = new() { Source = DcSweep_Source, Type = DcSweep_Type, Start = DcSweep_Start, Stop = DcSweep_Stop, Incr = DcSweep_Incr },
			Second = new() { Source = DcSweep_Source2, Type = DcSweep_Type2, Start = DcSweep_Start2, Stop = DcSweep_Stop2, Incr = DcSweep_Incr2 },
			Third = new() { Source = DcSweep_Source3, Type = DcSweep_Type3, Start = DcSweep_Start3, Stop = DcSweep_Stop3, Incr = DcSweep_Incr3 }
		};
	}

	/// <summary>
	/// Both fields come back null when nothing is stored.
	/// </summary>
	private SpiceSettingDcTransfer ToSpiceSettingDcTransfer(SpiceEnvironment item)
	{
		var DcTransfer_Out = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcTransferOut)?.Value.GetValue() as string;
		var DcTransfer_Source = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcTransferSource)?.Value.GetValue() as string;
		return new()
		{
			Out = DcTransfer_Out,
			Source = DcTransfer_Source
		};
	}

	/// <summary>
	/// The single option attribute becomes OptionText, or null when it is absent.
	/// </summary>
	private SpiceSettingOption ToSpiceSettingOption(SpiceEnvironment item)
	{
		var Option_Option = item.GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeOption)?.Value.GetValue() as string;
		return new()
		{
			OptionText = Option_Option
		};
	}

	/// <summary>
	/// Reads SpiceAttributeGndSettingNetName_0, SpiceAttributeGndSettingNetName_1, … and stops at the first missing index. A gap
	/// would hide every name after it. The writer numbers its entries without gaps, which keeps
	/// them all readable.
	/// </summary>
	private IEnumerable<SpiceGndNetName> ToSpiceGndNetNames(SpiceEnvironment item)
	{
		// The loop has no end condition of its own and ends only at the yield break on the first
		// missing index.
		for (var i = 0; ; ++i)
		{
			var value = item.GetVariableSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, i);
			if (value == null)
				yield break;
			// A value that is not a string still yields a row, with a null NetName.
			var name = value?.Value.GetValue() as string;
			yield return new() { NetName = name };
		}
	}

	/// <summary>
	/// SelectedRunSpice is always set by the time this runs (the constructor sets it), and only its
	/// Key is stored.
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToCommonSettingAttribute()
	{
		AbstractSpiceSetting s = SelectedRunSpice;
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeCommonSelectedRunSpice, ToSpiceStringValue(s.Key));
	}

	/// <summary>
	/// Text fields are stored with the "string" value type and flags with the "bool" value type,
	/// matching the casts in the loader above.
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToSpiceSettingTransient()
	{
		var data = SimulationCommandSetting.Transient;
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStop, ToSpiceStringValue(data.TStop));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStart, ToSpiceStringValue(data.TStart));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientTStep, ToSpiceStringValue(data.TStep));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientStartUp, ToSpiceBoolValue(data.StartUp));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientSteady, ToSpiceBoolValue(data.Steady));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientNoDiscard, ToSpiceBoolValue(data.NoDiscard));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientStep, ToSpiceBoolValue(data.Step));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeTransientUIC, ToSpiceBoolValue(data.UIC));
	}

	private IEnumerable<SpiceSettingAttribute> ToSpiceSettingAcAnalysis()
	{
		var data = SimulationCommandSetting.AcAnalysis;
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisType, ToSpiceStringValue(data.Type));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisNPoints, ToSpiceStringValue(data.NPoints));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisStartFreq, ToSpiceStringValue(data.StartFreq));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeAcAnalysisStopFreq, ToSpiceStringValue(data.StopFreq));
	}

	/// <summary>
	/// Writes nothing, in line with the empty operating point setting.
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToSpiceSettingDcOpPnt()
	{
		yield break;
	}

	/// <summary>
	/// All six fields are written, including null ones, so an emptied field replaces the earlier
	/// value instead of keeping it.
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToSpiceSettingNoise()
	{
		var data = SimulationCommandSetting.Noise;
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseOutput, ToSpiceStringValue(data.Output));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseInput, ToSpiceStringValue(data.Input));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseType, ToSpiceStringValue(data.Type));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoisePoints, ToSpiceStringValue(data.Points));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseStartFreq, ToSpiceStringValue(data.StartFreq));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeNoiseEndFreq, ToSpiceStringValue(data.EndFreq));
	}

	/// <summary>
	/// All fifteen stage attributes are written on every save, even for stages with no source.
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToSpiceSettingDcSweep()
	{
		var data = SimulationCommandSetting.DcSweep;
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstSource, ToSpiceStringValue(data.First.Source));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstType, ToSpiceStringValue(data.First.Type));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstStart, ToSpiceStringValue(data.First.Start));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstStop, ToSpiceStringValue(data.First.Stop));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepFirstIncr, ToSpiceStringValue(data.First.Incr));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondSource, ToSpiceStringValue(data.Second.Source));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondType, ToSpiceStringValue(data.Second.Type));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondStart, ToSpiceStringValue(data.Second.Start));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondStop, ToSpiceStringValue(data.Second.Stop));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepSecondIncr, ToSpiceStringValue(data.Second.Incr));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdSource, ToSpiceStringValue(data.Third.Source));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdType, ToSpiceStringValue(data.Third.Type));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdStart, ToSpiceStringValue(data.Third.Start));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdStop, ToSpiceStringValue(data.Third.Stop));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcSweepThirdIncr, ToSpiceStringValue(data.Third.Incr));
	}

	/// <summary>
	/// Writes the output and the source, each as a string value.
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToSpiceSettingDcTransfer()
	{
		var data = SimulationCommandSetting.DcTransfer;
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcTransferOut, ToSpiceStringValue(data.Out));
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeDcTransferSource, ToSpiceStringValue(data.Source));
	}

	/// <summary>
	/// The option text is written as one string attribute, or null when it is empty.
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToSpiceSettingOption()
	{
		var data = SimulationCommandSetting.Option;
		yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeOption, ToSpiceStringValue(data.OptionText));
	}

	/// <summary>
	/// Duplicate names are skipped, and only the ones kept consume an index. For example, the rows
	/// "0", "GND", "0" are stored as SpiceAttributeGndSettingNetName_0 = "0" and SpiceAttributeGndSettingNetName_1 = "GND".
	/// </summary>
	private IEnumerable<SpiceSettingAttribute> ToSpiceGndNetNames()
	{
		// i counts only the names that are kept, so the stored indexes run 0, 1, 2 … without gaps,
		// which is what the loader needs.
		var i = 0;
		var registered = new HashSet<string>();
		foreach (SpiceGndNetName netName in SpiceGndNetNames)
		{
			// HashSet.Add returns false for a name it already holds. A null name can also be kept
			// once.
			if (!registered.Add(netName.NetName))
				continue;
			yield return ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, i++, ToSpiceStringValue(netName.NetName));
		}
	}

	/// <summary>
	/// The key text is the enum member's name, for example SpiceAttributeTransientTStop.
	/// </summary>
	private SpiceSettingAttribute ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey key, SettingSpiceValue value)
	{
		return new()
		{
			Key = key.ToString(),
			Value = value
		};
	}

	/// <summary>
	/// The key is the enum name, an underscore and the index, for example SpiceAttributeGndSettingNetName and 2 give
	/// "SpiceAttributeGndSettingNetName_2". This must match what GetVariableSpiceAttribute looks up on load.
	/// </summary>
	private SpiceSettingAttribute ToSpiceSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey key, int index, SettingSpiceValue value)
	{
		return new()
		{
			Key = $"{key}_{index}",
			Value = value
		};
	}

	/// <summary>
	/// The value type is the text "string", and null strings are stored as they are. The loader
	/// reads the value back with an "as string" cast.
	/// </summary>
	private SettingSpiceValue ToSpiceStringValue(string value)
	{
		// The nested initializer sets StringValue on the Value object that SettingSpiceValue
		// already holds, rather than assigning a new Value.
		return new()
		{
			ValueType = "string",
			Value = { StringValue = value }
		};
	}

	/// <summary>
	/// Flags are stored with the value type "bool". The loader reads them back with "as bool?" and
	/// falls back to false.
	/// </summary>
	private static SettingSpiceValue ToSpiceBoolValue(bool value)
	{
		// As in ToSpiceStringValue, BooleanValue is set on the existing Value object.
		return new()
		{
			ValueType = "bool",
			Value = { BooleanValue = value }
		};
	}

	#endregion
}
