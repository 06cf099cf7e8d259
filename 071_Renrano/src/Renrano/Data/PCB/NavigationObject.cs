/*
 * Describes what a design rule is applied to. NavigationNet only stores a net name given at
 * construction. NavigationObject wraps one AbstractData target together with the point to use on
 * it, a layer number, a layer type string and an index that starts at -1. Its ID is read live from
 * the target, and CloneTargetObject may swap the target for a clone once.
 */
namespace Renrano.Data.PCB
{
    public class NavigationNet
    {
        private string _net_name;

        public NavigationNet(string net_name)
        {
            _net_name = net_name;
        }

        public string GetName()
        {
            return _net_name;
        }
    }
    /// <summary>
    /// DesignRuleApplied属性のためのクラスで、PCBデータ中から、どのオブジェクトにDRCルールを適応するか保持するためのデータ(ネット、端子など)
    /// ネット、端子などの複数のオブジェクトタイプを格納するためにこのクラスを継承先クラスとして使用する。
    /// </summary>
    public class NavigationObject
    {
        /// <summary>
        /// ターゲットとするオブジェクトが二次元図形(Rectなど)である場合に、
        /// 特に指定が無い場合Centerをデフォルトで使用、バラやすみやき回避などを指定する場合はその他を指定する
        /// </summary>
        public enum TargetPointType
        {
            Center, StartPoint, EndPoint, RectLine1, RectLine2, RectLine3, RectLine4,
            // Names the PCB commands (062) use.
            LineCenter01,
            LineCenter12,
            LineCenter23,
            LineCenter30
        }

        private TargetPointType targetPoint;
        public TargetPointType TargetPoint
        {
            get { return targetPoint; }
            set { targetPoint = value; }
        }
        private int targetLayer;
        public int TargetLayer
        {
            get { return targetLayer; }
            set { targetLayer = value; }
        }
        private string targetLayerType;
        public string TargetLayerType
        {
            get { return targetLayerType; }
            set { targetLayerType = value; }
        }

        public int TargetID
        {
            // Read through TargetObject on every call, so after CloneTargetObject it reports the
            // clone's ID; a null target makes this throw NullReferenceException.
            get { return TargetObject.ID; }
        }
        public int TargetIndex
        {
            get { return _TargetIndex; }
            set { _TargetIndex = value; }
        }
        /// <summary>
        /// Public field backing TargetIndex, so code can set it without the property; -1 stays
        /// until something assigns it.
        /// </summary>
        public int _TargetIndex = -1;
        private AbstractData targetObject;
        public AbstractData TargetObject
        {
            get { return targetObject; }
            private set { targetObject = value; }
        }
        /// <summary>
        /// Callers that name no point get Center.
        /// </summary>
        public NavigationObject(AbstractData obj) : this(obj, TargetPointType.Center)
        {
        }
        public NavigationObject(AbstractData obj, TargetPointType type)
        {
            TargetObject = obj;
            TargetPoint = type;
        }

        private bool _cloned;
        public void CloneTargetObject()
        {
            // The flag makes repeat calls do nothing, so Clone(false) runs at most once per
            // instance.
            if(!_cloned)
                TargetObject = TargetObject.Clone(false);
            _cloned = true;
        }
    }
}
