/*
 * Turns an enum of model versions into string names and ordered lists. After one leading character
 * is stripped from each name, the enum's lowest member must be named Bigin and its highest
 * Unknown. The constructor builds every name and value array once; the known lists exclude those
 * two sentinels, and the current model is the last known one. Parse maps names and values both
 * ways, falling back to Bigin for empty input and to Unknown for anything unmatched.
 */
#region Using Directives

using System;
using System.Linq;
using Renrano.Utility.Extension;

#endregion

namespace Renrano.Data.Web
{
    /// <summary>
    /// Holds the sentinel names that the generic constructor checks the enum against.
    /// </summary>
    public class ModelCollection
    {
        public const string ModelsTEMP = "TMP";
        protected const string _modelsBigin = "Bigin";
        protected const string _modelsUnknown = "Unknown";

        public static string[] TEMP = new string[] { ModelsTEMP };
    }

    public class ModelCollection<T> : ModelCollection
    {
        protected (T value, string str)[] _modelTuples;
        protected string[] _models;
        protected T[] _modelTypes;

        protected string[] _knownModels;
        protected T[] _knownModelTypes;
        protected string _biginModel;
        protected T _biginModelType;
        protected string _unknownModel;
        protected T _unknownModelType;

        public ModelCollection()
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException("model_type is not Enum");
            // Enum.GetNames and Enum.GetValues list members in the same value order, so _models[i]
            // names _modelTypes[i]. Stripping each name's first character turns an enum _Bigin,
            // _V1, _V2, _Unknown into Bigin, V1, V2, Unknown.
            _models = Enum.GetNames(typeof(T)).Select(a => a.Substring(1)).ToArray();
            _modelTypes = (T[])Enum.GetValues(typeof(T));
            _biginModel = _models.FirstOrDefault();
            _biginModelType = _modelTypes.FirstOrDefault();
            _unknownModel = _models.LastOrDefault();
            _unknownModelType = _modelTypes.LastOrDefault();
            // Both checks run on the stripped names, so the lowest-valued member must be one
            // character followed by Bigin, and the highest one character followed by Unknown.
            if (_biginModel != _modelsBigin)
                throw new ArgumentException("models first is not `Bigin`");
            if (_unknownModel != _modelsUnknown)
                throw new ArgumentException("models first is not `Unknown`");

            // For the example enum the known lists hold V1 and V2 and their values; an enum with
            // only the two sentinels leaves them empty.
            _knownModels = _models.Where(a => a != _biginModel && a != _unknownModel).ToArray();
            _knownModelTypes = _modelTypes.Where(a => !a.Equals(_biginModelType) && !a.Equals(_unknownModelType)).ToArray();
            _modelTuples = _modelTypes.Select(a => (a, Enum.GetName(typeof(T), a).Substring(1))).ToArray();
        }

        /// <summary>
        /// Knownなモデルから最後のモデル名を返す
        /// </summary>
        public string CurrentModelString()
        {
            // Gives V2 for the example enum, or null when there are no known models.
            return KnownModels().LastOrDefault();
        }

        /// <summary>
        /// Knownなモデルから最後のモデルを返す
        /// </summary>
        public T CurrentModelType()
        {
            // Returns default(T) when there are no known models.
            return KnownModelTypes().LastOrDefault();
        }

        /// <summary>
        /// Knownなモデル名一覧を返す
        /// </summary>
        public string[] KnownModels()
        {
            return _knownModels;
        }

        /// <summary>
        /// Knownなモデル一覧を返す
        /// </summary>
        public T[] KnownModelTypes()
        {
            return _knownModelTypes;
        }

        /// <summary>
        /// 最後のモデルかどうか
        /// </summary>
        public bool IsCurrentModel(string enum_str)
        {
            return enum_str == CurrentModelString();
        }

        /// <summary>
        /// 最後のモデルかどうか
        /// </summary>
        public bool IsCurrentModel(T enum_value)
        {
            return enum_value.Equals(CurrentModelType());
        }

        /// <summary>
        /// stringから文字列を解析する関数
        /// </summary>
        public T Parse(string enum_str)
        {
            // Empty input maps to the Bigin value. A name with no match, including one that still
            // carries its leading character such as _V1, maps to Unknown.
            if (enum_str.IsEmpty())
                return _biginModelType;
            foreach (var (value, str) in _modelTuples.Where(a => enum_str == a.str))
                return value;
            return _unknownModelType;
        }

        /// <summary>
        /// enumから解析した文字列を返す
        /// </summary>
        public string Parse(T enum_value)
        {
            if (enum_value == null)
                return _biginModel;
            foreach (var (value, str) in _modelTuples.Where(a => enum_value.Equals(a.value)))
                return str;
            return _unknownModel;
        }

        /// <summary>
        /// モデルの数値が、指定モデルより小さいか
        /// </summary>
        public bool IsConvertModel(T convertModelType, T tergetModelType)
        {
            // Unboxes both values as int, which requires an int-based enum. With default
            // numbering, IsConvertModel(_V2, _V1) is true because 1 < 2, and IsConvertModel(_V1,
            // _V2) is false.
            var t = (int)(object)convertModelType;
            return (int)(object)tergetModelType < t;
        }
    }
}
