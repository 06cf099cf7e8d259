/*
 * Mirrors SpiceCurrentSource for voltage: a kind object, the shared values, and one settings
 * object each for the Normal, PULSE, SINE, EXP, SFFM and PWL waveforms, with no table member. Each
 * getter builds its child on first read and links it to this source with SetParent. Each setter
 * stores through Set and links a non-null value only when Set returns true.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// A voltage source: its waveform kind, the values all waveforms share and each waveform's values.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceVoltageSource", Namespace = "http://schema.example/2011")]
    public partial class SpiceVoltageSource : VisualBase
    {
        /// <summary>
        /// A deserialized instance whose data lacks a member also leaves that field null, and the
        /// getter then supplies an empty child.
        /// </summary>
        private SpiceVsType _type;

        [DataMember]
        public virtual SpiceVsType Type
        {
            get
            {
                // The null check runs on every read; once a child exists, the same instance is
                // returned until a setter replaces it.
                if (_type == null)
                {
                    _type = new SpiceVsType();
                    _type.SetParent(this);
                }
                return _type;
            }
            set
            {
                // When Set returns false, SetParent is not called here, so the passed object keeps
                // whatever parent it had.
                if (Set(nameof(Type), ref _type, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// Series resistance, parallel capacitance and the AC values shared by all voltage kinds
        /// live here.
        /// </summary>
        private SpiceVsCommonValue _commonValue;

        [DataMember]
        public virtual SpiceVsCommonValue CommonValue
        {
            get
            {
                if (_commonValue == null)
                {
                    _commonValue = new SpiceVsCommonValue();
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

        private SpiceVsNormal _vsNormal;

        [DataMember]
        public virtual SpiceVsNormal VsNormal
        {
            get
            {
                if (_vsNormal == null)
                {
                    _vsNormal = new SpiceVsNormal();
                    _vsNormal.SetParent(this);
                }
                return _vsNormal;
            }
            set
            {
                if (Set(nameof(VsNormal), ref _vsNormal, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// Example: reading VsPULSE on a new source creates one SpiceVsPULSE. Reading it again
        /// returns that same object, and assigning another makes the next read return the assigned
        /// one.
        /// </summary>
        private SpiceVsPULSE _vsPULSE;

        [DataMember]
        public virtual SpiceVsPULSE VsPULSE
        {
            get
            {
                if (_vsPULSE == null)
                {
                    _vsPULSE = new SpiceVsPULSE();
                    _vsPULSE.SetParent(this);
                }
                return _vsPULSE;
            }
            set
            {
                if (Set(nameof(VsPULSE), ref _vsPULSE, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceVsSINE _vsSINE;

        [DataMember]
        public virtual SpiceVsSINE VsSINE
        {
            get
            {
                if (_vsSINE == null)
                {
                    _vsSINE = new SpiceVsSINE();
                    _vsSINE.SetParent(this);
                }
                return _vsSINE;
            }
            set
            {
                if (Set(nameof(VsSINE), ref _vsSINE, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceVsEXP _vsExp;

        [DataMember]
        public virtual SpiceVsEXP VsExp
        {
            get
            {
                if (_vsExp == null)
                {
                    _vsExp = new SpiceVsEXP();
                    _vsExp.SetParent(this);
                }
                return _vsExp;
            }
            set
            {
                if (Set(nameof(VsExp), ref _vsExp, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// Members are independent: setting VsSFFM leaves VsSINE and the rest untouched, so values
        /// entered for another waveform stay stored.
        /// </summary>
        private SpiceVsSFFM _vsSFFM;

        [DataMember]
        public virtual SpiceVsSFFM VsSFFM
        {
            get
            {
                if (_vsSFFM == null)
                {
                    _vsSFFM = new SpiceVsSFFM();
                    _vsSFFM.SetParent(this);
                }
                return _vsSFFM;
            }
            set
            {
                if (Set(nameof(VsSFFM), ref _vsSFFM, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceVsPWL _vsPWL;

        [DataMember]
        public virtual SpiceVsPWL VsPWL
        {
            get
            {
                if (_vsPWL == null)
                {
                    _vsPWL = new SpiceVsPWL();
                    _vsPWL.SetParent(this);
                }
                return _vsPWL;
            }
            set
            {
                // PWL settings; as with the other members, assigning null here makes the next read
                // return a new empty SpiceVsPWL.
                if (Set(nameof(VsPWL), ref _vsPWL, value))
                {
                    value?.SetParent(this);
                }
            }
        }
    }
}
