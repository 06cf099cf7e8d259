/*
 * Pairs a numeric parameter id with a value id, which is stored as a string.
 */
namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    public class ParametricFilter
	{
		int parameterId;
		string valueId;
		public int ParameterId {
			get {
				return parameterId;
			}
			set {
				parameterId = value;
			}
		}
		public string ValueId {
			get {
				return valueId;
			}
			set {
				valueId = value;
			}
		}
    }
}
