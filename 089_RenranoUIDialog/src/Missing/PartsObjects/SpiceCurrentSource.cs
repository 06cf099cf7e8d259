/*
 * Groups a current source's settings: a kind object, the shared values, and one settings object
 * for each of the Normal, PULSE, SINE, EXP, SFFM, PWL and TABLE waveforms. Every member follows
 * one pattern. The getter creates a missing child on first read and parents it to this source. The
 * setter stores through Set and parents the new child only when Set returns true. A child is
 * therefore linked here both when it is created by a read and when it is assigned.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// A current source: its waveform kind, the values all waveforms share and each waveform's values.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceCurrentSource", Namespace = "http://schema.example/2011")]
    public partial class SpiceCurrentSource : VisualBase
    {
        /// <summary>
        /// Backing fields start null; only the getters and setters below fill them.
        /// </summary>
        private SpiceCsType _type;

        [DataMember]
        public virtual SpiceCsType Type
        {
            get
            {
                // Lazy creation writes the field directly rather than through Set, so only
                // assignments pass through Set's notice.
                if (_type == null)
                {
                    _type = new SpiceCsType();
                    // Parents the new child before it is returned, so the caller never gets an
                    // unparented default.
                    _type.SetParent(this);
                }
                return _type;
            }
            set
            {
                // Set's result gates the parent link: the child is parented only when Set returns
                // true.
                if (Set(nameof(Type), ref _type, value))
                {
                    // The null-conditional skips SetParent when null is assigned, and the field
                    // then holds null. Example: after Type = null, no SetParent call is made, and
                    // the next read of Type returns a new empty SpiceCsType parented to this
                    // source.
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// Shared values for every current waveform kind; built and parented the same way as Type.
        /// </summary>
        private SpiceCsCommonValue _commonValue;

        [DataMember]
        public virtual SpiceCsCommonValue CommonValue
        {
            get
            {
                if (_commonValue == null)
                {
                    _commonValue = new SpiceCsCommonValue();
                    _commonValue.SetParent(this);
                }
                return _commonValue;
            }
            set
            {
                if (Set(nameof(CommonValue), ref _commonValue, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceCsNormal _csNormal;

        [DataMember]
        public virtual SpiceCsNormal CsNormal
        {
            get
            {
                if (_csNormal == null)
                {
                    _csNormal = new SpiceCsNormal();
                    _csNormal.SetParent(this);
                }
                return _csNormal;
            }
            set
            {
                if (Set(nameof(CsNormal), ref _csNormal, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// Settings for the PULSE kind; replacing them through the setter drops the old object's
        /// values rather than copying them.
        /// </summary>
        private SpiceCsPULSE _csPulse;

        [DataMember]
        public virtual SpiceCsPULSE CsPulse
        {
            get
            {
                if (_csPulse == null)
                {
                    _csPulse = new SpiceCsPULSE();
                    _csPulse.SetParent(this);
                }
                return _csPulse;
            }
            set
            {
                if (Set(nameof(CsPulse), ref _csPulse, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceCsSINE _csSINE;

        [DataMember]
        public virtual SpiceCsSINE CsSINE
        {
            get
            {
                if (_csSINE == null)
                {
                    _csSINE = new SpiceCsSINE();
                    _csSINE.SetParent(this);
                }
                return _csSINE;
            }
            set
            {
                if (Set(nameof(CsSINE), ref _csSINE, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// As with the other waveform members, merely reading CsExp creates and keeps an empty
        /// SpiceCsEXP, so any code that reads every member fills every field.
        /// </summary>
        private SpiceCsEXP _csExp;

        [DataMember]
        public virtual SpiceCsEXP CsExp
        {
            get
            {
                if (_csExp == null)
                {
                    _csExp = new SpiceCsEXP();
                    _csExp.SetParent(this);
                }
                return _csExp;
            }
            set
            {
                if (Set(nameof(CsExp), ref _csExp, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceCsSFFM _csSFFM;

        [DataMember]
        public virtual SpiceCsSFFM CsSFFM
        {
            get
            {
                if (_csSFFM == null)
                {
                    _csSFFM = new SpiceCsSFFM();
                    _csSFFM.SetParent(this);
                }
                return _csSFFM;
            }
            set
            {
                if (Set(nameof(CsSFFM), ref _csSFFM, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceCsPWL _csPWL;

        [DataMember]
        public virtual SpiceCsPWL CsPWL
        {
            get
            {
                if (_csPWL == null)
                {
                    _csPWL = new SpiceCsPWL();
                    _csPWL.SetParent(this);
                }
                return _csPWL;
            }
            set
            {
                if (Set(nameof(CsPWL), ref _csPWL, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// CsTable has no counterpart in SpiceVoltageSource; otherwise it follows the same lazy
        /// pattern.
        /// </summary>
        private SpiceCsTABLE _csTable;

        [DataMember]
        public virtual SpiceCsTABLE CsTable
        {
            get
            {
                if (_csTable == null)
                {
                    _csTable = new SpiceCsTABLE();
                    _csTable.SetParent(this);
                }
                return _csTable;
            }
            set
            {
                if (Set(nameof(CsTable), ref _csTable, value))
                {
                    value?.SetParent(this);
                }
            }
        }
    }
}
