namespace Renrano.UI.Window
{
    /// <summary>
    /// The tab a rule-check result panel shows, as its settings dialog reads and sets it.
    /// </summary>
    public interface ISetableTabIndex
    {
        int TabIndex { get; }

        void SetTabIndex(int value);
    }
}
