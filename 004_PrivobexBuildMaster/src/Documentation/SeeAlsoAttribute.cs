using System;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Indicates that another class or property should be seen in conjunction with the current one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class SeeAlsoAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the SeeAlsoAttribute class.
        /// </summary>
        /// <param name="type">Type associated with the annotation.</param>
        public SeeAlsoAttribute(Type type)
        {
            // Null is stored as given.
            this.Type = type;
        }

        /// <summary>
        /// Gets a type that should be referenced in conjunction with the current item.
        /// </summary>
        public Type Type { get; private set; }
        /// <summary>
        /// Gets or sets optional comments about the reference.
        /// </summary>
        public string Comments { get; set; }
    }
}
