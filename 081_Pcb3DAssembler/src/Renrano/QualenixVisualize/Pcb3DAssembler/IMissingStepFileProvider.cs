using Renrano.QualenixVisualize.Pcb3DAssembler.Records;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface IMissingStepFileProvider
{
    /// <summary>
    /// Record describing 3D model files that were not found.
    /// </summary>
    MissingStepFileRecord MissingStepFileRecord { get; }
}
