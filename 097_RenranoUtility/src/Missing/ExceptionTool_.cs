using System;

namespace Renrano.Utility
{
    /// <summary>
    /// ExceptionTool's handling called on the exception itself.
    /// </summary>
    public static class ExceptionTool_
    {
        /// <inheritdoc cref="ExceptionTool.Trap_ShowMessage(Exception)"/>
        public static void Trap_ShowMessage(this Exception e) => ExceptionTool.Trap_ShowMessage(e);
    }
}
