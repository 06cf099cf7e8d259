/*
 * Base for aperture shapes built from a parameter string. The constructor keeps the string's
 * 'X'-separated fields in _cmds for subclasses to read, and ApertureType is a plain settable
 * property. Every shape property here throws NotImplementedException on both get and set, so only
 * the ones a subclass overrides can be used. GetArea reads Diameter, Width, Height and MacroName,
 * so it depends on the aperture behind each D code overriding the ones it reads.
 */
using System;

namespace Renrano.Data.Gerber.RS274X
{
    public abstract class AbstractAperture
    {
        /// <summary>
        /// Raw parameter fields in order, e.g. "0.5X0.3" becomes "0.5" and "0.3".
        /// </summary>
        protected string[] _cmds;

        public AbstractAperture(string p)
        {
            // Empty fields from a doubled, leading or trailing 'X' are dropped, so the positions
            // of the remaining fields shift.
            _cmds = p.Split(new char[] { 'X' }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 描画するアパーチャのタイプ
        /// </summary>
        public APERTURE_TYPE ApertureType { get; set; }

        /// <summary>
        /// 直径
        /// </summary>
        public virtual double Diameter
        {
            // Both accessors throw, so a subclass that needs this value must override it; the same
            // holds for every property below.
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// 穴径X
        /// </summary>
        public virtual double HoleWidth
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// 穴径Y
        /// </summary>
        public virtual double HoleHeight
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// 幅
        /// </summary>
        public virtual double Width
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// 高さ
        /// </summary>
        public virtual double Height
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// 線の数
        /// </summary>
        public virtual int Sides
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// 回転度数
        /// </summary>
        public virtual double Rotation
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// テンプレート名
        /// </summary>
        public virtual string MacroName
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
    }
}
