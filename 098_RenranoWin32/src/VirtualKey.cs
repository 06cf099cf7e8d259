namespace Renrano.Win32
{
    /// <summary>
    /// Virtual-key codes.
    /// </summary>
    public enum VirtualKey
    {
        ESCAPE = 0x1B,
    }
}
