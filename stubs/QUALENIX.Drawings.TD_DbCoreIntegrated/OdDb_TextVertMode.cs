// Stand-in wrapper type for the native CAD kernel's core (not part of this program's files): written from the callers, with only the members they call.
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    public enum OdDb_TextVertMode {
        kTextBase = 0,
        kTextBottom,
        kTextVertMid,
        kTextTop
    }
}
