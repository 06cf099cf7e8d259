using QUALENIX.Drawings.TD_DbCoreIntegrated;
using Renrano.QualenixInitialize.Shared.TokenRedeemer;

namespace Renrano.QualenixInitialize.Shared.Services
{
    /// <summary>
    /// The drawing database's host app services, created by the first open scope and released
    /// with the last one. CurrentInstance is null while no scope is open.
    /// </summary>
    public sealed class QualenixDrawingsServices
    {
        private static readonly ScopeCounter Scopes = new ScopeCounter(Start, Stop);

        public static QualenixDrawingsServices CurrentInstance { get; private set; }

        public ExHostAppServices HostAppServices { get; }

        private QualenixDrawingsServices(ExHostAppServices host_app_services)
        {
            HostAppServices = host_app_services;
        }

        public static DisposeToken CreateScope() => Scopes.Issue();

        private static void Start()
        {
            CurrentInstance = new QualenixDrawingsServices(new ExHostAppServices());
        }

        private static void Stop()
        {
            CurrentInstance.HostAppServices.Dispose();
            CurrentInstance = null;
        }
    }
}
