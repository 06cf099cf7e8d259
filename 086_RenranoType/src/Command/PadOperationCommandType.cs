/*
 * Lists the pad operation commands SAVE, SAVEAS and SETTING as strings.
 */
namespace Renrano.Type.Command {
  public class PadOperationCommandType {
    public const string SAVE = "SAVE";
    public const string SAVEAS = "SAVEAS";
    public const string SETTING = "SETTING";
  }
}
