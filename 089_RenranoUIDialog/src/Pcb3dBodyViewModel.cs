/*
 * Mirrors the state of one 3D body editor into bindable properties for a WPF view and pushes user
 * edits back to it. The constructor copies every value from the editor and subscribes to its
 * change event. Each time the editor reports a change, all cached fields are recopied and change
 * notifications are raised for them. Most setters clamp the value, store it through SetProperty
 * and write it to the editor only when SetProperty reports a change. String-keyed relay commands
 * step or clear offsets and rotations through those same setters, a further command opens the
 * reference folder, and Dispose detaches from the editor.
 */
using Renrano.Data.Serialize.Config;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Utility.CSharp;
using Renrano.Utility.Wpf;
using System;
using System.Diagnostics;
using System.Linq;

internal sealed class Pcb3dBodyViewModel : ViewModelBase, IDisposable
{
    /// <summary>
    /// Holds the editor whose values are mirrored here. It is null only when the constructor
    /// received null or after Dispose.
    /// </summary>
    private IPcb3dBodyEditor _pcb_3d_body_editor;
    private string _file_name;
    private string _name;
    private bool _visable;
    private bool _can_move_axis;
    private double _rotation_x;
    private double _rotation_y;
    private double _rotation_z;
    private double _offset_x;
    private double _offset_y;
    private double _offset_z;
    private double _opacity;
    private RelayCommand<string> _increase_offset;
    private RelayCommand<string> _decrease_offset;
    private RelayCommand<string> _clear_offset;
    private RelayCommand<string> _increase_rotation;
    private RelayCommand<string> _decrease_rotation;
    private RelayCommand<string> _clear_rotation;
    private RelayCommand _open_folder_command;

    /// <summary>
    /// A null editor makes the constructor return early, so the fields keep their defaults and no
    /// handler is attached. This is also why Dispose has to tolerate null.
    /// </summary>
    public Pcb3dBodyViewModel(IPcb3dBodyEditor pcb_3d_body_editor)
    {
        if (pcb_3d_body_editor is null)
        {
            return;
        }
        _pcb_3d_body_editor = pcb_3d_body_editor;
        _set_property_all(_pcb_3d_body_editor);
        _pcb_3d_body_editor.Pcb3dBodyPropertyChanged += _current_editor_pcb3dbodypropertychanged;
    }

    /// <summary>
    /// Runs when the editor reports a change. The fields are refreshed first so that the
    /// notifications which follow make bindings read the new values.
    /// </summary>
    private void _current_editor_pcb3dbodypropertychanged()
    {
        _set_property_all(_pcb_3d_body_editor);
        _notify_property_changed_all();
    }

    /// <summary>
    /// Assigns the backing fields directly instead of going through the setters. As a result no
    /// clamping runs and nothing is written back to the editor while syncing from it.
    /// </summary>
    private void _set_property_all(IPcb3dBodyEditor pcb_3d_body_editor)
    {
        _file_name = pcb_3d_body_editor.FileName;
        _name = pcb_3d_body_editor.Name;
        _visable = pcb_3d_body_editor.Visable;
        _can_move_axis = pcb_3d_body_editor.CanMoveAxis;
        _rotation_x = pcb_3d_body_editor.RotationX;
        _rotation_y = pcb_3d_body_editor.RotationY;
        _rotation_z = pcb_3d_body_editor.RotationZ;
        _offset_x = pcb_3d_body_editor.OffsetX;
        _offset_y = pcb_3d_body_editor.OffsetY;
        _offset_z = pcb_3d_body_editor.OffsetZ;
        _opacity = pcb_3d_body_editor.Opacity;
    }

    /// <summary>
    /// Raises eleven notifications, one per call, with names taken from the string table. It does
    /// not check whether each value actually changed.
    /// </summary>
    private void _notify_property_changed_all()
    {
        OnPropertyChanged(StringTable.GetString(22383));
        OnPropertyChanged(StringTable.GetString(22372));
        OnPropertyChanged(StringTable.GetString(22369));
        OnPropertyChanged(StringTable.GetString(22393));
        OnPropertyChanged(StringTable.GetString(22413));
        OnPropertyChanged(StringTable.GetString(22403));
        OnPropertyChanged(StringTable.GetString(22425));
        OnPropertyChanged(StringTable.GetString(22447));
        OnPropertyChanged(StringTable.GetString(22439));
        OnPropertyChanged(StringTable.GetString(22463));
        OnPropertyChanged(StringTable.GetString(22455));
    }

    /// <summary>
    /// Setting this changes only the cached name used by the open-folder command; the editor is not
    /// updated.
    /// </summary>
    public string FileName
    {
        get { return _file_name; }
        set { SetProperty(ref _file_name, value, StringTable.GetString(22479)); }
    }

