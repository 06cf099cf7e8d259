namespace Renrano.Interface.Manager
{
    /// <summary>
    /// Raised by a data core with a message for the user (online rule check errors, notices).
    /// </summary>
    public delegate void ErrorEventDelegate(object sender, string message);
}
