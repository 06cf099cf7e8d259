namespace QUALENIX.CommonApplications.Nw2Visualize
{
    using QUALENIX.CommonApplications;
    using QUALENIX.TD_RootIntegrated;
    using QUALENIX.TV;
    using QUALENIX.Visualize;
    using QUALENIX.TNW_Db;

}
