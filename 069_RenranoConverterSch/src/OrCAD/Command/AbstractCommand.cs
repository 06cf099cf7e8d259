using System;
using System.Xml.Serialization;

namespace Renrano.Converter.Sch.OrCAD.Command
{
    /// <summary>
    /// 抽象コマンドの基底クラスです。
    /// </summary>
    public abstract class AbstractCommand
    {
        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="data"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public abstract ConvertData.AbstractParsecData Excecute(ParsecData data, string parent);
        /// <summary>
        /// コマンドのキー名
        /// </summary>
        protected abstract string _key { get; }

        /// <summary>
        /// コマンドのキー
        /// </summary>
        public string Key
        {
            // Keys are lower-cased, so lookups against Key have to use lower-case type names.
            get { return this._key.ToLower(); }
        }
    }
}
