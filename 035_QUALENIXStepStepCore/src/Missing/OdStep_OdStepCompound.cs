// Missing from the first commit: the result type of OdStep_OdStepCompound.transformBy, which the director of
// OdStep_OdStepManifoldSolidBrep (part 037) passes to native code as its int value.
namespace QUALENIX.Step.StepCore {

public partial class OdStep_OdStepCompound {
  public enum TransformResult {
  }
}

}
