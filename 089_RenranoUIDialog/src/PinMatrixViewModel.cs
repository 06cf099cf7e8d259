/*
 * Builds the flat list of cells for the pin-matrix grid: a border and a title cell for each of the
 * fourteen pin and port types, then one error-level cell per accessor passed in. Types and
 * Descriptions are parallel lists, so index i names the same type in both, and that index is the
 * grid position used by the title cells and by ErrorTypeSetViewModel. Refresh may be called again
 * with new accessors; it empties Settings, refills it and raises a single Settings change.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;

internal sealed class PinMatrixViewModel : ViewModelBase
{
    private readonly PinMatrixSettingPanel _settingPanel;
    private readonly IRenranoWindow _parent;

    public const string SettingsProperty = "Settings";
    private NodeViewModelCollection _settings = new NodeViewModelCollection();

    public PinMatrixViewModel(PinMatrixSettingPanel owner, IRenranoWindow parent, IEnumerable<PinMatrixPropertyAccesseser> accessesers)
    {
        this._settingPanel = owner;
        this._parent = parent;
        this.Refresh(accessesers);
    }

    public void Refresh(IEnumerable<PinMatrixPropertyAccesseser> accessesers)
    {
        // Clearing first keeps a second Refresh from stacking a duplicate set of cells on top of
        // the old ones.
        this._settings.Clear();
        

        var enabledPinMatrix = this._settingPanel.currentEditType.ToBit();

        // With fourteen entries this is 14, the column just right of matrix columns 0 to 13, where
        // the row titles go.
        int titleCol = Descriptions.Count;

        //Row
        for (int row = 0; row < Descriptions.Count; ++row)
        {
            //Col ボーダー部分
            this._settings.Add(new OnMouseHorizontalBorderViewModel(row + 1));

            // The grid row is row + 1 because row 0 holds the column titles; for row 0, the first
            // type, the title lands at grid row 1, column 14.
            this._settings.Add(new ElectricTypeRowTitleViewModel(Descriptions[row], Types[row], row + 1, titleCol));
        }

        //Row ボーダー部分
        for (int col = 0; col < Descriptions.Count; ++col)
        {
            this._settings.Add(new OnMouseVerticalBorderViewModel(col));
            this._settings.Add(new ElectricTypeColTitleViewModel(Descriptions[col], Types[col], 0, col));
        }

        //追加項目
        foreach(var accesser in accessesers)
        {

            this._settings.Add(new ErrorTypeSetViewModel(this._settingPanel, accesser));
        }


        this.OnPropertyChanged(SettingsProperty);
    }

    public NodeViewModelCollection Settings
    {
        get => this._settings;
        set
        {
            // value must not be null, because Equals is called on it before the comparison.
            if (value.Equals(this._settings)) return;
            this._settings = value;
            this.OnPropertyChanged(SettingsProperty);
        }
    }

    /// <summary>
    /// A new list is built on each read; its order must match Descriptions entry for entry, since
    /// Refresh pairs them by index.
    /// </summary>
    public static List<string> Types
    {
        get
        {
            return new List<string>
            {
                ElectricType.InputPin .ToString(),
                ElectricType.IOPin .ToString(),
                ElectricType.OutputPin .ToString(),
                ElectricType.OpenCollectorPin.ToString(),
                ElectricType.PassivePin.ToString(),
                ElectricType.HiZPin.ToString(),
                ElectricType.EmitterPin.ToString(),
                ElectricType.PowerPin.ToString(),
                ElectricType.NoneConnectPin.ToString(),
                ElectricType.UndefinedPin.ToString(),

                PortIOType.InputPort .ToString(),
                PortIOType.OutputPort .ToString(),
                PortIOType.BidirectionalPort .ToString(),
                PortIOType.UndefinedPort .ToString(),
            };
        }
    }

    public static List<string> Descriptions
    {
        get
        {
            List<string> ds = new List<string>();

            string suffix = Renrano_.Message(LM.String.ELECTRIC);

            // Outside Japanese the suffix gets a leading space, so a description d becomes d + " "
            // + suffix; in Japanese the two are joined directly, and the four port entries below
            // take no suffix.
            if (LM.CurrentCulture != LanguageType.Japanese.ToCulture())
            {
                suffix = " " + suffix;
            }

            ds.Add(ElectricType.InputPin.ToDescription() + suffix);
            ds.Add(ElectricType.IOPin.ToDescription() + suffix);
            ds.Add(ElectricType.OutputPin.ToDescription() + suffix);
            ds.Add(ElectricType.OpenCollectorPin.ToDescription() + suffix);
            ds.Add(ElectricType.PassivePin.ToDescription() + suffix);
            ds.Add(ElectricType.HiZPin.ToDescription() + suffix);
            ds.Add(ElectricType.EmitterPin.ToDescription() + suffix);
            ds.Add(ElectricType.PowerPin.ToDescription() + suffix);
            ds.Add(ElectricType.NoneConnectPin.ToDescription() + suffix);
            ds.Add(ElectricType.UndefinedPin.ToDescription() + suffix);

            ds.Add(PortIOType.InputPort.ToDescription());
            ds.Add(PortIOType.OutputPort.ToDescription());
            ds.Add(PortIOType.BidirectionalPort.ToDescription());
            ds.Add(PortIOType.UndefinedPort.ToDescription());

            return ds;
        }
    }

}
