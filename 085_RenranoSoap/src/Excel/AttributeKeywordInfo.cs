namespace Renrano.Soap.Excel
{
    /// <summary>
    /// 属性キーワード情報
    /// </summary>
    public class AttributeKeywordInfo
    {
        /// <summary>
        /// 属性
        /// </summary>
        private readonly string attribute;

        /// <summary>
        /// 名前空間
        /// </summary>
        private readonly string nameSpace;

        /// <summary>
        /// 属性
        /// </summary>
        public string Attribute
        {
            get { return attribute; }
        }

        /// <summary>
        /// 名前空間
        /// </summary>
        public string NameSpace
        {
            get { return nameSpace; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AttributeKeywordInfo(string attribute, string name_space)
        {
            // Both values are kept exactly as given, with no check for null or empty. The instance
            // cannot be changed after construction.
            this.attribute = attribute;
            nameSpace = name_space;
        }
    }
}
