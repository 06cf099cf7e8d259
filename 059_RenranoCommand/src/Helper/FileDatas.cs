/*
 * Wraps read data in CSiFormatEntity subclasses, one per kind of record. The error, warning,
 * header and comment kinds all render as an empty string through ToString. Only NonReservedData
 * keeps text, which it cleans in its constructor.
 */
using System;

namespace Renrano.Command.Helper
{
    public class ErrorListData : CSiFormatEntity
    {
        public ErrorListData(string read_data) : base(read_data) { }
        public override string ToString()
        {
            return string.Empty;
        }
    }
    
    public class WarningListData : CSiFormatEntity
    {
        public WarningListData(string read_data) : base(read_data) { }
        public override string ToString()
        {
            return string.Empty;
        }
    }

    public class HeaderStringData : CSiFormatEntity
    {
        public HeaderStringData(string read_data) : base (read_data) { }
        public override string ToString()
        {
            return string.Empty;
        }
    }

    public class CommentData : CSiFormatEntity
    {
        public CommentData(string read_data) : base(read_data) { }
        public override string ToString()
        {
            return string.Empty;
        }
    }

    public class NonReservedData : CSiFormatEntity
    {
        private string _text;
        public NonReservedData(string read_data) : base (read_data) 
        {
            this._text = read_data;
            // Collapses each doubled quote to a single one, so a read value a""b becomes a"b.
            this._text = this._text.Replace(@"""""", @"""");
            // Runs after the collapse, so x."" first becomes x." and then x·", with the period
            // before the quote turned into a middle dot.
            this._text = this._text.Replace(@".""", @"·""");
        }
        public override string ToString()
        {
            return this._text;
        }
    }
}
