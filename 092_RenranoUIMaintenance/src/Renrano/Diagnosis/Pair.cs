namespace Renrano.Diagnosis
{
    /// <summary>
    /// This class provides to build object that two values store one-to-one.
    /// </summary>
    public class Pair
    {
        /// <summary>
        /// Public so the generic Pair&lt;LeftType, RightType&gt; can derive from it, and so New can
        /// be called as Pair.New without naming type arguments.
        /// </summary>
        public Pair() { }

        /// <summary>
        /// Buid object that two values store one-to-one.
        /// And this method enables us to easily create the object because the type of each value is input automatically.
        /// </summary>
        /// <typeparam name="LeftType">Left value type</typeparam>
        /// <typeparam name="RightType">Right value type</typeparam>
        /// <param name="left">Left value</param>
        /// <param name="right">Right value</param>
        /// <returns>object that stored each value</returns>
        public static Pair<LeftType, RightType> New<LeftType, RightType>(LeftType left, RightType right)
        {
            // Both values are set through the initializer after construction, so the returned
            // object is never seen with only one side set.
            return new Pair<LeftType, RightType>() { Left = left, Right = right };
        }
    }

    /// <summary>
    /// This class provides to build object that two values store one-to-one.
    /// </summary>
    /// <typeparam name="LeftType">Left value type</typeparam>
    /// <typeparam name="RightType">Right value type</typeparam>
    public class Pair<LeftType, RightType> : Pair
    {
        /// <summary>
        /// Plain fields with no checks: null, default or duplicate values are kept as given, and
        /// either side can be replaced later.
        /// </summary>
        private LeftType _left;
        private RightType _right;

        /// <summary>
        /// Left side value.
        /// </summary>
        public LeftType Left
        {
            get { return this._left; }
            set { this._left = value; }
        }

        /// <summary>
        /// Right side value.
        /// </summary>
        public RightType Right
        {
            get { return this._right; }
            set { this._right = value; }
        }
    }
}
