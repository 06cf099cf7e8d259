using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// A message that the Messenger carries: who sent it and, optionally, whom it is meant for.
    /// </summary>
    public class MessageBase
    {
        public MessageBase() { }

        public MessageBase(object sender) { Sender = sender; }

        public MessageBase(object sender, object target) : this(sender) { Target = target; }

        public object Sender { get; protected set; }

        public object Target { get; protected set; }

        /// <summary>
        /// Targets a dialog's view model sends to close its dialog: after its values are kept (the LTspice setting
        /// dialog's listener accepts on "OK") and without them ("Cancel").
        /// </summary>
        public const string Text_Close = "OK";
        public const string Text_Cancel = "Cancel";
    }

    /// <summary>
    /// A message that carries one value.
    /// </summary>
    public class GenericMessage<T> : MessageBase
    {
        public GenericMessage(T content) { Content = content; }

        public GenericMessage(object sender, T content) : base(sender) { Content = content; }

        public GenericMessage(object sender, object target, T content) : base(sender, target) { Content = content; }

        public T Content { get; protected set; }
    }

    /// <summary>
    /// Hands messages from senders to the recipients registered for their type. Recipients are
    /// held weakly (through WeakAction), so a registration does not keep its recipient alive.
    /// </summary>
    public class Messenger
    {
        class Registration
        {
            public WeakReference Recipient;
            public System.Type MessageType;
            public bool ReceiveDerivedMessagesToo;
            public IExecuteWithObject Action;
            public WeakAction Weak;
        }

        static Messenger defaultInstance;

        public static Messenger Default => defaultInstance ?? (defaultInstance = new Messenger());

        readonly List<Registration> registrations = new List<Registration>();

        public void Register<TMessage>(object recipient, Action<TMessage> action)
        {
            Register(recipient, false, action);
        }

        public void Register<TMessage>(object recipient, bool receiveDerivedMessagesToo, Action<TMessage> action)
        {
            var weak = new WeakAction<TMessage>(recipient, action);
            lock (registrations)
            {
                registrations.Add(new Registration { Recipient = new WeakReference(recipient), MessageType = typeof(TMessage), ReceiveDerivedMessagesToo = receiveDerivedMessagesToo, Action = weak, Weak = weak });
            }
        }

        /// <summary>
        /// Runs the action of each recipient registered for the message's type (or, where it asked
        /// for them, for a base type of it), in the order of registration.
        /// </summary>
        public void Send<TMessage>(TMessage message)
        {
            var type = message == null ? typeof(TMessage) : message.GetType();
            List<Registration> targets;
            lock (registrations)
            {
                registrations.RemoveAll(r => !r.Weak.IsAlive);
                targets = registrations.Where(r => r.MessageType == type || r.MessageType == typeof(TMessage)
                    || (r.ReceiveDerivedMessagesToo && r.MessageType.IsAssignableFrom(type))).ToList();
            }
            foreach (var r in targets)
            {
                r.Action.ExecuteWithObject(message);
            }
        }

        public void Unregister(object recipient)
        {
            lock (registrations)
            {
                registrations.RemoveAll(r => ReferenceEquals(r.Recipient.Target, recipient));
            }
        }
    }
}
