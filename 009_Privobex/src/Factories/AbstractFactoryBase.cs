using System;
using System.Threading;

namespace Privobex.Factories
{
    /// <summary>
    /// Base of a pluggable factory: the concrete TFactory type is named by TConfiguration and
    /// created once, on first use; a failed creation is tried again on the next use.
    /// </summary>
    public abstract class AbstractFactoryBase<TFactory, TConfiguration>
        where TFactory : AbstractFactoryBase<TFactory, TConfiguration>
        where TConfiguration : IFactoryTypeProvider, new()
    {
        private static readonly Lazy<TFactory> instance = new Lazy<TFactory>(CreateInstance, LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Gets whether a factory type is configured.
        /// </summary>
        public static bool IsInstanceAvailable => !string.IsNullOrEmpty(new TConfiguration().GetFactoryTypeName(typeof(TFactory)));

        /// <summary>
        /// Gets the factory instance.
        /// </summary>
        public static TFactory FactoryInstance => instance.Value;

        private static TFactory CreateInstance()
        {
            var typeName = new TConfiguration().GetFactoryTypeName(typeof(TFactory));
            if (string.IsNullOrEmpty(typeName))
                throw new InvalidOperationException("No " + typeof(TFactory).Name + " type is configured.");

            var type = Type.GetType(typeName, true);
            if (!typeof(TFactory).IsAssignableFrom(type))
                throw new InvalidOperationException(typeName + " is not a " + typeof(TFactory).Name + ".");

            return (TFactory)Activator.CreateInstance(type);
        }
    }
}
