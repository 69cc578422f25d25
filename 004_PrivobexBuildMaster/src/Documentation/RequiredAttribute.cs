using System;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Indicates that the property is required.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class RequiredAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the RequiredAttribute class.
        /// </summary>
        public RequiredAttribute()
        {
        }
    }
}
