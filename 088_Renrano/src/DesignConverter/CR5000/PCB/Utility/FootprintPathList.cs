/*
 * Maps footprint names to ids taken from an ftf reader, and turns those ids into part paths.
 * ResetFtfFile must run first: it stores the reader and fills the map with every footprint name
 * the reader lists. AddFootprintPath and GetFootprintPathWithAdd then use that reader to add names
 * on demand. The indexer builds a parts/foot_prints header from the stored id and returns its
 * Path, and one shared instance holds both the reader and the map.
 */
using System;
using System.Collections.Generic;

using Renrano.DesignConverter.CR5000.ConvertData;
using Renrano.Utility.Extension;
using Renrano.Data;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// 部品パス名リスト
    /// </summary>
    public class FootprintPathList
    {
        private BDFileReader_ftf ftfReader;
        
        private Dictionary<string, string> dict;

        private FootprintPathList()
        {
            this.dict = new Dictionary<string, string>();
            this.ftfReader = null;
        }

        private static FootprintPathList instance;

        /// <summary>
        /// シングルトンオブジェクトの参照
        /// </summary>
        public static FootprintPathList Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new FootprintPathList();
                }
                return instance;
            }
        }
        
        /// <summary>
        /// 部品名からパス名を取得
        /// </summary>
        /// <param name="key">部品形状名</param>
        /// <returns>RenranoIDでの部品パス</returns>
        public string this[string key]
        {
            get
            {
                // A null id from At raises a plain Exception instead of reaching the header
                // constructor.
                string footPath = this.dict.At(key);
                if(footPath == null) throw new Exception("footPath is null");

                Data.IO.Parts.Header result = new Data.IO.Parts.Header_objs(Data.IO.Parts.Header.Spatials.parts, Data.IO.Parts.Header.SubTypes.foot_prints, footPath, null);
                
                return result.Path;
            }
        }

        /// <summary>
        /// 部品名が含まれているかどうかチェックする
        /// </summary>
        /// <param name="key">部品名</param>
        /// <returns>パス名が登録されているかどうか</returns>
        public bool ContainsKey(string key)
        {
            // Dictionary.ContainsKey throws on a null name.
            return this.dict.ContainsKey(key);
        }

        /// <summary>
        /// ファイルを変更した際に登録済みの部品パス名リストを初期化する
        /// </summary>
        /// <param name="ftf_reader">登録したいftfファイルのReader</param>
        public void ResetFtfFile(BDFileReader_ftf ftf_reader)
        {
            // The reader is stored before the null check. Passing null therefore keeps the old map
            // but clears the stored reader, and later adds throw until a reader is set again.
            this.ftfReader = ftf_reader;
            if(this.ftfReader == null) throw new ArgumentNullException("ftf_reader");
            this.dict.Clear();

            foreach(var footName in this.ftfReader.FootPrintNames)
            {
                dict[footName] = this.ftfReader.GetRenranoID(footName);
            }
        }

        /// <summary>
        /// DictにFootprintの名前を登録する
        /// </summary>
        /// <param name="name">登録したい部品の名前</param>
        /// <exception cref="System.ArgumentNullException">ftfファイルのReaderが登録されていない場合</exception>
        public void AddFootprintPath(string name)
        {
            if(this.ftfReader == null) throw new ArgumentNullException("ftfReader");
            // Overwrites any earlier id stored under the same name.
            this.dict[name] = this.ftfReader.GetRenranoID(name);
        }

        /// <summary>
        /// 部品パスを取得するが、登録していなかった場合は登録してから取得する
        /// </summary>
        /// <param name="name">部品名</param>
        /// <returns>取得したパス名</returns>
        public string GetFootprintPathWithAdd(string name)
        {
            // New names need the reader set by ResetFtfFile, while names already in the map are
            // served without touching the reader.
            if(!this.ContainsKey(name))
            {
                this.AddFootprintPath(name);
            }
            return this[name];
        }
    }
}
