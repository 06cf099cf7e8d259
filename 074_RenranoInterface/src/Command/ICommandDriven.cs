/*
 * Declares command senders taking a command string, optionally with object arguments.
 */
namespace Renrano.Interface.Command
{
    public interface ICommandDriven
    {
        void Send(string command);
        void Send(string command, object[] args);
        void SendAtUnitConsideration(string command);
    }
}
