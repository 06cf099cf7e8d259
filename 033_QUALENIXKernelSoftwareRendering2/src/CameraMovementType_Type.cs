/*
 * Named camera movement kinds, with implicit values 0, 1 and 2.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

[System.Flags]
public enum CameraMovementType_Type {
  None,
  PanAlongScreen,
  AnotherMovement
}

}
