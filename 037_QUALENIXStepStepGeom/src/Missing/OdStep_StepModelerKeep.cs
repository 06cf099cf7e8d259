// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Step.StepGeom {

public enum OdStep_StepModelerKeep {
}

}
