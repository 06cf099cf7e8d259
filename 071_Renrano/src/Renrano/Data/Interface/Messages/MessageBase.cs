/*
 * Project-wide message base; inherits the WPF utility MessageBase unchanged.
 */
namespace Renrano.Data.Interface.Messages
{
    public class MessageBase : Renrano.Utility.Wpf.MessageBase
    {
        public MessageBase() : base() { }
    }
}
