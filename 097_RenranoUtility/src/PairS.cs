/*
 * Value-type tuples of one to four slots with read-write properties and no behavior beyond
 * storage. Being structs, they are copied on assignment and when passed or returned, so changing a
 * slot on a copy leaves the source untouched.
 */
namespace Renrano.Utility {
    public struct PairS < T1 > {
        private T1 type1Val;
        
        public T1 Type1 {
            get {
                return this.type1Val;
            }
            set {
                this.type1Val = value;
            }
        }

        public PairS(T1 _1)
            : this() {
            this.Type1 = _1;
        }
    }

    public struct PairS < T1, T2 > {
        private T1 type1Val;
        private T2 type2Val;
        
        public T1 Type1 {
            get {
                return this.type1Val;
            }
            set {
                this.type1Val = value;
            }
        }

        public T2 Type2 {
            get {
                return this.type2Val;
            }
            set {
                this.type2Val = value;
            }
        }

        /// <summary>
        /// default(PairS&lt;T1, T2&gt;) skips this constructor and leaves both slots at their
        /// default values, such as null or 0.
        /// </summary>
        public PairS(T1 _1, T2 _2)
            : this() {
            this.Type1 = _1;
            this.Type2 = _2;
        }
    }

    public struct PairS < T1, T2, T3 > {
        private T1 type1Val;
        private T2 type2Val;
        private T3 type3Val;
        
        public T1 Type1 {
            get {
                return this.type1Val;
            }
            set {
                this.type1Val = value;
            }
        }

        public T2 Type2 {
            get {
                return this.type2Val;
            }
            set {
                this.type2Val = value;
            }
        }

        public T3 Type3 {
            get {
                return this.type3Val;
            }
            set {
                this.type3Val = value;
            }
        }

        public PairS(T1 _1, T2 _2, T3 _3)
            : this() {
            this.Type1 = _1;
            this.Type2 = _2;
            this.Type3 = _3;
        }
    }

    /// <summary>
    /// Because of value semantics, an element stored in a List cannot have a slot changed in place
    /// through the indexer; it must be read, changed and written back.
    /// </summary>
    public struct PairS < T1, T2, T3, T4 > {
        private T1 type1Val;
        private T2 type2Val;
        private T3 type3Val;
        private T4 type4Val;
        
        public T1 Type1 {
            get {
                return this.type1Val;
            }
            set {
                this.type1Val = value;
            }
        }

        public T2 Type2 {
            get {
                return this.type2Val;
            }
            set {
                this.type2Val = value;
            }
        }

        public T3 Type3 {
            get {
                return this.type3Val;
            }
            set {
                this.type3Val = value;
            }
        }

        public T4 Type4 {
            get {
                return this.type4Val;
            }
            set {
                this.type4Val = value;
            }
        }

        public PairS(T1 _1, T2 _2, T3 _3, T4 _4)
            : this() {
            this.Type1 = _1;
            this.Type2 = _2;
            this.Type3 = _3;
            this.Type4 = _4;
        }
    }
}
