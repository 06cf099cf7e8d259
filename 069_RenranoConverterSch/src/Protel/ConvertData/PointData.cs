/*
 * Stores a coordinate as four strings, the whole and fractional parts of X and Y. The fraction is
 * a five-digit count of 1/100000 units, and it carries the sign when the whole part is negative.
 * The double constructor and SetPointX/SetPointY split a number's ToString text at '.', and
 * GetPointX/GetPointY rebuild the double by adding fraction/100000 to the whole part. Rotate and
 * Mirror use that round trip: they read doubles, transform them about an origin and write them
 * back through the setters, so digits past the fifth fractional place are dropped. PointEquals and
 * IsNullOrEmpty compare and test the parts as integers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// 点情報にしようするデータクラス
    /// </summary>
    [DataContract(Name = "PointData")]
    public class PointData : AbstractParsecData
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PointData()
        {
            // The defaults are "0" rather than empty, so a new point reads as 0,0 and
            // IsNullOrEmpty returns false for it.
            x = "0";
            xfrac = "0";
            y = "0";
            yfrac = "0";
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        public PointData(double x, double y)
        {
            // The parts are cleared first because the loops below append to them one character at
            // a time.
            X = string.Empty;
            X_Frac = string.Empty;
            Y = string.Empty;
            Y_Frac = string.Empty;
            var str = x.ToString();
            var str2 = y.ToString();
            var isdecimal = false;
            // Characters before the first '.' go to X and those after it go to X_Frac; the '.'
            // itself is dropped. For example, 1.234567 gives X "1" and X_Frac "234567", which is
            // cut to "23456" below.
            foreach (var ch in str)
            {
                if (isdecimal)
                {
                    X_Frac += ch;
                }
                else
                {
                    if (ch == '.')
                    {
                        isdecimal = true;
                    }
                    else
                    {
                        X += ch;
                    }
                }
            }
            isdecimal = false;
            foreach (var ch in str2)
            {
                if (isdecimal)
                {
                    Y_Frac += ch;
                }
                else
                {
                    if (ch == '.')
                    {
                        isdecimal = true;
                    }
                    else
                    {
                        Y += ch;
                    }
                }
            }
            // The fraction is padded or cut to five digits: 12.5 gives X_Frac "50000", which
            // GetPointX later reads as 50000/100000, i.e. 0.5. A negative value gives the fraction
            // its sign too: -12.5 gives X "-12" and X_Frac "-50000".
            if(X_Frac.Length != 5)
            {
                X_Frac = X_Frac.PadRight(5, '0').Substring(0, 5);
            }
            // An all-zero fraction gets no sign, so -3 gives X "-3" and X_Frac "00000". For -0.5
            // the signed fraction is what keeps the value negative: X "-0" parses as zero, and
            // X_Frac "-50000" supplies the -0.5.
            if(X.StartsWith("-") && X_Frac.Trim('0').Length != 0)
            {
                X_Frac = "-" + X_Frac;
            }
            if(Y_Frac.Length != 5)
            {
                Y_Frac = Y_Frac.PadRight(5, '0').Substring(0, 5);
            }
            if(Y.StartsWith("-") && Y_Frac.Trim('0').Length != 0)
            {
                Y_Frac = "-" + Y_Frac;
            }
        }

        #endregion

        #region Property



        /// <summary>
        /// Raw text as received from parsing or from the splitting code; nothing here checks that
        /// it is numeric.
        /// </summary>
        private string x;

        /// <summary>
        /// x座標
        /// </summary>
        [DataMember]
        public string X
        {
            get
            {
                return this.x;
            }
            set
            {
                // The check uses ordinal string equality, so "5" and "05" count as a change here
                // even though PointEquals treats them as equal.
                if (this.x != null && this.x.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("X", this);
                this.x = value;
                OnAfterPropertyChanged("X", this);
            }
        }

        private string xfrac;

        /// <summary>
        /// x座標小数部
        /// </summary>
        [DataMember]
        public string X_Frac
        {
            get
            {
                return this.xfrac;
            }
            set
            {
                if (this.xfrac != null && this.xfrac.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("X_Frac", this);
                this.xfrac = value;
                OnAfterPropertyChanged("X_Frac", this);
            }
        }

        private string y;

        /// <summary>
        /// y座標
        /// </summary>
        [DataMember]
        public string Y
        {
            get
            {

                return this.y;
            }
            set
            {
                if (this.y != null && this.y.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("Y", this);
                this.y = value;
                OnAfterPropertyChanged("Y", this);
            }
        }

        private string yfrac;

        /// <summary>
        /// y座標小数部
        /// </summary>
        [DataMember]
        public string Y_Frac
        {
            get
            {
                return this.yfrac;
            }
            set
            {
                if (this.yfrac != null && this.yfrac.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("Y_Frac", this);
                this.yfrac = value;
                OnAfterPropertyChanged("Y_Frac", this);
            }
        }




        #endregion

        #region Method

        /// <summary>        
        /// X座標変更
        /// </summary>
        /// <param name="x">x座標</param>       
        public void SetPointX(double x)
        {
            var cx = string.Empty;
            // Clearing and each appended character go through the X and X_Frac setters, so every
            // step raises its own before and after notifications.
            X = cx;
            X_Frac = string.Empty;

            {
                var x1 = x.ToString();
                var isdeci = false;
                foreach (var ch in x1)
                {
                    if (isdeci)
                    {
                        X_Frac += ch;
                    }
                    else
                    {
                        if (ch == '.')
                        {
                            isdeci = true;
                        }
                        else
                        {
                            X += ch;
                        }
                    }
                }
            }

            // Same five-digit padding and sign as the constructor; a value with no fraction, e.g.
            // 3.0 printed as "3", ends with X_Frac "00000".
            if (X_Frac.Length != 5)
            {
                X_Frac = X_Frac.PadRight(5, '0').Substring(0, 5);
            }
            if (X.StartsWith("-") && X_Frac.Trim('0').Length != 0)
            {
                X_Frac = "-" + X_Frac;
            }
        }

        /// <summary>        
        /// Y座標変更
        /// </summary>
        /// <param name="y">y座標</param>       
        public void SetPointY(double y)
        {

            // Works like SetPointX on the Y parts: it splits at '.', pads or cuts the fraction to
            // five digits and gives it the sign of a negative whole part.
            var cy = string.Empty;
            Y = cy;
            Y_Frac = string.Empty;

            {
                var y1 = y.ToString();
                var isdeci = false;

                foreach (var ch in y1)
                {
                    if (isdeci)
                    {
                        Y_Frac += ch;
                    }
                    else
                    {
                        if (ch == '.')
                        {
                            isdeci = true;
                        }
                        else
                        {
                            Y += ch;
                        }
                    }
                }
            }

            if (Y_Frac.Length != 5)
            {
                Y_Frac = Y_Frac.PadRight(5, '0').Substring(0, 5);
            }
            if (Y.StartsWith("-") && Y_Frac.Trim('0').Length != 0)
            {
                Y_Frac = "-" + Y_Frac;
            }
        }

        /// <summary>
        /// X座標をDouoble型で取得する
        /// </summary>
        /// <returns>X座標</returns>
        public double GetPointX()
        {
            double x;
            double xf;

            // An X that does not parse counts as 0, and an X_Frac that does not parse adds
            // nothing.
            if (!double.TryParse(X, out x))
            {
                x = 0;
            }

            if (double.TryParse(X_Frac, out xf))
            {
                // The fraction carries its own sign and is added to the whole part, e.g. X "0",
                // X_Frac "50000" gives 0.5 and X "-12", X_Frac "-50000" gives -12.5.
                x = x + (xf / 100000);
            }

            return x;
        }
        /// <summary>
        /// Y座標をDouoble型で取得する
        /// </summary>
        /// <returns>y座標</returns>
        public double GetPointY()
        {
            double y;
            double yf;

            // Same rules as GetPointX: bad whole part becomes 0, fraction is 1/100000 units and
            // carries its own sign.
            if (!double.TryParse(Y, out y))
            {
                y = 0;
            }

            if (double.TryParse(Y_Frac, out yf))
            {
                y = y + (yf / 100000);
            }
            return y;
        }

        public override List<Data.AbstractData> ToObjects()
        {
            // A point produces no output objects and returns null.
            return null;
        }

        /// <summary>
        /// 指定した座標を原点に回転する
        /// </summary>
        /// <param name="origin"></param>
        public void Rotate(PointData origin)
        {
            // Offsets are taken from the origin so that the turn happens around it.
            double rx = GetPointX() - origin.GetPointX();
            double ry = GetPointY() - origin.GetPointY();

            // 左回りにするために-1を掛ける
            // 本来は反時計回りだが，Renranoのオブジェクトの角度は表示時に
            // 全て-1を掛けて再設定しているため，ここでは-1を掛けなおす．
            var tmp = rx;
            // Maps (rx, ry) to (-ry, rx), a quarter turn; for example, point (2,1) about origin
            // (0,0) becomes (-1,2).
            rx = ry * -1;
            ry = tmp;

            // Writing back through SetPointX/SetPointY keeps only five fractional digits, so
            // repeated rotations can drift slightly.
            SetPointX(rx + origin.GetPointX());
            SetPointY(ry + origin.GetPointY());
        }

        /// <summary>
        /// Reflects X across the vertical line through the origin and leaves Y unchanged; for
        /// example, X 3 with origin X 1 becomes -1.
        /// </summary>
        public void Mirror(PointData origin)
        {
            double rx = GetPointX() - origin.GetPointX();
            rx *= -1;
            SetPointX(rx + origin.GetPointX());
        }

        /// <summary>
        /// Returns true only when none of the four parts parses as an int, e.g. all empty or null;
        /// a single "0" part makes it false.
        /// </summary>
        public bool IsNullOrEmpty()
        {
            int x;
            int xf;
            int y;
            int yf;

            if (int.TryParse(X, out x))
            {
                return false;
            }

            if (int.TryParse(X_Frac, out xf))
            {
                return false;
            }

            if (int.TryParse(Y, out y))
            {
                return false;
            }

            if (int.TryParse(Y_Frac, out yf))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares each pair through the private Equals, so texts that parse to the same int, such
        /// as "007" and "7" or "" and "0", count as equal.
        /// </summary>
        public bool PointEquals(PointData obj)
        {
            if (!Equals(X, obj.X))
            {
                return false;
            }

            if (!Equals(X_Frac, obj.X_Frac))
            {
                return false;
            }

            if (!Equals(Y, obj.Y))
            {
                return false;
            }

            if (!Equals(Y_Frac, obj.Y_Frac))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 指定した文字列の数値をもとにインスタンスが等しいか調べる
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private bool Equals(string a, string b)
        {
            // A string that does not parse on either side, including null, counts as 0, so null
            // and "0" compare equal.
            int x;

            if (int.TryParse(a, out var num1))
            {
                x = num1;
            }
            else
            {
                x = 0;
            }

            if (int.TryParse(b, out var num2))
            {
                if (x != num2) return false;
            }
            else
            {
                if (x != 0) return false;
            }

            return true;
        }
        #endregion

        #region Clone
        public virtual PointData Clone()
        {
            // Copies the four part strings; strings are immutable, so setting a part on the clone
            // leaves the original unchanged.
            return (PointData)MemberwiseClone();
        }
        #endregion

    }
}
