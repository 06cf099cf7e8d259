using QUALENIX.Step.StepCore;
using Renrano.QualenixInitialize.Shared.TokenRedeemer;

namespace Renrano.QualenixInitialize.Shared.Services
{
    /// <summary>
    /// The kernel's STEP module and its host app services, started by the first open scope and
    /// released with the last one. CurrentInstance is null while no scope is open.
    /// </summary>
    public sealed class QualenixExStepServices
    {
        private static readonly ScopeCounter Scopes = new ScopeCounter(Start, Stop);

        public static QualenixExStepServices CurrentInstance { get; private set; }

        public OdExStepHostAppServices QualenixExStepHostAppServices { get; }

        private QualenixExStepServices(OdExStepHostAppServices host_app_services)
        {
            QualenixExStepHostAppServices = host_app_services;
        }

        public static DisposeToken CreateScope() => Scopes.Issue();

        private static void Start()
        {
            StepCore_Globals.odStepInitialize();
            CurrentInstance = new QualenixExStepServices(new OdExStepHostAppServices());
        }

        private static void Stop()
        {
            CurrentInstance.QualenixExStepHostAppServices.Dispose();
            CurrentInstance = null;
            StepCore_Globals.odStepUninitialize();
        }
    }
}
