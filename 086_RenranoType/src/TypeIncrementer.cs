/*
 * Cycles through options. A lazily created singleton keeps the line broken type names in a fixed
 * order and returns the name after a given one. A generic method does the same over any
 * dictionary's keys. Both wrap from the last entry back to the first.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Resources.Properties;

namespace Renrano.Type
{
    /// <summary>
    /// 受け取った系列の種類に対して、次の系列の種類変更を提供する
    /// </summary>
    public class TypeIncrementer
    {
        private static TypeIncrementer _typeIncrementer;

        private List<string> _lineBrokenType;

        private TypeIncrementer()
        {
        }

        public static TypeIncrementer Instance
        {
            get
            {
                if(_typeIncrementer == null)
                {
                    // Init runs only here, so _lineBrokenType is filled before Instance is
                    // returned the first time.
                    _typeIncrementer = new TypeIncrementer();
                    _typeIncrementer.Init();
                }

                return _typeIncrementer;
            }
        }

        private void Init()
        {
            // The order of this list is the cycle order that NextLineBrokenType follows.
            _lineBrokenType = new List<string>()
            {
                LineBrokenType.HorizontalVertical.ToString(),
                LineBrokenType.VerticalHorizontal.ToString(),
                LineBrokenType.SkewStreet.ToString(),
                LineBrokenType.StreetSkew.ToString(),
                LineBrokenType.FreeSkew.ToString(),
                LineBrokenType.FreeStreet.ToString()
            };
        }

        public bool NextLineBrokenType(string nowType,out string nextType)
        {
            for (int i=0;i< _lineBrokenType.Count;i++)
            {
                var str = _lineBrokenType[i];
                // Both sides are upper-cased before comparing, so nowType matches regardless of
                // case. A null nowType throws NullReferenceException.
                if (nowType.ToUpper().Equals(LineBrokenType.Dictionary[str].ToString().ToUpper()))
                {
                    if (i == _lineBrokenType.Count - 1)
                    {
                        // Wraps around: with six names, a match at index 5 gives the name at index
                        // 0.
                        nextType = _lineBrokenType[0];
                    }
                    else
                    {
                        nextType = _lineBrokenType[i + 1];
                    }

                    return true;
                }
            }

            // When nothing matches, nextType is empty and false is returned, so the result must be
            // checked before nextType is used.
            nextType = "";
            return false;
        }

        public T GetNextItem<T>(Dictionary<string, T> dic, string nowItemKey)
        {
            T ret = default(T);

            // Keys are copied once so that index i follows the dictionary's enumeration order. For
            // example, with keys A, B, C and nowItemKey C, the result is dic[A].
            string[] keys = dic.Keys.ToArray();

            for (int i = 0; i < dic.Keys.Count(); i++)
            {
                if (nowItemKey.Equals(keys[i]))
                {
                    if (i == dic.Count-1)
                    {
                        ret = dic[keys[0]];
                        break;
                    }
                    else
                    {
                        ret = dic[keys[i + 1]];
                        break;
                    }
                }
            }

            // Returns a value, not a key. The result is default(T), which is null for reference
            // types, when nowItemKey is absent or dic is empty. Matching is case-sensitive.
            return ret;
        }
    }
}
