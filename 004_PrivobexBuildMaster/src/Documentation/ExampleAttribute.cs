using System;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Indicates an example for a class or property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ExampleAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the ExampleAttribute class with the specified example text.
        /// </summary>
        /// <param name="text">Text of the example.</param>
        public ExampleAttribute(string text)
        {
            // Null is stored as given; this attribute does not replace it.
            this.Text = text;
        }

        /// <summary>
        /// Gets the text of the example.
        /// </summary>
        public string Text { get; private set; }
    }
}
