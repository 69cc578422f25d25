using System;

namespace Privobex
{
    /// <summary>
    /// Creates instances through their parameterless constructor, public or not.
    /// </summary>
    public static class SlimActivator
    {
        public static object CreateInstance(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            return Activator.CreateInstance(type, true);
        }
    }
}
