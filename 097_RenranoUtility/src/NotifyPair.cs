/*
 * Tuples of one to five values that raise PropertyChanged whenever a slot is assigned, so they can
 * back data bindings directly. Each arity derives from the one below and adds one TypeN property.
 * All arities share the single event and the OnPropertyChanged method of the one-value class. The
 * static NotifyPair class and the static New methods are factories that let the compiler infer the
 * type arguments. ToString builds its text down the chain and wraps only the first value in angle
 * brackets.
 */
using System.ComponentModel;

namespace Renrano.Utility {
    public static class NotifyPair {
        public static NotifyPair < T1 > New < T1 >(T1 _1) {
            return new NotifyPair < T1 >(_1);
        }
        public static NotifyPair < T1, T2 > New < T1, T2 >(T1 _1, T2 _2) {
            return new NotifyPair < T1, T2 >(_1, _2);
        }
    }

    public class NotifyPair < T1 > : INotifyPropertyChanged {
        /// <summary>
        /// Holds the name sent with Type1 change notifications, for subscribers to compare against
        /// PropertyChangedEventArgs.PropertyName.
        /// </summary>
        public const string Type1Property = "Type1";

        private T1 type1Val;

        public T1 Type1 {
            get {
                return this.type1Val;
            }
            set {
                // The event fires on every assignment, even when the new value equals the old one.
                this.type1Val = value;
                this.OnPropertyChanged("Type1");
            }
        }


        public NotifyPair() {
        }

        public NotifyPair(T1 _1) {
            // Assigning through the property calls OnPropertyChanged, but a new object has no
            // subscribers yet, so nothing observes it.
            this.Type1 = _1;
        }

        public static NotifyPair < T1 > New(T1 _1) {
            return new NotifyPair < T1 >(_1);
        }

        public override string ToString() {
            return string.Format("<{0}>", this.Type1);
        }

        // プロパティが更新された際に発するイベント
        public event PropertyChangedEventHandler PropertyChanged;

        // プロパティを更新した際に呼ぶメソッド
        protected virtual void OnPropertyChanged(string propertyName) {

            // With no handler attached the event field is null and invoking it would throw, so the
            // method returns early.
            if ( PropertyChanged == null )
                return;

            // プロパティ更新イベントを発します
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class NotifyPair < T1, T2 > : NotifyPair < T1 > {
        public const string Type2Property = "Type2";

        private T2 type2Val;

        public T2 Type2 {
            get {
                return this.type2Val;
            }
            set {
                this.type2Val = value;
                this.OnPropertyChanged("Type2");
            }
        }
        
        public NotifyPair() {
        }

        public NotifyPair(T1 _1, T2 _2)
            : base(_1) {
            // The base constructor sets Type1 before this line sets Type2, so slots are assigned
            // in type order.
            this.Type2 = _2;
        }

        /// <summary>
        /// The new modifier hides the inherited one-argument New, which has the same name but a
        /// different signature.
        /// </summary>
        public static new NotifyPair < T1, T2 > New(T1 _1, T2 _2) {
            return new NotifyPair < T1, T2 >(_1, _2);
        }

        public override string ToString() {
            // Appends to the base text, so values 1 and "x" give "<1>, x".
            return string.Format("{0}, {1}", base.ToString(), this.Type2);
        }
    }

    public class NotifyPair < T1, T2, T3 > : NotifyPair < T1, T2 > {
        public const string Type3Property = "Type3";

        private T3 type3Val;

        public T3 Type3 {
            get {
                return this.type3Val;
            }
            set {
                this.type3Val = value;
                this.OnPropertyChanged("Type3");
            }
        }


        public NotifyPair() {
        }

        public NotifyPair(T1 _1, T2 _2, T3 _3)
            : base(_1, _2) {
            this.Type3 = _3;
        }

        public static new NotifyPair < T1, T2, T3 > New(T1 _1, T2 _2, T3 _3) {
            return new NotifyPair < T1, T2, T3 >(_1, _2, _3);
        }

        public override string ToString() {
            // With 1, "x" and true this yields "<1>, x, True".
            return string.Format("{0}, {1}", base.ToString(), this.Type3);
        }
    }

    public class NotifyPair < T1, T2, T3, T4 > : NotifyPair < T1, T2, T3 > {
        public const string Type4Property = "Type4";

        private T4 type4Val;

        public T4 Type4 {
            get {
                return this.type4Val;
            }
            set {
                this.type4Val = value;
                this.OnPropertyChanged("Type4");
            }
        }


        public NotifyPair() {
        }

        public NotifyPair(T1 _1, T2 _2, T3 _3, T4 _4)
            : base(_1, _2, _3) {
            this.Type4 = _4;
        }

        public static new NotifyPair < T1, T2, T3, T4 > New(T1 _1, T2 _2, T3 _3, T4 _4) {
            return new NotifyPair < T1, T2, T3, T4 >(_1, _2, _3, _4);
        }

        public override string ToString() {
            return string.Format("{0}, {1}", base.ToString(), this.Type4);
        }
    }

    public class NotifyPair < T1, T2, T3, T4, T5 > : NotifyPair < T1, T2, T3, T4 > {
        public const string Type5Property = "Type5";

        private T5 type5Val;

        public T5 Type5 {
            get {
                return this.type5Val;
            }
            set {
                this.type5Val = value;
                this.OnPropertyChanged("Type5");
            }
        }


        public NotifyPair() {
        }

        public NotifyPair(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5)
            : base(_1, _2, _3, _4) {
            this.Type5 = _5;
        }

        public static new NotifyPair < T1, T2, T3, T4, T5 > New(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5) {
            return new NotifyPair < T1, T2, T3, T4, T5 >(_1, _2, _3, _4, _5);
        }

        public override string ToString() {
            return string.Format("{0}, {1}", base.ToString(), this.Type5);
        }
    }
}
