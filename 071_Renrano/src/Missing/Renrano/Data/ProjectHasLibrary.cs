using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Utility.Cache;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    /// <summary>
    /// A library that a project (or a device block, a clipboard, a temporary sheet) holds, with the
    /// symbols its gates name. It is stored as an entity of the ProjectHasLibrary setting file
    /// (MessagePackSerializeSchemaProjectHasLibrary: Library and Symbols). Symbols are the saved
    /// symbol bodies; IgnoreSaveSymbols are bodies that are known but not written.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.designsuite.example/2011")]
    [XmlRoot(Namespace = "http://schemas.designsuite.example/2011", IsNullable = true)]
    [DataContract(Name = "ProjectHasLibrary", Namespace = "http://schemas.designsuite.example/2011")]
    public class ProjectHasLibrary : Entity
    {
        private Library libraryField;
        private RaiseEventList<Symbol> symbolsField;
        private RaiseEventList<Symbol> ignoreSaveSymbolsField;

        [DataMember]
        public virtual Library Library
        {
            get { return libraryField; }
            set
            {
                if (ReferenceEquals(libraryField, value)) return;
                OnBeforePropertyChanged("Library", this);
                libraryField = value;
                OnAfterPropertyChanged("Library", this);
            }
        }

        [DataMember]
        public virtual RaiseEventList<Symbol> Symbols
        {
            get { return symbolsField ??= new RaiseEventList<Symbol>(); }
            set
            {
                if (ReferenceEquals(symbolsField, value)) return;
                OnBeforePropertyChanged("Symbols", this);
                symbolsField = value;
                OnAfterPropertyChanged("Symbols", this);
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public virtual RaiseEventList<Symbol> IgnoreSaveSymbols
        {
            get { return ignoreSaveSymbolsField ??= new RaiseEventList<Symbol>(); }
            set { ignoreSaveSymbolsField = value; }
        }

        public static ProjectHasLibrary Create(string path, bool isUseCheckForGateCount = false)
            => Create(path, null, isUseCheckForGateCount);

        /// <summary>
        /// Loads the library at path and the symbol of each of its gates from the parts store (io,
        /// else the default IO). Null when the library can't be loaded, or, with
        /// isUseCheckForGateCount, when it holds no gate.
        /// </summary>
        public static ProjectHasLibrary Create(string path, IPartsIO io, bool isUseCheckForGateCount = false)
        {
            if (path.IsEmpty()) return null;
            var library = IO.Parts.LoadSchBody<Library>(path, io);
            if (library == null) return null;

            var gates = library.GetLibraryHasGates().ToArray();
            if (isUseCheckForGateCount && gates.Length == 0) return null;

            var result = new ProjectHasLibrary() { Library = library };
            foreach (var gate in gates)
            {
                if (gate.SymbolPath.IsEmpty() || result.GetSymbolFromPath(gate.SymbolPath) != null) continue;
                var symbol = IO.Parts.LoadSchBody<Symbol>(gate.SymbolPath, io);
                if (symbol != null)
                    result.Symbols.Add(symbol);
            }
            return result;
        }

        /// <summary>The saved (else the ignored) symbol body whose path names the same object as path.</summary>
        public Symbol GetSymbolFromPath(string path)
        {
            if (path.IsEmpty()) return null;
            var qid = path.PathToQID();
            return Symbols.Tap().Concat(IgnoreSaveSymbols.Tap())
                .FirstOrDefault(s => s != null && !s.Path.IsEmpty() && Equals(s.Path.PathToQID(), qid));
        }

        /// <summary>
        /// A new symbol to place for the gate: a copy of the gate's symbol body (by its path, else
        /// the symbol the gate links to, which is then kept as a saved body), tied to this library.
        /// Null when the gate has no symbol.
        /// </summary>
        public Symbol CreateSymbolFromGate(LibraryHasGate gate)
        {
            if (gate == null) return null;
            var body = GetSymbolFromPath(gate.SymbolPath);
            if (body == null)
            {
                body = gate.SymbolLink;
                if (body == null) return null;
                if (!Symbols.Contains(body)) Symbols.Add(body);
            }

            var symbol = body.Clone(true) as Symbol;
            if (symbol == null) return null;
            symbol.SetParentLibrary(gate, false);
            symbol.ParentLibrary = Library;
            symbol.LibraryInstanceID = Library?.InstanceID;
            symbol.GateInstanceID = gate.InstanceID;
            return symbol;
        }

        /// <summary>
        /// Keeps only the saved symbol bodies that a gate of the library names (a read sheet's library copies
        /// carry every body they were saved with); answers this library.
        /// </summary>
        public ProjectHasLibrary OptimizeLowSizing()
        {
            if (Library == null) return this;
            var gate_paths = Library.GetLibraryHasGates().Where(g => !g.SymbolPath.IsEmpty()).Select(g => g.SymbolPath.PathToQID()).ToList();
            Symbols = new RaiseEventList<Symbol>(Symbols.Tap().Where(s => s != null && !s.Path.IsEmpty() && gate_paths.Contains(s.Path.PathToQID())));
            return this;
        }

        /// <summary>Writes this to the user's temporary store; the key to read it back, or null.</summary>
        public string SaveToTemporary()
        {
            var temporary = FileCache_v4_1.CreateNestedUserTemporary();
            if (temporary == null)
                return null;

            var key = Guid.NewGuid().ToString();

            using (var stream = temporary.CreateStreamWriter(key))
                Renrano.Utility.IO.XmlDataContractSerializer.Create(GetType()).Serialize(this, stream);

            return key;
        }

        public static ProjectHasLibrary CreateFromTemporary(string key)
        {
            var temporary = FileCache_v4_1.CreateNestedUserTemporary();
            if (temporary == null)
                return null;

            var result = temporary.Get(key);
            if (result.IsInvalid())
                return null;

            using (var stream = result.CreateBodyStreamReader())
                return SerializableObject.DeserializeXmlWithInheritClass<ProjectHasLibrary>(stream);
        }
    }
}
