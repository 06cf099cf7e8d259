namespace Renrano.Data.Serialize.Config;

/// <summary>
/// Holds the options last chosen in the module port dialog. PortWidth is kept as the text entered,
/// not as a number.
/// </summary>
public class ModulePortDialogConfig : ConfigSupport
{
    private bool gky;
    private string gkz;
    private int gla;

    public ModulePortDialogConfig() :
        base(nameof(ModulePortDialogConfig))
    {
    }

    public bool IsAutoAdjust
    {
        get => gky;
        set => gky = value;
    }

    public string PortWidth
    {
        get => gkz;
        set => gkz = value;
    }

    public int AlignSelectedIndex
    {
        get => gla;
        set => gla = value;
    }
}
