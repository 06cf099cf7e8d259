/*
 * Pairs two object-type names with a clearance value, as a plain mutable record that
 * DrcClearanceModel keeps in its list.
 */
namespace Renrano.Data.PCB
{
    public class LayerSettingClearance
    {
        public string ObjectType1, ObjectType2;
        public long Clearance;
        public LayerSettingClearance(string object_type1,string object_type2,long clearance)
        {
            ObjectType1 = object_type1;
            ObjectType2 = object_type2;
            Clearance = clearance;
        }
    }
}
