/*
 * Defines the command shape: each subclass names the record it handles through _key and turns one
 * ParsecData into AbstractParsecData in Excecute. ImageBinaryCommand handles IMAGE by passing the
 * data to To_ParsecData on ProtelToBaseConvert.GetInstance().
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Utility.IO;
using System;

namespace Renrano.Converter.Sch.Protel.Command
{
    public abstract class AbstractCommand
    {
        /// <summary>
        /// 取り扱う項目名を取得します。
        /// </summary>
        public string Key => (_key).ToUpper();
        /// <summary>
        /// コマンドを実行します。
        /// </summary>
        /// <param name="data"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public abstract AbstractParsecData Excecute(ParsecData data,string parent);
        /// <summary>
        /// Return the name in any case; Key upper-cases it, so "Circle" is exposed as "CIRCLE".
        /// </summary>
        protected abstract string _key { get; }
    }

    /// <summary>
    /// Not derived from AbstractCommand, so a binary command cannot be used where an
    /// AbstractCommand is expected.
    /// </summary>
    public abstract class AbstractBinaryCommand
    {
        protected AbstractBinaryCommand() { }
        /// <summary>
        /// 取り扱う項目名を取得します。
        /// </summary>
        public string Key => (_key).ToUpper();
        /// <summary>
        /// コマンドを実行します。
        /// </summary>
        /// <param name="data"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public abstract AbstractParsecData Excecute(ParsecData data, string parent);
        protected abstract string _key { get; }
    }

    public class ImageBinaryCommand : AbstractBinaryCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ProtelToBaseConvert.GetInstance().To_ParsecData(data);
        }
        protected override string _key => "IMAGE";
    }
}
