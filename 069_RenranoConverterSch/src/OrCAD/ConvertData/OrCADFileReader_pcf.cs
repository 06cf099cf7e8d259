/*
 * Reads a pcf file through the shared OrCAD reading steps and keeps the top result as an EdifData.
 * Construct it with a path, call Setup, then read ParsecData; before Setup, or when the first
 * converted object is not an EdifData, ParsecData stays null.
 */
using Renrano.Converter.Sch.OrCAD.ConvertData;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Utility.IO;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// pcf ファイルのリーダークラスです。
    /// </summary>
    public class OrCADFileReader_pcf : OrCADFileReader
    {
        #region fields

        #endregion

        #region propertys
        /// <summary>
        /// 解析されたデータを取得します。
        /// </summary>
        public EdifData ParsecData { get; private set; }
        #endregion

        /// <summary>
        /// 【pcf】リーダークラスのコンストラクタ
        /// </summary>
        /// <param name="path"></param>
        /// <param name="encode"></param>
        public OrCADFileReader_pcf(string path, Encoding encode = null)
        {
            Path = path;
            // The encoding is resolved here, so the base reader's own detection runs again only
            // when this yields null.
            Encoding = encode ?? BigTextHelper.get_encoding(path);
        }

        /// <summary>
        /// 【pcf】リーダークラスの初期化
        /// </summary>
        public void Setup()
        {
            _PCF_2_EdifData();
            Renrano.Utility.GCs.RunGC();
        }

        private void _PCF_2_EdifData(){
            var datas = this._file2q_obj(Path);
            if (datas != null)
            {
                this.ParsecData = datas.FirstOrDefault() as EdifData;
            }
        }

    }

}
