using Renrano.Data.PCB;
using Renrano.Type;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

/// <summary>
/// ViewModel for PCB netlist setting
/// </summary>
internal sealed class PCBNetlistViewModel : AbstractReactivePropertyViewModel
{
    #region Property

    /// <summary>
    /// Have or not short circuit of nonnet as standard
    /// </summary>
    public ReactiveProperty<bool> ContainsJumper { get; private set; }

    /// <summary>
    /// Have or not testland
    /// </summary>
    public ReactiveProperty<bool> ContainsTestLand { get; private set; }

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="setting"></param>
    internal PCBNetlistViewModel(PCBNetlistSetting setting)
    {
        // The properties already exist here, so the base constructor must run _create_property
        // before this body; setting Value otherwise throws on null.
        ContainsJumper.Value = setting.ContainsJumper;
        ContainsTestLand.Value = setting.ContainsTestLand;
    }


    protected override void _create_command()
    {
        ;
    }

    protected override void _create_property()
    {
        // AddTo(_cd) ties each property to the view model's disposal, so Dispose releases their
        // subscriptions.
        ContainsJumper = new ReactiveProperty<bool>().AddTo(_cd);
        ContainsTestLand = new ReactiveProperty<bool>().AddTo(_cd);
    }

    /// <summary>
    /// Repeats the constructor's load, so the view can be reset to the stored setting without
    /// building a new view model.
    /// </summary>
    internal void ReadConfig(PCBNetlistSetting config)
    {
        ContainsJumper.Value = config.ContainsJumper;
        ContainsTestLand.Value = config.ContainsTestLand;
    }
    /// <summary>
    /// Writes straight into the passed setting object; nothing is copied or validated.
    /// </summary>
    internal void SetConfig(PCBNetlistSetting config)
    {
        config.ContainsJumper = ContainsJumper.Value;
        config.ContainsTestLand = ContainsTestLand.Value;
    }

    #endregion
}
