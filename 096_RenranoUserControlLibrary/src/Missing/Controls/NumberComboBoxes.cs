using System.Collections.ObjectModel;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Length drop-down in DU with a history list (089: input-point dialog, whose X and Y boxes list the values
    /// entered before, in the current unit). The typed number is Value; List holds the offered values.
    /// </summary>
    public class EditDuComboBox : NumberUpDownComboBox
    {
        public ObservableCollection<double> List { get; } = new ObservableCollection<double>();

        public EditDuComboBox()
        {
            IsEditable = true;
            ItemsSource = List;
            CurrentUnit = AbstractConfig.UnitType.SelectedUnitTypeString;
        }
    }

    /// <summary>Angle box in degrees (089: pad-stack dialog).</summary>
    public class EditAngleComboBox : NumberUpDownComboBox
    {
        public EditAngleComboBox()
        {
            IsEditable = true;
        }
    }

    /// <summary>
    /// Route width box of the change-route-width dialog (089): shows the board's unit and starts at the width the
    /// route has now.
    /// </summary>
    public class EditRouteWidthComboBox : NumberUpDownComboBox
    {
        public EditRouteWidthComboBox()
        {
            IsEditable = true;
        }

        public void Initalize(IPCBDataCore core, long? now)
        {
            CurrentUnit = core.Environment.Unit;
            if (now.HasValue) Value = now.Value;
        }

        /// <summary>The board mode panel's route width row (095 PCBModeProperty) recolours its header on it; this box
        /// holds no auto-thickness choice, so nothing raises it.</summary>
        public event System.EventHandler IsAutoThicknessChanged;
    }
}
