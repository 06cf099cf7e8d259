/*
 * Direction for IRenranoWindow.SwitchDocument: Next is 0 and Prev is 1.
 */
namespace Renrano.Interface.UI.Document
{
    public enum SwitchDirection
    {
        Next = 0,
        Prev = 1,
    }
}
