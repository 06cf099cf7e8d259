/*
 * Wraps a column name as a value-like key. Equality and the hash code both come from the name
 * alone, so two instances with the same name compare equal and collapse to one entry in hashed
 * collections, and ToString returns the name.
 */
namespace Renrano.UI.Dialog
{
    /// <summary>
    /// This class is to be used in this dialog only.
    /// </summary>
    public class MultiSortKey
    {
        #region Private Field
        private string _colomun_name;
        #endregion

        #region Constructor
        public MultiSortKey(string colomun_name) { _colomun_name = colomun_name; }
        #endregion

        #region Override Method
        public override int GetHashCode() { return _colomun_name.GetHashCode(); }

        public override bool Equals(object obj)
        {
            MultiSortKey le = obj as MultiSortKey;

            if (le == null)
                return false;

            if (le._colomun_name != _colomun_name)
                return false;

            return true;
        }

        public override string ToString() { return _colomun_name; }

        #endregion
    }
}
