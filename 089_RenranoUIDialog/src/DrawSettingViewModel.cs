/*
 * Exposes one drawing-settings config object as a set of bindable reactive properties and two
 * commands for choosing or resetting the LTspice model reference folder. The constructor stores
 * the config, copies each config value into its matching property, and then subscribes a
 * write-back to each property, so every later change made from the UI is written straight into the
 * config. The order matters: subscribing before copying would make each subscription emit its
 * default value (false, 0, null) into the config and wipe the stored settings before they were
 * read. The two commands only change LTspiceModelReferencePath, and that change reaches the config
 * through the same write-back.
 */
using Renrano.Data.Serialize.Config;
using Renrano.UserControlLibrary;
using Renrano.Utility.Dialog;
using Renrano.Utility;
using System;
using System.IO;
using Reactive.Bindings;
using Renrano.Data.Spice;
using DialogResult = System.Windows.Forms.DialogResult;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;

internal sealed class DrawSettingViewModel : AbstractReactivePropertyViewModel
{
	private ReactiveProperty<bool> _prefixProjectNameToSheetName;

	private ReactiveProperty<bool> _isAllowDragObjectApproachPinPoint;

	private ReactiveProperty<bool> _isSnapToObject;

	private ReactiveProperty<bool> _isAllowDragObject;

	private ReactiveProperty<bool> _canEditPin;

	private ReactiveProperty<bool> _canEditPinName;

	private ReactiveProperty<bool> _swapDuplicateReference;

	private ReactiveProperty<bool> _isCrossProbe;

	private ReactiveProperty<int> _activetedMoveDistance;

	private ReactiveProperty<DrawSettingConfig.CursorVisualTypes> _cursorVisualType;

	private ReactiveProperty<DrawSettingConfig.CursorTypes> _cursorType;

	private ReactiveProperty<string> _ltspiceModelReferencePath;

	private ReactiveProperty<bool> _holdPanningScale;

	private ReactiveCommand _settingLTspiceModelReferenceCommand;

	private ReactiveCommand _removeLTspiceModelReferenceCommand;

	/// <summary>
	/// The config is edited in place by the subscriptions, so there is no separate apply step here:
	/// a value typed into the dialog is already in this object.
	/// </summary>
	private DrawSettingConfig _model;

	public ReactiveProperty<bool> PrefixProjectNameToSheetName
	{
		get
		{
			return _prefixProjectNameToSheetName;
		}
		private set
		{
			_prefixProjectNameToSheetName = value;
		}
	}

	public ReactiveProperty<bool> IsAllowDragObjectApproachPinPoint
	{
		get
		{
			return _isAllowDragObjectApproachPinPoint;
		}
		private set
		{
			_isAllowDragObjectApproachPinPoint = value;
		}
	}

	public ReactiveProperty<bool> IsSnapToObject
	{
		get
		{
			return _isSnapToObject;
		}
		private set
		{
			_isSnapToObject = value;
		}
	}

	public ReactiveProperty<bool> IsAllowDragObject
	{
		get
		{
			return _isAllowDragObject;
		}
		private set
		{
			_isAllowDragObject = value;
		}
	}

	public ReactiveProperty<bool> CanEditPin
	{
		get
		{
			return _canEditPin;
		}
		private set
		{
			_canEditPin = value;
		}
	}

	public ReactiveProperty<bool> CanEditPinName
	{
		get
		{
			return _canEditPinName;
		}
		private set
		{
			_canEditPinName = value;
		}
	}

	public ReactiveProperty<bool> SwapDuplicateReference
	{
		get
		{
			return _swapDuplicateReference;
		}
		private set
		{
			_swapDuplicateReference = value;
		}
	}

	public ReactiveProperty<bool> IsCrossProbe
	{
		get
		{
			return _isCrossProbe;
		}
		private set
		{
			_isCrossProbe = value;
		}
	}

	public ReactiveProperty<int> ActivetedMoveDistance
	{
		get
		{
			return _activetedMoveDistance;
		}
		private set
		{
			_activetedMoveDistance = value;
		}
	}

