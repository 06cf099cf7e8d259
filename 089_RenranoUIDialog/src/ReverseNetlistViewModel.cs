/*
 * Holds the three reverse-netlist flags as bindable booleans and copies them to and from a
 * PCBReverseNetlistSetting. ReadConfig pulls values from a setting into the properties, and
 * SetConfig pushes the current properties back into a setting.
 */
using ReactiveProperty = Reactive.Bindings.ReactiveProperty<bool>;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Reactive.Bindings.Extensions;

/// <summary>
/// ViewModel for reverse netlist setting
/// </summary>
internal sealed class ReverseNetlistViewModel : AbstractReactivePropertyViewModel
{
    #region Property

    /// <summary>
    /// Have or not short circuit of nonnet as standard
    /// </summary>
    public ReactiveProperty ContainsJumper { get; private set; }

    /// <summary>
    /// Have or not testland
    /// </summary>
    public ReactiveProperty ContainsTestLand { get; private set; }

    /// <summary>
    /// 固定のIC端子ネット名を使用するかどうか
    /// </summary>
    public ReactiveProperty IsFixNetName { get; private set; }

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="setting"></param>
    internal ReverseNetlistViewModel(PCBReverseNetlistSetting setting)
    {
        // The properties are null until _create_property runs, so it must run before this body.
        ContainsJumper.Value = setting.ContainsJumper;
        ContainsTestLand.Value = setting.ContainsTestLand;
        // IsFixNetName maps to the setting's IsUseFixNet. ReadConfig and SetConfig keep the same
        // pairing in both directions.
        IsFixNetName.Value = setting.IsUseFixNet;
    }

    #endregion

    #region Function

    internal void ReadConfig(PCBReverseNetlistSetting config)
    {
        ContainsJumper.Value = config.ContainsJumper;
        ContainsTestLand.Value = config.ContainsTestLand;
        IsFixNetName.Value = config.IsUseFixNet;
    }
    internal void SetConfig(PCBReverseNetlistSetting config)
    {
        config.ContainsJumper = ContainsJumper.Value;
        config.ContainsTestLand = ContainsTestLand.Value;
        config.IsUseFixNet = IsFixNetName.Value;
    }

    protected override void _create_command()
    {
        ;
    }

    protected override void _create_property()
    {
        // Each property is added to _cd through AddTo.
        ContainsJumper = new ReactiveProperty().AddTo(_cd);
        ContainsTestLand = new ReactiveProperty().AddTo(_cd);
        IsFixNetName = new ReactiveProperty().AddTo(_cd);
    }

    #endregion
}
