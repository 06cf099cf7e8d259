/*
 * Carries the outcome of a command as a result code, a message, an optional payload object and an
 * operated flag, and offers two shared preset instances for plain success and plain refusal.
 */
using System;

namespace Renrano.Utility.Type
{
    public class CommandResponse
    {
        public static CommandResponse Operated = new CommandResponse(OperationResult.Normal, string.Empty, null, true);
        public static CommandResponse UnOperated = new CommandResponse(OperationResult.Invalid, string.Empty, null, false);
        private OperationResult result = OperationResult.Invalid;
        /// <summary>
        /// Field initializers run before every constructor body, so only the parameterless
        /// constructor keeps this resource message; the other two constructors overwrite it.
        /// </summary>
        private string message = System.LM.GetResource(System.LM.Message.C_08);
        private object obj;
        private bool isOperated;
        public CommandResponse(OperationResult result, string message, object obj, bool isOprated)
        {
            this.result = result;
            this.message = message;
            this.obj = obj;
            this.isOperated = isOprated;
        }
        public CommandResponse(string message) { this.message = message; }
        public CommandResponse() { }
        public OperationResult Result { get { return this.result; } }
        public string Message { get { return this.message; } }
        public bool IsOprated { get { return this.isOperated; } }
    }
}
