/*
 * Keeps a data manager object together with a history of command sets, where each set is a list of
 * commands stamped with a counter value. NextCommandSet appends an empty set until the history
 * holds MAXCOMMANDCOUNT sets. Callers read the sets through Histories. The manager, the history
 * and each set's members are all excluded from ProtoBuf, XML and data contract serialization.
 */
using Renrano.Data.Serialize;
using System;
using System.Collections.Generic;

namespace Renrano.Data.Memento
{
    public class DataManagerMemento<T,TCommand>
    {
        public class CommandSet
        {
            /// <summary>
            /// This static lives in a nested class of a generic type, so each closed
            /// DataManagerMemento&lt;T,TCommand&gt; type has its own counter, shared by all of its
            /// sets.
            /// </summary>
            static int _counter = 0;
            List<TCommand> _commands;
            int _counterNumber;

            /// <summary>
            /// Returns the current value, then increments it. When the counter has reached
            /// Int32.MaxValue it is reset, so that call returns -1 and the next one returns 0.
            /// Int32.MaxValue itself is never handed out.
            /// </summary>
            static int NextCounter()
            {
                if(_counter >= Int32.MaxValue)
                {
                    _counter = -1;
                }
                return _counter++;
            }

            public CommandSet()
            {
                Commands = new List<TCommand>();
                Counter = NextCounter();
            }

            [ProtoBuf.ProtoIgnore]
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public List<TCommand> Commands { get => _commands; private set => _commands = value; }

            [ProtoBuf.ProtoIgnore]
            [System.Xml.Serialization.XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public int Counter { get => _counterNumber; private set => _counterNumber = value; }

            /// <summary>
            /// The constructor call uses up a fresh counter value, which is then overwritten so the
            /// copy keeps the original's number. The list is new but holds the same command
            /// elements.
            /// </summary>
            public CommandSet DeepClone()
            {
                CommandSet copy = new CommandSet();
                copy.Commands = new List<TCommand>(Commands);
                copy.Counter = Counter;
                return copy;
            }
        }

        /// <summary>
        /// Public and mutable, so a change affects every memento of this closed type at its next
        /// NextCommandSet check.
        /// </summary>
        public static int MAXCOMMANDCOUNT = 50;
        T _dataManager;
        List<CommandSet> _histories;

        public DataManagerMemento(T dataManager)
        {
            _dataManager = dataManager;
            _histories = new List<CommandSet>();
        }

        /// <summary>
        /// Returns false and adds nothing when the history is full. Nothing is trimmed here, so
        /// later calls keep failing until the caller shortens Histories.
        /// </summary>
        public bool NextCommandSet()
        {
            if (_histories.Count >= MAXCOMMANDCOUNT)
            {
                return false;
            }
            _histories.Add(new CommandSet());
            return true;
        }

        /// <summary>
        /// Returns the same manager instance given to the constructor, not a copy.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public T ShapShot => _dataManager;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public List<CommandSet> Histories => _histories;
    }
}
