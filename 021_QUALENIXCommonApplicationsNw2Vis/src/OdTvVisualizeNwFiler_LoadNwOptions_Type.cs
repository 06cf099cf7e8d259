/*
 * Declares an int-backed flags enumeration of load option kinds.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize
{
    using QUALENIX.CommonApplications;
    using System;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Visualize;
    using QUALENIX.BimNv.TNW_Db;

    
    [System.Flags]
    public enum OdTvVisualizeNwFiler_LoadNwOptions_Type:int
    {
        /// <summary>
        /// Zero is the value with no bit set, and kDatabase combined with kBuffer gives 3.
        /// </summary>
        kFilePath = 0,
        kDatabase = 1,
        kBuffer = 2,
       
    }

   
}
