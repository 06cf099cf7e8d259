/*
 * Defines attribute prefix singletons, each holding a prefix string, a description resource key
 * and a one-bit BigInteger at its BitType ordinal. Field initializers create the three
 * other-generation prefixes first, then the static constructor creates the five current ones and
 * registers only those in Dictionary by prefix. ToDescription resolves the stored key through
 * LM.GetTypeResource on each call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;


namespace Renrano.Type
    {
    public abstract class DefinitionedAttributePrefixs
    {   
        /// <summary>
        /// The current prefixes take ordinals 0 to 4, bits 1, 2, 4, 8 and 16; __END_OF_ENUM holds
        /// 5, so the three entries after it get 6 to 8 and bits 64, 128 and 256, which never
        /// overlap the first five.
        /// </summary>
        public enum BitType{
            Project_,
            Sheet_,
            Frame_,
            Symbol,
            Footprint,
            __END_OF_ENUM,
            // Prefixes of another generation that 089's frame attribute merge skips (frame mark and PIO attribute texts).
            MarkClose_,
            MarkOpen_,
            Pio_
        };

        protected BigInteger _bit;
        protected BitType _bitType;

        public static DefinitionedAttributePrefixs Project_ ;
        public static DefinitionedAttributePrefixs Sheet_ ;
        public static DefinitionedAttributePrefixs Frame_;
        public static DefinitionedAttributePrefixs Symbol;
        public static DefinitionedAttributePrefixs Footprint;
        // The prefixes of another generation (see BitType): not in Dictionary, so nothing else takes them for this
        // version's prefixes.
        public static DefinitionedAttributePrefixs MarkClose_ = new OtherGenerationPrefix("MarkClose_", BitType.MarkClose_);
        public static DefinitionedAttributePrefixs MarkOpen_ = new OtherGenerationPrefix("MarkOpen_", BitType.MarkOpen_);
        public static DefinitionedAttributePrefixs Pio_ = new OtherGenerationPrefix("Pio_", BitType.Pio_);

        private string _prefix;
        private string _description;

        /// <summary>
        /// Starts _bit at zero and leaves _bitType at its default, Project_; every subclass
        /// constructor here overwrites both.
        /// </summary>
        protected DefinitionedAttributePrefixs(string name,string description)
        {
            _prefix = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        private class ProjectPrefix : DefinitionedAttributePrefixs
        {
            public ProjectPrefix() : base("Project_", "T_FWL_Project_DefinitionedAttribute")
            {
                _bit = (new BigInteger(1)) << ((int)BitType.Project_);
                _bitType = BitType.Project_;
            }
        }
        private class SheetPrefix : DefinitionedAttributePrefixs
        {
            public SheetPrefix() : base("Sheet_", "T_FWL_Sheet_DefinitionedAttribute")
            {
                _bit = (new BigInteger(1)) << ((int)BitType.Sheet_);
                _bitType = BitType.Sheet_;
            }
        }
        private class FramePrefix : DefinitionedAttributePrefixs
        {
            public FramePrefix() : base("Frame_", "T_FWL_Frame_DefinitionedAttribute")
            {
                _bit = (new BigInteger(1)) << ((int)BitType.Frame_);
                _bitType = BitType.Frame_;
            }
        }
        private class SymbolPrefix : DefinitionedAttributePrefixs
        {
            public SymbolPrefix() : base("Symbol", "T_FWL_Symbol_DefinitionedAttribute")
            {
                _bit = (new BigInteger(1)) << ((int)BitType.Symbol);
                _bitType = BitType.Symbol;
            }
        }
        /// <summary>
        /// Passes the prefix as both name and description, so ToDescription looks up the prefix
        /// text itself as a resource key.
        /// </summary>
        private class OtherGenerationPrefix : DefinitionedAttributePrefixs
        {
            public OtherGenerationPrefix(string name, BitType bitType) : base(name, name)
            {
                _bit = (new BigInteger(1)) << ((int)bitType);
                _bitType = bitType;
            }
        }
        private class FootprintPrefix : DefinitionedAttributePrefixs
        {
            public FootprintPrefix() : base("Footprint", "T_FWL_Footprint_DefinitionedAttribute")
            {
                _bit = (new BigInteger(1)) << ((int)BitType.Footprint);
                _bitType = BitType.Footprint;
            }
        }


        public override string ToString()
        {
            return _prefix;
        }

        public string ToDescription()
        {
            // Returns whatever LM.GetTypeResource gives for the stored key; nothing is cached
            // here.
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }


        public static Dictionary<string, DefinitionedAttributePrefixs> Dictionary{get; private set;}
        /// <summary>
        /// The initializers of MarkClose_, MarkOpen_ and Pio_ have already run when this body
        /// starts, because C# runs static field initializers in textual order before the static
        /// constructor.
        /// </summary>
        static DefinitionedAttributePrefixs()
        {
            Project_ = new ProjectPrefix();
            Sheet_ = new SheetPrefix();
            Frame_ = new FramePrefix();
            Symbol = new SymbolPrefix();
            Footprint = new FootprintPrefix();

            DefinitionedAttributePrefixs[] list =
            {   Project_,Sheet_,Frame_,Symbol,Footprint };
            Dictionary = list.ToDictionary(a => a.ToString());

        }

        /// <summary>
        /// Only the five registered prefixes resolve; "Pio_" or any unknown text throws
        /// KeyNotFoundException.
        /// </summary>
        public static DefinitionedAttributePrefixs GetType(string type)
        {
            return Dictionary[type];
        }
        /// <summary>
        /// One entry per registered prefix, five in all; the other-generation prefixes are not
        /// included.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()
                );
        }
    }
}
