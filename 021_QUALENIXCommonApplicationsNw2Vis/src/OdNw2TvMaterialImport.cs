namespace QUALENIX.CommonApplications.Nw2Visualize
{
    using QUALENIX.CommonApplications;
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Visualize;
    using QUALENIX.BimNv.TNW_Db;

}
