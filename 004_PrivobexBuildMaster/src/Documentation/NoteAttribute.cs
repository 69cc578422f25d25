using System;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Indicates a note for a class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class NoteAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the NoteAttribute class with the specified text.
        /// </summary>
        /// <param name="text">Text of the note.</param>
        public NoteAttribute(string text)
        {
            // Heading stays null unless set by a named argument on the attribute.
            this.Text = text;
        }

        /// <summary>
        /// Gets the text of the note.
        /// </summary>
        public string Text { get; private set; }
        /// <summary>
        /// Gets or sets the display heading of the note.
        /// </summary>
        public string Heading { get; set; }
    }
}
