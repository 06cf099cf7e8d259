using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.QualenixDrawings.Shared.Data;

namespace Renrano.QualenixDrawings.Shared
{
    /// <summary>
    /// Stand-in for the CAD kernel's hidden-line projection of a STEP model's DWG (not rebuilt here): it projects
    /// nothing, so Extract gives no visible and no hidden lines and the STEP import dialog takes its own
    /// "could not convert" path.
    /// </summary>
    internal sealed class DwgHlrProjector : IDisposable
    {
        public DwgHlrProjector(string dwg_path)
        {
        }

        public IDwgData[] VisibleLines { get; } = Array.Empty<IDwgData>();

        public IDwgData[] HiddenLines { get; } = Array.Empty<IDwgData>();

        /// <summary>
        /// The camera to project along: position, target and up direction.
        /// </summary>
        public void SetViewPort(OdGePoint3d position, OdGePoint3d target, OdGeVector3d up_vector)
        {
        }

        public bool Extract(bool with_hidden_lines) => true;

        public void Dispose()
        {
        }
    }
}
