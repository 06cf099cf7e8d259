/*
 * Holds up to three category names as a key and compares them position by position in Equals.
 */
namespace Renrano.Soap.CCM;

public partial class Ccm2CategoryNameKey
{
 /// <summary>
 /// Names that are never set stay empty strings, so a one-name key equals any key with the same
 /// first name and empty second and third names.
 /// </summary>
 private string category1Name = string.Empty;

 private string category2Name = string.Empty;

 private string category3Name = string.Empty;

 public Ccm2CategoryNameKey(string category1_name)
 {
  category1Name = category1_name;
 }

 public Ccm2CategoryNameKey(string category1_name, string category2_name) : this(category1_name)
 {
  category2Name = category2_name;
 }

 /// <summary>
 /// XOR of the three name hashes gives equal keys the same hash.
 /// </summary>
 public override int GetHashCode()
 {
  return category1Name.GetHashCode() ^ category2Name.GetHashCode() ^ category3Name.GetHashCode();
 }

 public override bool Equals(object obj)
 {
  var other = obj as Ccm2CategoryNameKey;

  if (other == null)
   {
    return false;
   }

  if (other.category1Name != category1Name)
   {
    return false;
   }

  if (other.category2Name != category2Name)
   {
    return false;
   }

  if (other.category3Name != category3Name)
   {
    return false;
   }

  return true;
 }
}
