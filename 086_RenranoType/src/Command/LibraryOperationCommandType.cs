/*
 * Holds the single library operation command string, SETSYMBOL, equal to its name.
 */
namespace Renrano.Type.Command {
  public class LibraryOperationCommandType {
    public const string SETSYMBOL = "SETSYMBOL";
  }
}
