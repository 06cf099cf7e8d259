using System;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface IPcb3dBodyEditor : IDisposable
{
    /// <summary>
    /// Raised when any editable property of the body changes.
    /// </summary>
    event Action Pcb3dBodyPropertyChanged;

    /// <summary>
    /// Read-only visibility of the body.
    /// </summary>
    bool Visable { get; }

    bool CanMoveAxis { get; set; }

    string FileName { get; }

    string Name { get; set; }

    double RotationX { get; set; }

    double RotationY { get; set; }

    double RotationZ { get; set; }

    double OffsetX { get; set; }

    double OffsetY { get; set; }

    double OffsetZ { get; set; }

    double Opacity { get; set; }
}
