/*
 * Render modes: values 0 to 6 run in sequence, and Conceptual and X_Ray use separate high codes.
 */
using System;

namespace Renrano.QualenixVisualize.Shared.Enums
{
    [Flags]
    public enum RenderMode
    {
        Wireframe2D = 0,
        Wireframe3D,
        HiddenLine,
        Shaded,
        GouraudShaded,
        ShadedWithEdges,
        GouraudShadedWithEdges,
        Conceptual = 99001,
        X_Ray = 99002
    }
}
