using Renrano.Utility.Wpf;

namespace Renrano.Data
{
    // Kept in Renrano.Data: a namespace Renrano.Data.Message would hide the name Message (LM.Message
    // through `using static System.LM`, Renrano_.Message calls, the Windows Message) wherever it is
    // used inside Renrano.Data.

    /// <summary>
    /// Sent through Library.Messenger before a property of a library (or of an entity under it)
    /// changes. Sender is the library, Target the entity whose property changes, Name the property.
    /// </summary>
    public class BeforePropertyChangedMessage : MessageBase
    {
        public BeforePropertyChangedMessage(object sender, object target, string name) : base(sender, target)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Sent through Library.Messenger after a property of a library (or of an entity under it)
    /// changed. Sender is the library, Target the entity whose property changed, Name the property.
    /// </summary>
    public class AfterPropertyChangedMessage : MessageBase
    {
        public AfterPropertyChangedMessage(object sender, object target, string name) : base(sender, target)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