    public string Name
    {
        get { return _name; }
        set
        {
            // The editor is written first and then read back, because it may store something other
            // than the value it was given.
            _pcb_3d_body_editor.Name = value;
            // When the stored name differs from the value, _name is left unchanged and only a
            // notification is raised. The bound view then re-reads the old cached name and drops
            // the text the editor did not take.
            if (value != _pcb_3d_body_editor.Name)
            {
                OnPropertyChanged(StringTable.GetString(22468));
                return;
            }
            SetProperty(ref _name, value, StringTable.GetString(22468));
        }
    }

    /// <summary>
    /// Like FileName, this setter updates only the cached flag and does not reach the editor.
    /// </summary>
    public bool Visable
    {
        get { return _visable; }
        set { SetProperty(ref _visable, value, StringTable.GetString(22465)); }
    }

    public bool CanMoveAxis
    {
        get { return _can_move_axis; }
        set
        {
            // The editor is written only when SetProperty returns true.
            if (SetProperty(ref _can_move_axis, value, StringTable.GetString(22489)))
            {
                _pcb_3d_body_editor.CanMoveAxis = value;
            }
        }
    }

    public double RotationX
    {
        get { return _rotation_x; }
        set
        {
            // Angles are clamped to the range -360 to 360 before they are stored. For example, 300
            // increased by 90 gives 390, which is stored as 360.
            if (value > 360d)
            {
                value = 360d;
            }
            if (value < -360d)
            {
                value = -360d;
            }
            // At the limit, a further step of 90 is clamped back to 360, the same value as before.
            if (SetProperty(ref _rotation_x, value, StringTable.GetString(22509)))
            {
                _pcb_3d_body_editor.RotationX = value;
            }
        }
    }

    public double RotationY
    {
        get { return _rotation_y; }
        set
        {
            if (value > 360d)
            {
                value = 360d;
            }
            if (value < -360d)
            {
                value = -360d;
            }
            if (SetProperty(ref _rotation_y, value, StringTable.GetString(22499)))
            {
                _pcb_3d_body_editor.RotationY = value;
            }
        }
    }

    public double RotationZ
    {
        get { return _rotation_z; }
        set
        {
            if (value > 360d)
            {
                value = 360d;
            }
            if (value < -360d)
            {
                value = -360d;
            }
            if (SetProperty(ref _rotation_z, value, StringTable.GetString(22521)))
            {
                _pcb_3d_body_editor.RotationZ = value;
            }
        }
    }

    /// <summary>
    /// Offsets have no range limit; any double is stored and forwarded to the editor.
    /// </summary>
    public double OffsetX
    {
        get { return _offset_x; }
        set
        {
            if (SetProperty(ref _offset_x, value, StringTable.GetString(22031)))
            {
                _pcb_3d_body_editor.OffsetX = value;
            }
        }
    }

    public double OffsetY
    {
        get { return _offset_y; }
        set
        {
            if (SetProperty(ref _offset_y, value, StringTable.GetString(22023)))
            {
                _pcb_3d_body_editor.OffsetY = value;
            }
        }
    }

    public double OffsetZ
    {
        get { return _offset_z; }
        set
        {
            if (SetProperty(ref _offset_z, value, StringTable.GetString(22047)))
            {
                _pcb_3d_body_editor.OffsetZ = value;
            }
        }
    }

    public double Opacity
    {
        get { return _opacity; }
        set
        {
            // Opacity is held between 0 and 1. For example, 1.5 is stored as 1 and -0.2 is stored
            // as 0.
            if (value > 1d)
            {
                value = 1d;
            }
            if (value < 0d)
            {
                value = 0d;
            }
            if (SetProperty(ref _opacity, value, StringTable.GetString(22039)))
            {
                _pcb_3d_body_editor.Opacity = value;
            }
        }
    }

    public RelayCommand<string> IncreaseOffset
    {
        // The command is created on first access and then cached, so every binding gets the same
        // instance.
        get { return _increase_offset ?? (_increase_offset = new RelayCommand<string>(_execute_increase_offset)); }
    }

    /// <summary>
    /// The argument is compared with three string table entries to choose an axis, and any other
    /// argument, including null, does nothing. Each step adds 1 through the property setter, so the
    /// editor receives the new offset.
    /// </summary>
    private void _execute_increase_offset(string arg)
    {
        if (arg == StringTable.GetString(22063))
        {
            OffsetX += 1d;
        }
        else if (arg == StringTable.GetString(22061))
        {
            OffsetY += 1d;
        }
        else if (arg == StringTable.GetString(22059))
        {
            OffsetZ += 1d;
        }
    }

    public RelayCommand<string> DecreaseOffset
    {
        get { return _decrease_offset ?? (_decrease_offset = new RelayCommand<string>(_execute_decrease_offset)); }
    }

