/*
 * A WPF user control for a startup alert banner, with a nested view model that holds the alert's
 * mode and text. Setup stores the parent view model and, about one second later, sets a warning
 * with message text when ApplicationPath.HitProjectinQdbLocal is true, or resets the mode to
 * _unknown otherwise. The close command resets the mode, and the detail command starts a process
 * with a message string chosen by mode.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Controls;
using Renrano.Utility.Const;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Document.StartupDocument;
using Message = System.LM.Message;

/// <summary>
/// Interaction logic for StartUpVisualDocument2.AlertView.xaml
/// </summary>
public partial class StartUpVisualDocument2_AlertView : UserControl
{
public StartUpVisualDocument2_AlertView()
{
InitializeComponent();
}

public enum Modes
{
_unknown,
_info,
_warning,
_error,
}

public class AlertViewModel : ObservableObject
{
private StartUpVisual2ViewModel? _parent;
public RelayCommand CloseCommand => _closeCommand ??= new RelayCommand(() =>
{
// Dismissing the alert only resets Mode to _unknown and leaves Text unchanged.
Mode = Modes._unknown;
}
, () => true);
private RelayCommand? _closeCommand;
public RelayCommand DetailCommand => _detailCommand ??= new RelayCommand(() =>
{
_detail();
}
, () => true);
private RelayCommand? _detailCommand;

public const string ModePropertyName = "Mode";
private Modes _mode;
public Modes Mode
{
get => _mode;
set => Set(ModePropertyName, ref _mode, value);
}
public const string TextPropertyName = "Text";
private string _text;
public string Text
{
get => _text;
set => Set(TextPropertyName, ref _text, value);
}

public AlertViewModel()
{
}
public void Setup(StartUpVisual2ViewModel parent)
{
_parent = parent;
// The continuation is scheduled on the caller's synchronization context, so Setup must run on the
// UI thread.
Task.Delay(TimeSpan.FromSeconds(1)).ContinueWith((task) =>
{
_setup();
}
, TaskScheduler.FromCurrentSynchronizationContext());
ApplicationRole.OnLimitStateChanged();
}
private void _setup()
{
if (ApplicationPath.HitProjectinQdbLocal)
{
Mode = Modes._warning;
Text = Renrano_.Message(Message._37CE);
}
else
{
Mode = Modes._unknown;
}
}
private void _detail()
{
string? url = null;
// Only _warning selects a string; every other mode leaves url null.
switch (Mode)
{
case Modes._warning:
url = Renrano_.Message(System.LM.String._30DD);
break;
case Modes._unknown:
case Modes._info:
case Modes._error:
default:
break;
}
Process.Start(url, null);
}
}
}
