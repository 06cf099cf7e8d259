/*
 * Holds the single execution condition for Gerber detail commands, SELECTED_OBJECT, as a singleton
 * instance of a private subclass. It carries a name, a description resource id, a single-bit
 * BigInteger and a BitType value. The static constructor creates it and indexes it by name in
 * Dictionary, so GetType accepts only "SELECTED_OBJECT" and GetDescriptions returns a one-item
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class GerberDetailCmdExecuteType
    {
        private string _name, _descriptionId;

        protected BigInteger _bit;
        protected BitType _bitType;
        public static GerberDetailCmdExecuteType SELECTED_OBJECT; // 選択中なら実行
        public enum BitType
        {
            SELECTED_OBJECT,
            /// <summary>
            /// Its value is 1, as there is only one condition.
            /// </summary>
            __END_OF_ENUM
        };

        protected GerberDetailCmdExecuteType(string name, string description)
        {
            _name = name;
            _descriptionId = description;

            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_descriptionId);
        }


        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static GerberDetailCmdExecuteType GetType(string type)
        {
            // Any string other than "SELECTED_OBJECT" throws KeyNotFoundException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions() 
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(t => Dictionary[t].ToDescription()).ToList());
        }
    
        public static Dictionary<string, GerberDetailCmdExecuteType> Dictionary { get; private set; }
        
        static GerberDetailCmdExecuteType()
        {
            SELECTED_OBJECT = new SelectedObjectExecute();
            
            // A one-element list is still turned into a dictionary so lookup works the same way as
            // in the other type classes.
            Dictionary = new List<GerberDetailCmdExecuteType>() { SELECTED_OBJECT }.ToDictionary(t => t.ToString());
        }

        // 選択中なら実行
        private class SelectedObjectExecute : GerberDetailCmdExecuteType
        {
            public SelectedObjectExecute() : base("SELECTED_OBJECT", "F_SelectedObject") 
            {
                // 1 << 0 = 1, the only bit in this set.
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.SELECTED_OBJECT;
            }
        }
    }
}
