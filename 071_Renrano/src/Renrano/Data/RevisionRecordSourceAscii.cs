/*
 * An empty class with only a parameterless constructor and no members.
 */
namespace Renrano.Data
{
  public class RevisionRecordSourceAscii
  {
    public RevisionRecordSourceAscii()
    {
    }
  }
}
