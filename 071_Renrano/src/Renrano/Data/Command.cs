/*
 * Holds command metadata: a command's type, name and description, its call signatures (typed,
 * named arguments plus an undo flag) and its operations, each with mode keys in InvalidModeIDs.
 * CommandData turns its signatures into display strings, where parameterStrings renders each
 * argument list and Parameters adds the command name in front. Every list property creates an
 * empty list on first read, so a read never yields null, even after null has been assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Renrano.Data
{
    public class ArgData
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Discription { get; set; }
    }
    public class SignatureData
    {
        public string Discription { get; set; }
        public bool IsRegistUndo { get; set; }
        private List<ArgData> _args = null;
        public List<ArgData> Args
        {
            get
            {
                if (_args == null)
                    _args = new List<ArgData>();
                return _args;
            }
            set { _args = value; }
        }
    }
    public class OperationEnableKey
    {
        public string EditMode { get; set; }
        public int DetailCommandMode { get; set; }
    }
    public class OperationData
    {
        public string Name { get; set; }
        private List<OperationEnableKey> _invalidModeIDs = null;
        public List<OperationEnableKey> InvalidModeIDs
        {
            get
            {
                if (_invalidModeIDs == null)
                    _invalidModeIDs = new List<OperationEnableKey>();
                return _invalidModeIDs;
            }
            set { _invalidModeIDs = value; }
        }
    }
    public class CommandData
    {
        public string CommandType { get; set; }
        public string CommandName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Example: type "Edit", name "Move" and description "d" give "Edit:Move \r\n d".
        /// </summary>
        public string DescriptionTip => $"{CommandType}:{CommandName} \r\n {Description}";
        /// <summary>
        /// Rebuilt on every read, with one entry per signature. The opening parenthesis is added
        /// here because parameterStrings supplies only the arguments and the closing one. Example:
        /// name Move, arguments int x and int y, description d give "Move(int x, int y) \r\n d".
        /// </summary>
        public List<string> Parameters
        {
            get
            {
                var param = new List<string>();
                foreach (var i in parameterStrings())
                    param.Add($"{CommandName}({i} \r\n {Description}");
                return param;
            }
        }
        /// <summary>
        /// Joins each signature's arguments as "Type Name" separated by ", " with none after the
        /// last, then appends ")". A signature with no arguments yields just ")", so Parameters
        /// shows "Name()". Order follows Signatures.
        /// </summary>
        private List<string> parameterStrings()
        {
            var data = new List<string>();
            foreach (var sig in Signatures)
            {
                var sb = new StringBuilder();
                for (int i = 0; i < sig.Args.Count; i++)
                {
                    sb.Append(sig.Args[i].Type + " " + sig.Args[i].Name);
                    if (sig.Args.Count - 1 != i)
                        sb.Append(", ");
                }
                sb.Append(")");
                data.Add(sb.ToString());

            }
            return data;
        }
        private List<SignatureData> _signatures = null;
        public List<SignatureData> Signatures
        {
            get
            {
                if (_signatures == null)
                    _signatures = new List<SignatureData>();
                return _signatures;
            }
            set { _signatures = value; }
        }
        private List<OperationData> _operations = null;
        public List<OperationData> Operations
        {
            get
            {
                if (_operations == null)
                    _operations = new List<OperationData>();
                return _operations;
            }
            set { _operations = value; }
        }

    }

}
