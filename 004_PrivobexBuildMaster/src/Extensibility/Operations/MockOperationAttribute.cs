/*
 * Attribute that marks a class, at most once, as a mock operation, and exposes a constant
 * namespace string.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class MockOperationAttribute : Attribute
    {
        public const string MocksNamespace = "Mocks";
        public MockOperationAttribute()
        {
        }
    }
}
