/*
 * Declares an int-backed flags enumeration of material comparison states.
 */
namespace QUALENIX.CommonApplications.Nw2Visualize
{
    using QUALENIX.CommonApplications;
    using System;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Visualize;
    using QUALENIX.BimNv.TNW_Db;

    
    [System.Flags]
    public enum NwMaterialImport_OdNw2TvMaterialImport_NwMatCompareState:int
    {
        /// <summary>
        /// Zero means no bit is set, while kIsEqual and kIsEqaulWithOverrides occupy separate bits.
        /// </summary>
        kIsNotEqual = 0,
        kIsEqual = 1,
        kIsEqaulWithOverrides = 2,
       
    }
}
