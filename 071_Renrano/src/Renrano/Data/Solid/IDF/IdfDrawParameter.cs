/*
 * Holds settings for IDF solid drawing: a board height and a string-keyed dictionary that pairs a
 * double with a Color for each key. The dictionary is created on first read, so callers never
 * receive null from its getter.
 */
using System.Collections.Generic;
using System.Drawing;
using Renrano.Utility;

namespace Renrano.Data.Solid.IDF
{
    public class IdfDrawParameter
    {
        #region

        private double _BoardHeight;

        /// <summary>
        /// Left null until the LibHeightDictionary getter or setter runs.
        /// </summary>
        private Dictionary<string, Pair<double, Color>> _LibHeightDictionary;

        #endregion 

        #region Constructor

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public IdfDrawParameter()
        {
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// 基板高さ取得

        /// </summary>
        public double BoardHeight
        {
            get
            {
                return _BoardHeight;
            }
            set
            {
                _BoardHeight = value;
            }
        }

        /// <summary>
        /// 立体物辞書取得
        /// </summary>
        public Dictionary<string, Pair<double, Color>> LibHeightDictionary
        {
            get
            {
                // Lazily creates an empty dictionary so callers can add entries without a null
                // check. Assigning null through the setter makes the next read create a fresh
                // empty one.
                if (_LibHeightDictionary == null)
                {
                    _LibHeightDictionary = new Dictionary<string, Pair<double, Color>>();
                }
                return _LibHeightDictionary;
            }
            set
            {
                _LibHeightDictionary = value;
            }
        }
        #endregion
    }
}
