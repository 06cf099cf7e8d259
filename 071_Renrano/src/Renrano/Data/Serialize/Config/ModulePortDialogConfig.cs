/*
 * Holds three module-port dialog settings as plain field-backed properties with no change
 * notification. The base receives the class name.
 */
namespace Renrano.Data.Serialize.Config;

public class ModulePortDialogConfig : ConfigSupport
{
    private bool _isAutoAdjust;
    private string _portWidth;
    private int _alignSelectedIndex;

    public ModulePortDialogConfig() :
        base(nameof(ModulePortDialogConfig))
    {
    }

    public bool IsAutoAdjust
    {
        get => _isAutoAdjust;
        set => _isAutoAdjust = value;
    }

    /// <summary>
    /// The width is stored as text, and nothing here parses or checks it.
    /// </summary>
    public string PortWidth
    {
        get => _portWidth;
        set => _portWidth = value;
    }

    public int AlignSelectedIndex
    {
        get => _alignSelectedIndex;
        set => _alignSelectedIndex = value;
    }
}
