/*
 * Shared reading steps for OrCAD text files: the file is split into bracketed blocks, the top
 * block named root becomes a ParsecData tree, and _file2q_obj converts that tree into typed data
 * objects. Subclasses set Path and Encoding before calling it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows;
using Renrano.Converter.Sch.OrCAD.Command;
using Renrano.Converter.Sch.OrCAD.ConvertData;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Utility.IO;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// ファイルリーダーの基底クラスです。
    /// </summary>
    public abstract class OrCADFileReader
    {
        #region fields

        private string _path;

        private Encoding _encoding;

        /// <summary>
        /// Static, so one timer is shared by all readers; the first reader constructed creates it.
        /// </summary>
        private static Timer timer;

        #endregion

        #region propertys
        /// <summary>
        /// 解析対象のファイルパスを取得します。
        /// </summary>
        public string Path
        {
            get { return _path; }
            protected set { _path = value; }
        }
        /// <summary>
        /// 解析対象のファイルエンコードを取得します。
        /// </summary>
        public Encoding Encoding
        {
            get { return _encoding; }
            protected set { _encoding = value; }
        }
        #endregion

        /// <summary>
        /// ファイルのパスからパーセックのデータの生成を行います。
        /// </summary>
        /// <param name="path">解析対象のファイルパス</param>
        /// <returns>パーセックのデータのリストを返却します。</returns>
        protected ParsecData _file2parsec_data__donnt_use_fparsec(string path){
            // A set Encoding wins; otherwise one is detected from the file, and a null result
            // stops reading with an exception before the file is opened.
            Encoding encoding = Encoding;
            if(encoding == null){
                encoding = Renrano.Utility.IO.BigTextHelper.get_encoding(path);
            }
            var sr_encoding = encoding;
            if(sr_encoding == null){
                throw new Exception("ファイルの読み取りが失敗しました。");
            }
            using(var fp = new System.IO.StreamReader(path, sr_encoding)){
                // Only the first block counts, because both branches leave the loop: root in any
                // letter case becomes the tree, any other name throws FormatException, and a file
                // with no blocks returns null.
                foreach(var bracket in Renrano.Utility.IO.BigTextHelper.static_bracket.ReadBrackets(new Renrano.Utility.IO.BigTextHelper(Renrano.Utility.IO.BigTextHelper.CADType.OrCAD), fp)){
                    if(bracket.BracketName.ToLower() == "root"){
                        var root = ParsecData.Create(bracket);
                        return root;
                    }else{
                        throw new System.FormatException("不明な括弧は認められません。FPARSECデータの先頭は必ず(rootで始まります。");
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// パーセックのデータの生成を行います。
        /// </summary>
        /// <param name="path">解析対象のファイルパス</param>
        /// <returns>OrCADデータのリストを</returns>
        protected List<AbstractParsecData> _file2q_obj(string path)
        {
            var data = this._file2parsec_data__donnt_use_fparsec(path);

            Renrano.Utility.GCs.RunGC();
            // The root has no parent, hence the empty parent name.
            var res = data.ToConvertData(string.Empty);
            return res;
        }

        public OrCADFileReader()
        {
            if (timer == null)
            {
                // Random.Next excludes its upper bound, so the interval is 60000 to 299999
                // milliseconds.
                timer = new Timer(new Random().Next(60000, 5 * 60 * 1000));//1min-5min
            }
        }
    }
}
