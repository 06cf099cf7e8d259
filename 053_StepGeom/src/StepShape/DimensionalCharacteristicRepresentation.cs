/*
 * Wraps a native STEP entity that links a dimensional characteristic to its shape dimension
 * representation, forwarding each call through P/Invoke to OCasToDotNet.dll with the native
 * pointer held in the inherited handle field. An instance is either created empty by the public
 * constructor and then filled through Init or the two setters, or wrapped around an existing
 * pointer by the internal constructor. Getters turn returned pointers back into managed wrappers
 * through OpenCascade.Handle.Create. Every member maps SEHException and AccessViolationException
 * raised during the native call to OpenCascade.Exception; any other exception passes through
 * unchanged.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using System.Security;
/// <summary>
/// Lets the extern calls below skip the runtime's security stack walk for unmanaged code.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class DimensionalCharacteristicRepresentation : MMgt.TShared {
  /// <summary>
  /// Every extern except the creator takes the native object pointer as its first argument; the
  /// creator returns a new pointer instead.
  /// </summary>
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_DimensionalCharacteristicRepresentation_Create_0();
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_DimensionalCharacteristicRepresentation_Init_1(IntPtr handle,IntPtr aDimension,IntPtr aRepresentation);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_DimensionalCharacteristicRepresentation_Dimension_2(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_DimensionalCharacteristicRepresentation_SetDimension_3(IntPtr handle,IntPtr Dimension);
  [DllImport("OCasToDotNet.dll")]
  private static extern IntPtr StepShape_DimensionalCharacteristicRepresentation_Representation_4(IntPtr handle);
  [DllImport("OCasToDotNet.dll")]
  private static extern void StepShape_DimensionalCharacteristicRepresentation_SetRepresentation_5(IntPtr handle,IntPtr Representation);
  /// <summary>
  /// Wraps a native pointer that already exists, so no new native object is created here.
  /// </summary>
  internal DimensionalCharacteristicRepresentation(IntPtr h) : base(h){}
  /// <summary>
  /// The base gets IntPtr.Zero because a base-constructor argument cannot sit inside a try block;
  /// the real pointer is assigned to handle only after the native creator returns inside the try.
  /// </summary>
  public DimensionalCharacteristicRepresentation() : base(IntPtr.Zero) {
    try {
      handle = StepShape_DimensionalCharacteristicRepresentation_Create_0();
    }
    catch (SEHException) {
      // The SEHException is not attached as an inner exception, so its native details do not reach
      // the caller.
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Both links are set in one native call; each wrapper is turned into its native pointer through
  /// its IntPtr conversion.
  /// </summary>
  public virtual void Init(DimensionalCharacteristic aDimension,ShapeDimensionRepresentation aRepresentation) {
    try {
      StepShape_DimensionalCharacteristicRepresentation_Init_1(handle,(IntPtr)aDimension,(IntPtr)aRepresentation);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual DimensionalCharacteristic Dimension() {
    try {
      // If the wrapper built by OpenCascade.Handle.Create is not a DimensionalCharacteristic, the
      // as cast yields null instead of throwing.
      DimensionalCharacteristic result = OpenCascade.Handle.Create(StepShape_DimensionalCharacteristicRepresentation_Dimension_2(handle)) as DimensionalCharacteristic;
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Replaces only the dimension link and leaves the representation as it was.
  /// </summary>
  public virtual void SetDimension(DimensionalCharacteristic Dimension) {
    try {
      StepShape_DimensionalCharacteristicRepresentation_SetDimension_3(handle,(IntPtr)Dimension);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  public virtual ShapeDimensionRepresentation Representation() {
    try {
      // As with Dimension, a wrapper of another type comes back as null from the as cast rather
      // than raising an exception.
      ShapeDimensionRepresentation result = OpenCascade.Handle.Create(StepShape_DimensionalCharacteristicRepresentation_Representation_4(handle)) as ShapeDimensionRepresentation;
      return result;
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
  /// <summary>
  /// Replaces only the representation link and leaves the dimension as it was.
  /// </summary>
  public virtual void SetRepresentation(ShapeDimensionRepresentation Representation) {
    try {
      StepShape_DimensionalCharacteristicRepresentation_SetRepresentation_5(handle,(IntPtr)Representation);
    }
    catch (SEHException) {
      throw new OpenCascade.Exception();
    }
    catch (AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

}
}
