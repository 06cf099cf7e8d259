/*
 * Describes a problem found while reading or applying a placement file: an unreadable file, an
 * unreadable line, or a locked footprint. The two-argument constructor leaves Reference null, and
 * a whole-file error uses line -1. ToString fills a string-table template with the type, line and
 * reference.
 */
using System;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
    public class PlaceInfoError
    {
        public enum ErrorType
        {
            CannotReadFile,
            CannotReedLine,
            LockedFootPrint
        }

        private readonly ErrorType _type;
        private readonly int _lineNum;
        private readonly string _refernce;

        public ErrorType Type
        {
            get
            {
                return _type;
            }
        }

        public int LineNum
        {
            get
            {
                return _lineNum;
            }
        }

        public string Reference
        {
            get
            {
                return _refernce;
            }
        }

        public PlaceInfoError(ErrorType type, int line_num)
        {
            _type = type;
            _lineNum = line_num;
        }

        public PlaceInfoError(ErrorType type, int line_num, string reference)
        {
            _type = type;
            _lineNum = line_num;
            _refernce = reference;
        }

        public override string ToString()
        {
            return string.Format(string.Format(StringTable.GetString(85517), Type, LineNum, Reference));
        }
    }
}