	public ReactiveProperty<DrawSettingConfig.CursorVisualTypes> CursorVisualType
	{
		get
		{
			return _cursorVisualType;
		}
		private set
		{
			_cursorVisualType = value;
		}
	}

	public ReactiveProperty<DrawSettingConfig.CursorTypes> CursorType
	{
		get
		{
			return _cursorType;
		}
		private set
		{
			_cursorType = value;
		}
	}

	public ReactiveProperty<string> LTspiceModelReferencePath
	{
		get
		{
			return _ltspiceModelReferencePath;
		}
		private set
		{
			_ltspiceModelReferencePath = value;
		}
	}

	public ReactiveProperty<bool> HoldPanningScale
	{
		get
		{
			return _holdPanningScale;
		}
		private set
		{
			_holdPanningScale = value;
		}
	}

	public ReactiveCommand SettingLTspiceModelReferenceCommand
	{
		get
		{
			return _settingLTspiceModelReferenceCommand;
		}
		private set
		{
			_settingLTspiceModelReferenceCommand = value;
		}
	}

	public ReactiveCommand RemoveLTspiceModelReferenceCommand
	{
		get
		{
			return _removeLTspiceModelReferenceCommand;
		}
		private set
		{
			_removeLTspiceModelReferenceCommand = value;
		}
	}

	/// <summary>
	/// _initialize_property and _subscribe dereference the properties and commands, so
	/// _create_property and _create_command must have created them before this body runs.
	/// </summary>
	internal DrawSettingViewModel(DrawSettingConfig model)
	{
		_model = model;
		// Copies the config into the properties while nothing is subscribed yet. The later
		// subscriptions then emit these same values back, which leaves the config unchanged.
		_initialize_property();
		_subscribe();
	}

	protected override void _create_command()
	{
		// Each command is registered with _cd through AddTo, as are the properties below.
		SettingLTspiceModelReferenceCommand = new ReactiveCommand().AddTo(_cd);
		RemoveLTspiceModelReferenceCommand = new ReactiveCommand().AddTo(_cd);
	}

	protected override void _create_property()
	{
		PrefixProjectNameToSheetName = new ReactiveProperty<bool>().AddTo(_cd);
		IsAllowDragObjectApproachPinPoint = new ReactiveProperty<bool>().AddTo(_cd);
		IsSnapToObject = new ReactiveProperty<bool>().AddTo(_cd);
		IsAllowDragObject = new ReactiveProperty<bool>().AddTo(_cd);
		CanEditPin = new ReactiveProperty<bool>().AddTo(_cd);
		CanEditPinName = new ReactiveProperty<bool>().AddTo(_cd);
		SwapDuplicateReference = new ReactiveProperty<bool>().AddTo(_cd);
		IsCrossProbe = new ReactiveProperty<bool>().AddTo(_cd);
		ActivetedMoveDistance = new ReactiveProperty<int>().AddTo(_cd);
		CursorVisualType = new ReactiveProperty<DrawSettingConfig.CursorVisualTypes>().AddTo(_cd);
		CursorType = new ReactiveProperty<DrawSettingConfig.CursorTypes>().AddTo(_cd);
		LTspiceModelReferencePath = new ReactiveProperty<string>().AddTo(_cd);
		HoldPanningScale = new ReactiveProperty<bool>().AddTo(_cd);
	}

	private void _initialize_property()
	{
		PrefixProjectNameToSheetName.Value = _model.PrefixProjectNameToSheetName;
		IsAllowDragObjectApproachPinPoint.Value = _model.IsAllowDragObjectApproachPinPoint;
		IsSnapToObject.Value = _model.IsSnapToObject;
		IsAllowDragObject.Value = _model.IsAllowDragObject;
		CanEditPin.Value = _model.CanEditPin;
		CanEditPinName.Value = _model.CanEditPinName;
		SwapDuplicateReference.Value = _model.SwapDuplicateReference;
		IsCrossProbe.Value = _model.IsCrossProbe;
		ActivetedMoveDistance.Value = _model.ActivetedMoveDistance;
		CursorVisualType.Value = _model.CursorVisualType;
		CursorType.Value = _model.CursorType;
		LTspiceModelReferencePath.Value = _model.LTspiceModelReferencePath;
		HoldPanningScale.Value = _model.HoldPanningScale;
	}

