/*
 * Holds one validation failure: its kind, a reference string and an optional footprint name. It
 * turns the failure into a localized message for the user or a debug string. ToMessage picks the
 * message resource and the side label from the kind, and only the two load-failure kinds use the
 * footprint name.
 */
using System;

using Renrano.Utility.Extension;

namespace Renrano.Command.DetailCommand.ValidationAssign
{
    public class ValidationError
    {
        private ValidationErrorType _error_type;

        public ValidationErrorType ErrorType
        {
            get { return _error_type;; }
            private set {_error_type = value;}
        }

        private string _Reference;

        public string Reference
        {
            get { return _Reference; }
            private set { _Reference = value; }
        }

        private string _footprint_name;
        public string FootPrintName
        {
            get { return _footprint_name; }
            private set { _footprint_name = value; }
        }


        /// <summary>
        /// footprint_name defaults to null; it is read only by ToMessage for the load-failure kinds
        /// and by ToString.
        /// </summary>
        public ValidationError(ValidationErrorType error_type, string reference, string footprint_name = null)
        {
            this.ErrorType = error_type;
            this.Reference = reference;
            this.FootPrintName = footprint_name;
        }

        public string ToMessage(bool add_reference)
        {
            // With add_reference true and a non-empty Reference such as "R1", the message gets the
            // prefix "R1、". Otherwise nothing is put in front.
            var add = add_reference && this.Reference.IsEmpty() == false ? this.Reference + "、" : string.Empty;

            switch (this.ErrorType)
            {
                // The two missing-assign kinds share one message resource and differ only in the
                // side label passed to it; the two load-failure kinds do the same with a second
                // resource plus the footprint name.
                case ValidationErrorType.NoTopAssign:
                    return add + System.Renrano_.Message(System.LM.Message.MISC0065, "表面");

                case ValidationErrorType.NoBottomAssign:
                    return add + System.Renrano_.Message(System.LM.Message.MISC0065, "裏面");

                case ValidationErrorType.FailedToLoadTopActive:
                    return add + System.Renrano_.Message(System.LM.Message.MISC0840, "表面", this.FootPrintName);

                case ValidationErrorType.FailedToLoadBottomActive:
                    return add + System.Renrano_.Message(System.LM.Message.MISC0840, "裏面", this.FootPrintName);

                // A kind not listed here yields an empty string, with no reference prefix either.
                default:
                    return string.Empty;
            }
        }

        public override string ToString()
        {
            // Debug form, for example "[NoTopAssign.Reference=R1, FootPrintName=]" when no
            // footprint name was given.
            return System.String.Format("[{0}.Reference={1}, FootPrintName={2}]", this.ErrorType, this.Reference, this.FootPrintName);
        }   
    }
}
