/*
 * Wraps one or two IDisposable values so a single Dispose call releases them together. The
 * non-generic base supplies factory methods that infer the type arguments, plus an empty virtual
 * Dispose. Each generic level overrides Dispose to release its own value and then defers to the
 * level below, so a two-value pair releases Type2 first and Type1 last.
 */
using System;

namespace Renrano.Utility {
    public class DisposablePair : IDisposable {
        public static DisposablePair < T1 > New < T1 >(T1 _1) where T1 : IDisposable {
            return new DisposablePair < T1 >(_1);
        }
        public static DisposablePair < T1, T2 > New < T1, T2 >(T1 _1, T2 _2) where T1 : IDisposable where T2 : IDisposable {
            return new DisposablePair < T1, T2 >(_1, _2);
        }

        public virtual void Dispose() {
        }
    }

    public class DisposablePair < T1 > : DisposablePair where T1 : IDisposable {
        private T1 type1Val;
        
        public T1 Type1 {
            get {
                return this.type1Val;
            }
            set {
                this.type1Val = value;
            }
        }

        public DisposablePair() {
        }

        public DisposablePair(T1 _1) {
            this.Type1 = _1;
        }

        public override void Dispose() {
            if ( this.Type1 != null ) {
                this.Type1.Dispose();
                // Resetting to default makes a repeated Dispose skip the call when T1 is a
                // reference type.
                this.Type1 = default(T1);
            }
        }
    }

    public class DisposablePair < T1, T2 > : DisposablePair < T1 > where T1 : IDisposable where T2 : IDisposable {
        private T2 type2Val;
        
        public T2 Type2 {
            get {
                return this.type2Val;
            }
            set {
                this.type2Val = value;
            }
        }

        public DisposablePair() {
        }

        public DisposablePair(T1 _1, T2 _2)
            : base(_1) {
            this.Type2 = _2;
        }

        public override void Dispose() {
            try {
                if ( this.Type2 != null ) {
                    this.Type2.Dispose();
                    this.Type2 = default(T2);
                }
            } catch {
                base.Dispose();
                throw;
            }
            base.Dispose();
        }
    }
}
