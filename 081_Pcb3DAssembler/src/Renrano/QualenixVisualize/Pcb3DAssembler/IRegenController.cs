using System;
using System.Threading;
using System.Threading.Tasks;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface IRegenController
{
    bool Regenerated { get; }

    /// <summary>
    /// Progress reports a flag paired with a fraction.
    /// </summary>
    Task RegenAync(IProgress<(bool, double)> progress = null, CancellationToken cancellation_token = default);
}
