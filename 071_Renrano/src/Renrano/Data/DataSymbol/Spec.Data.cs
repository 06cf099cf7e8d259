/*
 * Models a dimension specification in two forms: a nominal value with minus and plus tolerances,
 * and the matching Min/Max limits. Separate Range and Half values sit alongside them, and all are
 * stored as change-notifying DataContract members of a ConfigEntity. When an instance is built
 * with isPropertyChanged true, a PropertyChanged handler keeps the two forms in step: editing Min
 * or Max recomputes Nom and both tolerances, and editing Nom or a tolerance recomputes Min and
 * Max. BlockPropertyEvent suppresses that handler, so the recalculation's own assignments and the
 * bulk rewrites in ChangeUnit do not set off further recalculation. Validate checks that the
 * limits are ordered and positive.
 */
using ProtoBuf;
using Renrano.Runtime.Serialization;
using Renrano.Type;
using Renrano.Utility.CSharp;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.DataSymbol {
    [DataContract(Name = "Spec", Namespace = "http://schema.vendor.example/2011")]
    public class Spec : ConfigEntity {
        private string nameField;

        private double minField;

        private double maxField;

        private double nomField;

        private double minusTolField;

        private double plusTolField;

        private double rangeField;

        private double halfField;

        /// <summary>
        /// Re-entrancy flag checked by Spec_PropertyChanged. It is not serialized and starts false,
        /// so syncing is active from construction.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public StateCondition<bool> BlockPropertyEvent = new StateCondition<bool>(false);

        /// <summary>
        /// This constructor never subscribes the sync handler, so on such instances Min/Max and
        /// Nom/tolerances change independently of each other.
        /// </summary>
        public Spec() {
        }

        [DataMember()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                // Null-guarded comparison: while Name is null, every assignment raises both
                // notifications.
                if ((this.nameField != null)) {
                    if (this.nameField.Equals(value)) {
                        return;
                    }
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                    return;
                }
                this.OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }

        [DataMember()]
        public virtual double Min {
            get {
                return this.minField;
            }
            set {
                if (this.minField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Min", this);
                this.minField = value;
                this.OnAfterPropertyChanged("Min", this);
            }
        }

        [DataMember()]
        public virtual double Max {
            get {
                return this.maxField;
            }
            set {
                if (this.maxField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Max", this);
                this.maxField = value;
                this.OnAfterPropertyChanged("Max", this);
            }
        }

        [DataMember()]
        public virtual double Nom {
            get {
                return this.nomField;
            }
            set {
                if (this.nomField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Nom", this);
                this.nomField = value;
                this.OnAfterPropertyChanged("Nom", this);
            }
        }

        [DataMember()]
        public virtual double MinusTol {
            get {
                return this.minusTolField;
            }
            set {
                if (this.minusTolField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("MinusTol", this);
                this.minusTolField = value;
                this.OnAfterPropertyChanged("MinusTol", this);
            }
        }

        [DataMember()]
        public virtual double PlusTol {
            get {
                return this.plusTolField;
            }
            set {
                if (this.plusTolField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("PlusTol", this);
                this.plusTolField = value;
                this.OnAfterPropertyChanged("PlusTol", this);
            }
        }

        /// <summary>
        /// Range and Half take no part in the Min/Max and tolerance syncing. Only direct assignment
        /// and ChangeUnit alter them.
        /// </summary>
        [DataMember()]
        public virtual double Range {
            get {
                return this.rangeField;
            }
            set {
                if (this.rangeField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Range", this);
                this.rangeField = value;
                this.OnAfterPropertyChanged("Range", this);
            }
        }

        [DataMember()]
        public virtual double Half {
            get {
                return this.halfField;
            }
            set {
                if (this.halfField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Half", this);
                this.halfField = value;
                this.OnAfterPropertyChanged("Half", this);
            }
        }

        /// <summary>
        /// Name is assigned before the handler is attached, so the handler is not subscribed yet
        /// when that assignment raises its notifications.
        /// </summary>
        public Spec(string name, bool isPropertyChanged) {
            Name = name;

            if (isPropertyChanged) {
                PropertyChanged += Spec_PropertyChanged;
            }
        }

        private void Spec_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Returning here breaks the loop in which the writes made by CalculateTolValue to Nom
            // and the tolerances would call for CalculateMinMaxValue, and the reverse.
            if (BlockPropertyEvent.State) {
                return;
            }

            // Changes to Name, Range or Half match no case and have no effect.
            switch (e.PropertyName) {
                case "Min":
                case "Max":
                    // Min and Max are the source on this branch. For Min 1.0 and Max 1.2, this
                    // yields Nom 1.1, MinusTol -0.1 and PlusTol 0.1.
                    using (BlockPropertyEvent.CreateSection_Change(true)) {
                        CalculateTolValue();
                    }
                    break;
                case "Nom":
                case "MinusTol":
                case "PlusTol":
                    // Nom and the tolerances are the source on this branch; Min and Max are
                    // rebuilt from them.
                    using (BlockPropertyEvent.CreateSection_Change(true)) {
                        CalculateMinMaxValue();
                    }
                    break;
            }
        }

        /// <summary>
        /// Each test is a negated comparison, so a NaN in any compared value makes the check fail.
        /// For example, Nom 1.1, MinusTol -0.1, PlusTol 0.1, Min 1.0 and Max 1.2 pass. Nom 0.05
        /// with PlusTol 0.1 fails on PlusTol &lt; Nom. Range and Half are not checked.
        /// </summary>
        public bool Validate() {
            if (!(MinusTol <= PlusTol)) {
                return false;
            }

            if (!(PlusTol < Nom)) {
                return false;
            }

            if (!(Min <= Max)) {
                return false;
            }

            if (!(Nom > 0)) {
                return false;
            }

            if (!(Min > 0)) {
                return false;
            }

            return Max > 0;
        }

        /// <summary>
        /// Only six from/to pairs among mm, mil and inch convert anything. Any from other than mm
        /// or mil takes the inch branch. A to equal to from, or a to outside the branch's two
        /// cases, leaves every value unchanged.
        /// </summary>
        public void ChangeUnit(UnitType from, UnitType to) {
            // Each assignment goes through its setter, but the sync handler is blocked while
            // converting, so every field is converted once and none is rederived from another.
            using (BlockPropertyEvent.CreateSection_Change(true)) {
            if (from == UnitType.mm) {
                if (to == UnitType.mil) {
                    Min = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(Min);
                    Max = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(Max);
                    Nom = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(Nom);
                    MinusTol = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(MinusTol);
                    PlusTol = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(PlusTol);
                    // Half and Range are converted with the other values even though the sync
                    // handler never derives them.
                    Half = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(Half);
                    Range = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(Range);
                } else if (to == UnitType.inch) {
                    Min = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(Min);
                    Max = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(Max);
                    Nom = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(Nom);
                    MinusTol = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(MinusTol);
                    PlusTol = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(PlusTol);
                    Half = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(Half);
                    Range = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(Range);
                }
            } else if (from == UnitType.mil) {
                if (to == UnitType.mm) {
                    Min = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(Min);
                    Max = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(Max);
                    Nom = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(Nom);
                    MinusTol = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(MinusTol);
                    PlusTol = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(PlusTol);
                    Half = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(Half);
                    Range = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(Range);
                } else if (to == UnitType.inch) {
                    Min = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(Min);
                    Max = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(Max);
                    Nom = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(Nom);
                    MinusTol = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(MinusTol);
                    PlusTol = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(PlusTol);
                    Half = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(Half);
                    Range = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(Range);
                }
            } else {
                if (to == UnitType.mm) {
                    Min = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(Min);
                    Max = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(Max);
                    Nom = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(Nom);
                    MinusTol = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(MinusTol);
                    PlusTol = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(PlusTol);
                    Half = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(Half);
                    Range = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(Range);
                } else if (to == UnitType.mil) {
                    Min = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(Min);
                    Max = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(Max);
                    Nom = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(Nom);
                    MinusTol = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(MinusTol);
                    PlusTol = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(PlusTol);
                    Half = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(Half);
                    Range = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(Range);
                }
            }
            }
        }

        /// <summary>
        /// Nom must be set first because both tolerances are measured from the new Nom, and each
        /// result passes through RoundToFiveDecimals. When Min exceeds Max, Nom becomes 0, so the
        /// tolerances simply copy the limits: Min 2 and Max 1 give Nom 0, MinusTol 2 and PlusTol 1.
        /// </summary>
        public void CalculateTolValue() {
            Nom = DimensionCalculator.RoundToFiveDecimals(Min <= Max ? (Min + Max) / 2 : 0);
            // MinusTol is Min minus Nom, so it is zero or negative whenever Min <= Max.
            MinusTol = DimensionCalculator.RoundToFiveDecimals(Min - Nom);
            PlusTol = DimensionCalculator.RoundToFiveDecimals(Max - Nom);
        }

        /// <summary>
        /// MinusTol is added, not subtracted, which matches the sign produced by CalculateTolValue.
        /// Nom 1.1 with MinusTol -0.1 and PlusTol 0.1 gives Min 1.0 and Max 1.2.
        /// </summary>
        public void CalculateMinMaxValue() {
            Min = DimensionCalculator.RoundToFiveDecimals(Nom + MinusTol);
            Max = DimensionCalculator.RoundToFiveDecimals(Nom + PlusTol);
        }
    }
}
