/*
 * Declares part of a command factory class, holding a static map from string keys to operation
 * commands.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.Operation;


namespace Renrano.Command.PCB
{
    namespace DetailCommandMode
    {
        /// <summary>
        /// コマンドを作るクラスです
        /// </summary>
        public partial class CommandFactory
        {
            /// <summary>
            /// Static, so every factory shares one map; it is null until something assigns it.
            /// </summary>
            private static System.Collections.Generic.Dictionary<string, OperationCommand> CommandMap;
        }

    }
}
