/*
 * Holds one PCB data reference through a plain get/set property, with no change notification or
 * checks.
 */
namespace Renrano.Data
{
  using Renrano.Data.PCB;
  
  
  public class TemporaryEnvironment
  {
    private Renrano.Data.PCB.IPCBDataCoreInfo targetPCBField;
    
    public IPCBDataCoreInfo TargetPCB
    {
      get
      {
        return this.targetPCBField;
      }
      set
      {
        // Any value, null included, is stored as is.
        this.targetPCBField = value;
      }
    }
  }
}