	/// <summary>
	/// ReactiveProperty emits its current value on Subscribe, so each handler runs once at once,
	/// writing back the value just loaded from the config.
	/// </summary>
	private void _subscribe()
	{
		PrefixProjectNameToSheetName.Subscribe(delegate(bool value)
		{
			_model.PrefixProjectNameToSheetName = value;
		});
		IsAllowDragObjectApproachPinPoint.Subscribe(delegate(bool value)
		{
			_model.IsAllowDragObjectApproachPinPoint = value;
		});
		IsSnapToObject.Subscribe(delegate(bool value)
		{
			_model.IsSnapToObject = value;
		});
		IsAllowDragObject.Subscribe(delegate(bool value)
		{
			_model.IsAllowDragObject = value;
		});
		CanEditPin.Subscribe(delegate(bool value)
		{
			_model.CanEditPin = value;
		});
		CanEditPinName.Subscribe(delegate(bool value)
		{
			_model.CanEditPinName = value;
		});
		SwapDuplicateReference.Subscribe(delegate(bool value)
		{
			_model.SwapDuplicateReference = value;
		});
		IsCrossProbe.Subscribe(delegate(bool value)
		{
			_model.IsCrossProbe = value;
		});
		// Any int is passed to the config unchanged; no range check is applied at this point.
		ActivetedMoveDistance.Subscribe(delegate(int value)
		{
			_model.ActivetedMoveDistance = value;
		});
		CursorVisualType.Subscribe(delegate(DrawSettingConfig.CursorVisualTypes value)
		{
			_model.CursorVisualType = value;
		});
		CursorType.Subscribe(delegate(DrawSettingConfig.CursorTypes value)
		{
			_model.CursorType = value;
		});
		LTspiceModelReferencePath.Subscribe(delegate(string value)
		{
			_model.LTspiceModelReferencePath = value;
		});
		HoldPanningScale.Subscribe(delegate(bool value)
		{
			_model.HoldPanningScale = value;
		});
		// The command handlers take no argument and work only through LTspiceModelReferencePath.
		SettingLTspiceModelReferenceCommand.Subscribe(_event_setting_ltspiace_model);
		RemoveLTspiceModelReferenceCommand.Subscribe(_event_remove_ltspiace_mode);
	}

	/// <summary>
	/// Lets the user browse for a folder. A chosen folder becomes the new
	/// LTspiceModelReferencePath, and the write-back subscription stores it in the config.
	/// </summary>
	private void _event_setting_ltspiace_model()
	{
		try
		{
			using (FileDialog.OperationFileDialog opeDialog = FileDialog.CreateFolderBrowserDialog())
			{
				// A stored path that no longer exists, or a null or empty one, falls back to the
				// user's Personal (Documents) folder. With one argument, Path.Combine returns that
				// folder unchanged.
				if (Directory.Exists(LTspiceModelReferencePath.Value))
				{
					opeDialog.InitialDirectory = LTspiceModelReferencePath.Value;
				}
				else
				{
					opeDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
				}
				// If the dialog is cancelled or returns any result other than OK, the current path
				// is kept as it is.
				if (opeDialog.ShowDialog() == DialogResult.OK)
				{
					LTspiceModelReferencePath.Value = opeDialog.FileName;
				}
			}
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// "Remove" does not clear the path: it resets it to the default path that SpiceFilePath
	/// supplies, which is then written to the config.
	/// </summary>
	private void _event_remove_ltspiace_mode()
	{
		try
		{
			LTspiceModelReferencePath.Value = new SpiceFilePath().GetDefaultSpiceFilePath();
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}
}
