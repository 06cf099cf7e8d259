/*
 * Represents six object-window interaction modes, None, Select, HighLight, Pan, Move and
 * ContinuouslyMove, as singleton objects with a name key, a description key, a single-bit
 * BigInteger and a BitType. Each nested subclass first gets a zero bit from the base constructor
 * and then sets it to 1 shifted by its BitType ordinal, yielding 1, 2, 4, 8, 16 and 32. The static
 * field initializers create all six before the static constructor body places them in a name-keyed
 * dictionary. GetType resolves a name to its instance and GetDescriptions passes every description
 * key through LM.GetTypeResource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Collections.ObjectModel;

using Renrano.Resources.Language;

namespace Renrano.Type
{
    public abstract class ObjectWindowActionType
    {
        private string _name;
        private string _description;
        protected BigInteger _bit;
        protected BitType _bitType;
        /// <summary>
        /// No end marker follows ContinuouslyMove, whose underlying value 5 is the highest one.
        /// </summary>
        public enum BitType
        {
            None,
            Select,
            HighLight,
            Pan,
            Move,
            ContinuouslyMove
        }

        public static ObjectWindowActionType None = new NoneActionType();
        public static ObjectWindowActionType Select = new SelectActionType();
        public static ObjectWindowActionType HighLight = new HighLightActionType();
        public static ObjectWindowActionType Pan = new PanActionType();
        public static ObjectWindowActionType Move = new MoveActionType();
        public static ObjectWindowActionType ContinuouslyMove = new ContinuouslyMoveActionType();

        public static Dictionary<string, ObjectWindowActionType> Dictionary { get; private set; }

        /// <summary>
        /// A repeated name among the six would make ToDictionary throw ArgumentException inside the
        /// static constructor, which surfaces as TypeInitializationException on first use of the
        /// class, so every name key must differ.
        /// </summary>
        static ObjectWindowActionType() => Dictionary = new[]
        {
            None,
            Select,
            HighLight,
            Pan,
            Move,
            ContinuouslyMove
        }.ToDictionary(a => a.ToString());

        protected ObjectWindowActionType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        public override string ToString() => _name;

        public string ToDescription() => LM.GetTypeResource(_description);

        public BigInteger ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Lookup is by the name key that ToString() returns; an unknown key throws
        /// KeyNotFoundException.
        /// </summary>
        public static ObjectWindowActionType GetType(string type) => Dictionary[type];

        /// <summary>
        /// Creates a new collection on each call with one description per dictionary entry, so
        /// repeated calls carry whatever LM.GetTypeResource returns at that time.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        private class NoneActionType : ObjectWindowActionType
        {
            public NoneActionType() : base("TypePublicObjectWindowActionNoneName",
                                     "TypePublicObjectWindowActionNoneDescription")
            {
                // None still gets a nonzero bit, 1, so a value of 0 matches no action.
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.None;
            }
        }

        private class SelectActionType : ObjectWindowActionType
        {
            public SelectActionType() : base("TypePublicObjectWindowActionSelectName",
                                       "TypePublicObjectWindowActionSelectDescription")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Select;
            }
        }

        private class HighLightActionType : ObjectWindowActionType
        {
            public HighLightActionType() : base("TypePublicObjectWindowActionHighLightName",
                                          "TypePublicObjectWindowActionHighLightDescription")
            {
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.HighLight;
            }
        }

        private class PanActionType : ObjectWindowActionType
        {
            public PanActionType() : base("TypePublicObjectWindowActionPanName",
                                    "TypePublicObjectWindowActionPanDescription")
            {
                _bit = new BigInteger(1) << 3;
                _bitType = BitType.Pan;
            }
        }

        private class MoveActionType : ObjectWindowActionType
        {
            public MoveActionType() : base("TypePublicObjectWindowActionMoveName",
                                     "TypePublicObjectWindowActionMoveDescription")
            {
                // Move is 1 << 4 = 16; OR-ed with Select (2) it gives 18.
                _bit = new BigInteger(1) << 4;
                _bitType = BitType.Move;
            }
        }

        private class ContinuouslyMoveActionType : ObjectWindowActionType
        {
            public ContinuouslyMoveActionType() : base("TypePublicObjectWindowActionContinuouslyMoveName",
                                                 "TypePublicObjectWindowActionContinuouslyMoveDescription")
            {
                _bit = new BigInteger(1) << 5;
                _bitType = BitType.ContinuouslyMove;
            }
        }
    }
}
