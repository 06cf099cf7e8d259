using System;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

/// <summary>
/// Scene controller for one footprint: placement, side, and editing of its active 3D body.
/// </summary>
public interface IFootprintSceneController : ISceneController, IDisposable
{
    double Angle { get; set; }

    double X { get; set; }

    double Y { get; set; }

    bool IsTop { get; set; }

    Body3D Active3dBody { get; }

    OdTvEntityId ActiveEntityId { get; }

    /// <summary>
    /// 3D bodies whose model files could not be found.
    /// </summary>
    Body3D[] MissingStepFile3dBodies { get; }

    /// <summary>
    /// Replaces the active body with the given model file, or adds one, using offsets and rotations
    /// in degrees.
    /// </summary>
    Body3D ReplaceActiveOrAdd(string file_path, double tx, double ty, double tz, double deg_x, double deg_y, double deg_z);

    void TransformActive(double tx, double ty, double tz, double deg_x, double deg_y, double deg_z);

    void RemoveActive();
}
