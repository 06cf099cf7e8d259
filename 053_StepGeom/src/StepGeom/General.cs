/*
 * Declares an empty class that carries only the unmanaged-code security attribute.
 */
using System.Security;

namespace StepGeom {
  [SuppressUnmanagedCodeSecurity]
  public class General {
  }
}
