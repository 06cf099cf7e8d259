/*
 * Wraps a single Reference, set once at construction, for a revision record's trigger list.
 */
using Renrano.Utility.Debug;

namespace Renrano.Data
{
  public class TriggerReference
  {
    public Reference Reference { get; private set; }

    public TriggerReference(Reference reference)
    {
      Reference = reference;
    }
  }
}
