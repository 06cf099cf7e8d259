using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixInitialize.Shared.TokenRedeemer;

namespace Renrano.QualenixInitialize.Shared.Services
{
    /// <summary>
    /// The kernel's visualize module, started by the first open scope and released with the last
    /// one.
    /// </summary>
    public static class QualenixVisualizeServices
    {
        private static readonly ScopeCounter Scopes = new ScopeCounter(Start, Stop);

        private static OdTvFactoryId _factory;

        public static DisposeToken CreateScope() => Scopes.Issue();

        private static void Start()
        {
            _factory = TV_Visualize_Globals.odTvInitialize();
        }

        private static void Stop()
        {
            _factory.Dispose();
            _factory = null;
            TV_Visualize_Globals.odTvUninitialize();
        }
    }
}
