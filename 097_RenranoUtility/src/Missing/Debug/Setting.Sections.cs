using System;
using Renrano.Utility.CSharp;

namespace Renrano.Utility.Debug
{
    // Sections over the debugging flags (062 ImportGerberCommand).
    public static partial class Setting
    {
        /// <summary>
        /// Clears OptimizeBreadcrumbArea_Gerber and returns a handle that puts the earlier value back.
        /// </summary>
        public static IDisposable CreateSection_DisableGerberBreadCrumb()
        {
            var org = OptimizeBreadcrumbArea_Gerber;
            OptimizeBreadcrumbArea_Gerber = false;
            return new CallbackSection(() => OptimizeBreadcrumbArea_Gerber = org);
        }
    }
}
