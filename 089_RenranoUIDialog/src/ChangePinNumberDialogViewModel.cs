/*
 * Holds the pad-numbering settings that the pad-number dialog binds to, shown and edited as
 * PadNumber, PadnumberIncrement, ArrowDuplicative, DirectionEx and IncrementType. Each setter
 * stores its value through Set, passing the matching property-name constant.
 */
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System.Reactive.Linq;


namespace Renrano.UI.Dialog
{
    public class ChangePinNumberDialogViewModel : Renrano.Utility.Wpf.ObservableObject
    {
        public string PadNumber
        {
            get
            {
                return padNumber;
            }
            set
            {
                // Setting an empty pad number stores "1" instead, so assigning "" and then reading
                // PadNumber gives "1".
                if (value.IsEmpty())
                    Set(PadNumberPropertyName, ref padNumber, "1");
                else
                    Set(PadNumberPropertyName, ref padNumber, value);
            }
        }
        /// <summary>
        /// Starts empty without going through the setter, so PadNumber reads empty until something
        /// assigns it.
        /// </summary>
        private string padNumber = string.Empty;
        public const string PadNumberPropertyName = "PadNumber";

        public bool ArrowDuplicative
        {
            get
            {
                return arrowDuplicative;
            }
            set
            {
                Set(ArrowDuplicativePropertyName, ref arrowDuplicative, value);
            }
        }
        private bool arrowDuplicative = false;
        public const string ArrowDuplicativePropertyName = "ArrowDuplicative";

        public int DirectionEx
        {
            get
            {
                return directionEx;
            }
            set
            {
                Set(DirectionExPropertyName, ref directionEx, value);
            }
        }
        private int directionEx = 0;
        public const string DirectionExPropertyName = "DirectionEx";

        public int PadnumberIncrement
        {
            get
            {
                return padnumberIncrement;
            }
            set
            {
                Set(PadnumberIncrementPropertyName, ref padnumberIncrement, value);
            }
        }
        /// <summary>
        /// Unlike the other numeric fields, the increment defaults to 1, not 0.
        /// </summary>
        private int padnumberIncrement = 1;
        public const string PadnumberIncrementPropertyName = "PadnumberIncrement";

        public int IncrementType
        {
            get
            {
                return incrementType;
            }
            set
            {
                Set(IncrementTypePropertyName, ref incrementType, value);
            }
        }
        private int incrementType = 0;
        public const string IncrementTypePropertyName = "IncrementType";
        public ChangePinNumberDialogViewModel()
        {
        }
    }
}
