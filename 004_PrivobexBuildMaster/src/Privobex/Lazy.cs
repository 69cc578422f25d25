using System;

namespace Privobex
{
    /// <summary>
    /// A class that lazily instantiates an object when it is accessed.
    /// </summary>
    /// <typeparam name="T">The type to instantiate, if the default constructor is not available, then callers should use the Func&lt;T&gt; overload.</typeparam>
    public sealed class Lazy<T>
    {
        /// <summary>
        /// Initializes a new instance of the LazyObject class with an object factory that will initialize the object on demand.
        /// </summary>
        /// <param name="newObj">The delegate that creates the new object.</param>
        public Lazy(Func<T> newObj)
        {
            // The factory is required because the Value getter always calls it.
            if (newObj == null)
                throw new ArgumentNullException("newObj");

            this.newObj = newObj;
        }

        /// <summary>
        /// Allows the programmer to directly cast the object to a LazyObject&lt;T&gt;.
        /// </summary>
        /// <param name="lazy">The LazyObject&lt;T&gt; to the T.</param>
        public static implicit operator T(Lazy<T> lazy)
        {
            // Converting implicitly reads Value, so it runs the factory on first use and throws
            // NullReferenceException when lazy is null.
            return lazy.Value;
        }

        /// <summary>
        /// Gets the contensts of the LazyObject&lt;T&gt;.
        /// </summary>
        public T Value
        {
            get
            {
                // The lock makes concurrent first readers run the factory only once.
                lock (this.lockObj)
                {
                    if (!this.initialized)
                    {
                        // If the factory throws, initialized stays false and the next read calls
                        // it again.
                        this.obj = this.newObj();
                        this.initialized = true;
                        // Releases the factory once it has run, so anything it captured can be
                        // collected.
                        this.newObj = null;
                    }

                    return this.obj;
                }
            }
        }
        /// <summary>
        /// Returns the value of this object, calling ToString on the Value property.
        /// </summary>
        public override string ToString()
        {
            // Forces creation, and throws when Value is null.
            return this.Value.ToString();
        }

        private readonly object lockObj = new object();
        private T obj;
        /// <summary>
        /// Tracked separately from obj, so a factory result of null or default still counts as
        /// created.
        /// </summary>
        private bool initialized = false;
        private Func<T> newObj;
    }
}