    /// <summary>
    /// Works like the increase handler but subtracts 1 from the chosen axis through its setter.
    /// </summary>
    private void _execute_decrease_offset(string arg)
    {
        if (arg == StringTable.GetString(22057))
        {
            OffsetX -= 1d;
        }
        else if (arg == StringTable.GetString(22055))
        {
            OffsetY -= 1d;
        }
        else if (arg == StringTable.GetString(22053))
        {
            OffsetZ -= 1d;
        }
    }

    public RelayCommand<string> ClearOffset
    {
        get { return _clear_offset ?? (_clear_offset = new RelayCommand<string>(_execute_clear_offset)); }
    }

    /// <summary>
    /// Sets the chosen axis offset to 0 through its setter. As with the other handlers, an
    /// unmatched argument is ignored.
    /// </summary>
    private void _execute_clear_offset(string arg)
    {
        if (arg == StringTable.GetString(22051))
        {
            OffsetX = 0d;
        }
        else if (arg == StringTable.GetString(22049))
        {
            OffsetY = 0d;
        }
        else if (arg == StringTable.GetString(22079))
        {
            OffsetZ = 0d;
        }
    }

    public RelayCommand<string> IncreaseRotation
    {
        get { return _increase_rotation ?? (_increase_rotation = new RelayCommand<string>(_execute_increase_rotation)); }
    }

    /// <summary>
    /// Steps the chosen rotation by 90 degrees through the setter, so clamping applies. For
    /// example, RotationX starting at 0 goes to 90, 180, 270 and 360, then stays at 360.
    /// </summary>
    private void _execute_increase_rotation(string arg)
    {
        if (arg == StringTable.GetString(22077))
        {
            RotationX += 90d;
        }
        else if (arg == StringTable.GetString(22075))
        {
            RotationY += 90d;
        }
        else if (arg == StringTable.GetString(22073))
        {
            RotationZ += 90d;
        }
    }

    public RelayCommand<string> DecreaseRotation
    {
        get { return _decrease_rotation ?? (_decrease_rotation = new RelayCommand<string>(_execute_decrease_rotation)); }
    }

    /// <summary>
    /// Subtracts 90 degrees through the setter; the lower clamp stops the rotation at -360.
    /// </summary>
    private void _execute_decrease_rotation(string arg)
    {
        if (arg == StringTable.GetString(22071))
        {
            RotationX -= 90d;
        }
        else if (arg == StringTable.GetString(22069))
        {
            RotationY -= 90d;
        }
        else if (arg == StringTable.GetString(22067))
        {
            RotationZ -= 90d;
        }
    }

    public RelayCommand<string> ClearRotation
    {
        get { return _clear_rotation ?? (_clear_rotation = new RelayCommand<string>(_execute_clear_rotation)); }
    }

    /// <summary>
    /// Resets the chosen rotation axis to 0 through its setter.
    /// </summary>
    private void _execute_clear_rotation(string arg)
    {
        if (arg == StringTable.GetString(22065))
        {
            RotationX = 0d;
        }
        else if (arg == StringTable.GetString(22095))
        {
            RotationY = 0d;
        }
        else if (arg == StringTable.GetString(22093))
        {
            RotationZ = 0d;
        }
    }

    public RelayCommand OpenFolderCommand
    {
        get { return _open_folder_command ?? (_open_folder_command = new RelayCommand(_execute_open_folder_command)); }
    }

    private void _execute_open_folder_command()
    {
        // Searches the configured reference path for FileName and keeps the first match, or null
        // when nothing is found.
        string file_path = FileFinder.FindFile(AbstractConfig.Current.State.PCBDrawSettingConfigField.StepReferencePath, FileName, true, true, StringTable.GetString(22091)).FirstOrDefault();

        string arguments;
        // With no match, the argument is the reference folder itself. With a match, the file path
        // is wrapped between two string table entries to form the arguments.
        if (string.IsNullOrEmpty(file_path))
        {
            arguments = AbstractConfig.Current.State.PCBDrawSettingConfigField.StepReferencePath;
        }
        else
        {
            arguments = StringTable.GetString(22087) + file_path + StringTable.GetString(22109);
        }

        // UseShellExecute is set, so the program named by the string table entry is launched
        // through the shell.
        Process.Start(new ProcessStartInfo()
        {
            FileName = StringTable.GetString(22107),
            Arguments = arguments,
            UseShellExecute = true,
        });
    }

    /// <summary>
    /// Unsubscribing stops the editor from calling into this view model after disposal. Clearing
    /// the field makes a second Dispose return early.
    /// </summary>
    public void Dispose()
    {
        if (_pcb_3d_body_editor is null)
        {
            return;
        }
        _pcb_3d_body_editor.Pcb3dBodyPropertyChanged -= _current_editor_pcb3dbodypropertychanged;
        _pcb_3d_body_editor = null;
    }
}
