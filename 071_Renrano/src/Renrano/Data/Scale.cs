namespace Renrano.Data {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Data.QID;
    using Renrano.Utility;
    using Math = System.Math;


    /// <summary>
    /// 部品の拡大・縮小率を表わす．
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Namespace = "http://schemas.vendor.example/2011",Name="Scale")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class Scale : SerializableObject {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private double numeratorField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private double denominatorField;

        /// <summary>
        /// 部品のコピーを生成する．
        /// </summary>
        /// <paramref name="scale">コピー元</paramref>
        /// <returns>生成した新しい部品</returns>
        public Scale(Scale scale) {
            Numerator = scale.Numerator;
            Denominator = scale.Denominator;
        }

        private Scale(double a,double b) {
            GetScale(a, b);
            Numerator = a;
            Denominator = b;
        }

        public static Scale CreateScale(double numerator,double denominator){
            if(IsUnReasonLow(numerator,denominator)){
                return null;
            }
            else{
                return new Scale(numerator,denominator);
            }
        }

        public double GetScaleRatio() {
            return Numerator / Denominator;
        }

        public override string ToString() {
            return GetStringWith1Decimal(Numerator) + "/" + GetStringWith1Decimal(Denominator);
        } 
        
        private string GetStringWith1Decimal(double a) {
            string ret = a.ToString("F1");
            if (a < 10) {
                ret = " " + ret;
            }
            return ret;
        }

        private static bool IsUnReasonLow(double a,double b) { //どちらかが有効数字2桁でなかった場合、どちらも共通の有効数字にもっていくことによって、どちらも有効数字2桁であるか判定する
            if (a <= 0 || b <= 0) return true;

            var (x, y) = GetScale(a, b);

            if (x <= 50 && y <= 50) return false;
            else return true;
        }

        private static (double, double) GetScale(double a, double b) {
            int c = (int)Math.Round(a * 10);
            int d = (int)Math.Round(b * 10);

            int temp;
            temp = FindGcd(c, d);
            c /= temp;
            d /= temp;

            double tempA, tempB;
            tempA = c / 10.0;
            tempB = d / 10.0;
            return (tempA, tempB);
        }

        private static int FindGcd(int a, int b) {
            while (b != 0) {//ユークリッドの互除法
                int temp = b;
                b = a % b;
                a = temp;
            }

            return a;
        }

        public override bool Equals(object obj) {
            Scale s = obj as Scale;
            if (s == null) {
                return false;
            }

            if (s.Numerator != this.Numerator)
                return false;

            if (s.Denominator != this.Denominator)
                return false;

            return true;
        }

        public override int GetHashCode() {
            return this.Numerator.GetHashCode() ^ this.Denominator.GetHashCode();
        }

        /// <remarks/>
        public Scale() {
            this.numeratorField = 1;
            this.denominatorField = 1;
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double Numerator {
            get {
                return this.numeratorField;
            }
            set {
                if(!this.numeratorField.Equals(value)){
					this.OnBeforePropertyChanged("Numerator",this);
                    this.numeratorField = value;
					this.OnAfterPropertyChanged("Numerator",this);
                }
            }
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double Denominator {
            get {
                return this.denominatorField;
            }
            set {
                if(!this.denominatorField.Equals(value)){
					this.OnBeforePropertyChanged("Denominator",this);
                    this.denominatorField = value;
					this.OnAfterPropertyChanged("Denominator",this);
                }
            }
        }
    }
}
