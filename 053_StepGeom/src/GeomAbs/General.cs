using System.Security;

using OpenCascade;

namespace GeomAbs {
/// <summary>
/// Declares no members, so it adds nothing callable beyond the base object.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class General {

} // end class General

} // end namespace GeomAbs
