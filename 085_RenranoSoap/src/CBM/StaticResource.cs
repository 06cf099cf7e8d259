/*
 * Declares an empty class that has no members or state.
 */
namespace Renrano.Soap.CBM {
  public class StaticResource {
  }
}
