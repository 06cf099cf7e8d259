// Missing from the first commit: the assertion that OdDbAssocSweptSurfaceActionBody's constructors
// make (the class is constructed only as a base of a managed subclass). Written from that caller.
namespace QUALENIX.Drawings.DbConstraints {

internal static class AssertionService {
  public static void True(bool condition) {
    if (!condition) throw new global::System.InvalidOperationException("Assertion failed.");
  }
}

}
