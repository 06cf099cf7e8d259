using System;
using System.Threading;
using System.Threading.Tasks;
using Renrano.QualenixVisualize.Shared;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface ISceneController : IDisposable
{
    QualenixVisualizeContext QualenixVisualizeContext { get; }

    /// <summary>
    /// Builds the scene asynchronously, reporting double progress values and honouring
    /// cancellation.
    /// </summary>
    Task BuildSceneAsync(IProgress<double> progress = null, CancellationToken cancellation_token = default);
}
