/*
 * Declares a list of command strings filled through Add, plus a parameterless Do.
 */
using System.Collections.Generic;

namespace Renrano.Interface.Command
{
    public interface ICommandStacker
    {
        List<string> Commands { get; }

        void Add(string commandString);
        void Do();
    }
}
