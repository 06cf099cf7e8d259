using System;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// One button of a SimpleCommandGroup: its caption, its image path and the action a click runs.
    /// </summary>
    public class CommandItem
    {
        public CommandItem(string text, string image, Action command)
        {
            Text = text;
            Image = image;
            Command = command;
        }

        public string Text { get; }

        public string Image { get; }

        public Action Command { get; }

        /// <summary>
        /// The group's button shows the item itself as its content.
        /// </summary>
        public override string ToString() => Text;
    }
}
