/*
 * Wraps an existing MarshalByRefObject in a remoting RealProxy, so every call made on its
 * transparent proxy arrives at Invoke as a message. Invoke asks ShouldProxyExecute whether the
 * subclass's ProxyExecute should handle the call. Otherwise LocalExecute runs it by reflection on
 * the wrapped object, including field reads and writes that remoting routes through
 * Object.FieldGetter and FieldSetter. RealObject and ProxiedObject are set once in the constructor
 * and only read afterwards. Failed local calls come back as return messages carrying the
 * exception, while a proxied field whose type or name cannot be found throws ProxyException.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Lifetime;
using System.Reflection;

namespace Privobex.Proxies
{
    /// <summary>
    /// Derives from RealProxy to intercept and execute remoted methods locally.
    /// </summary>
    public abstract class ObjectProxyBase : RealProxy
    {
        /// <summary>
        /// Being private, this constructor cannot be reached, so every subclass must pass a type
        /// through the internal constructor; with no public or protected constructor, only types in
        /// this assembly can derive directly.
        /// </summary>
        private ObjectProxyBase()
        { 
        }

        internal ObjectProxyBase(Type classToProxy)
            : base(classToProxy)
        {
        }
    }

    /// <summary>
    /// Provides the base implementation of an Object Proxy.
    /// </summary>
    /// <typeparam name="T">The type that will be proxied.</typeparam>
    public abstract class ObjectProxyBase<T> : ObjectProxyBase
        where T: MarshalByRefObject
    {
        /// <summary>
        /// The wrapped instance on which LocalExecute invokes methods and reads or writes fields.
        /// </summary>
        protected readonly T RealObject;
        /// <summary>
        /// The transparent proxy taken in the constructor; calls made on it are routed to Invoke
        /// instead of going straight to RealObject.
        /// </summary>
        protected readonly T ProxiedObject;

        /// <summary>
        /// Executes the proxy method.
        /// </summary>
        /// <param name="methodCallMessage">The method call message.</param>
        /// <returns>An IMethodReturnMessage.</returns>
        protected abstract System.Runtime.Remoting.Messaging.IMethodReturnMessage ProxyExecute(IMethodCallMessage methodCallMessage);

        /// <summary>
        /// The only route to the RealProxy constructor; the protected constructor chains here with
        /// the runtime type of the wrapped object, so the proxy is built for the concrete class and
        /// not just for T.
        /// </summary>
        private ObjectProxyBase(Type classToProxy)
            : base(classToProxy)
        { 
        }

        /// <summary>
        /// The type has to be computed before the base constructor runs, so the null check happens
        /// in GetProxiedType; the later check repeats it.
        /// </summary>
        protected ObjectProxyBase(T objectToProxy)
            : this(GetProxiedType(objectToProxy))
        {
            if (objectToProxy == null)
            {
                throw new ArgumentNullException("objectToProxy");
            }

            this.RealObject = objectToProxy;
            // The cast holds because the proxy was created for objectToProxy's own runtime type,
            // which derives from T.
            this.ProxiedObject = (T)this.GetTransparentProxy();
        }

        private static Type GetProxiedType(object objectToProxy)
        {
            if (objectToProxy == null)
            {
                throw new ArgumentNullException("objectToProxy");
            }

            return objectToProxy.GetType();
        }

        /// <summary>
        /// Determines whether the specified method should be executed by the proxy.
        /// </summary>
        /// <param name="minf">The method being called.</param>
        /// <returns><c>true</c> if the proxy should execute the method; otherwise, <c>false</c>.</returns>
        protected virtual bool ShouldProxyExecute(MethodInfo minf)
        {
            // GetBaseDefinition maps an override back to its first declaration, so an override of
            // ToString or Equals reports object as its declaring type and falls to local execution
            // below.
            var typeDeclaringMethod = minf.GetBaseDefinition().DeclaringType;
            // An attribute placed directly on the method wins over every other rule; inherit is
            // false, so attributes on an overridden base method are not seen.
            var attrs = minf.GetCustomAttributes(typeof(ShouldProxyExecuteAttribute), false);
            if (attrs != null && attrs.Length > 0)
            {
                return ((ShouldProxyExecuteAttribute)attrs[0]).ForceProxyExecution;
            }

            if (minf.IsSpecialName && 
                (minf.Name.StartsWith("get_") || minf.Name.StartsWith("set_")))
            {
                // Substring(4) drops the get_ or set_ prefix, so get_Count looks up the Count
                // property and an attribute on that property decides for both of its accessors.
                var pi = 
                    typeDeclaringMethod.GetProperty(minf.Name.Substring(4), 
                        BindingFlags.Public |
                        BindingFlags.NonPublic |
                        BindingFlags.Instance);

                if (pi != null)
                {
                    attrs = pi.GetCustomAttributes(typeof(ShouldProxyExecuteAttribute), false);
                    if (attrs != null && attrs.Length > 0)
                    {
                        return ((ShouldProxyExecuteAttribute)attrs[0]).ForceProxyExecution;
                    }
                }
            }

            // When no attribute decides, special-name methods such as accessors and operators, and
            // anything first declared on object or MarshalByRefObject, run locally; every other
            // method goes to ProxyExecute.
            if (minf.IsSpecialName || 
                typeDeclaringMethod == typeof(object) || 
                typeDeclaringMethod == typeof(MarshalByRefObject))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handles all method dispatched on this proxy.
        /// </summary>
        /// <param name="msg">The message.</param>
        /// <returns>The message returned by the executed method.</returns>
        public override IMessage Invoke(IMessage msg)
        {
            // Only proxies over an already created instance are handled, so activation messages
            // for the proxied type are refused.
            if (msg is IConstructionCallMessage)
            {
                throw new NotSupportedException("Proxy Instantiating of a ProxyableObject is not supported; instead, the ProxyableObject must first be created and then proxied with its own CreateProxy() method.");
            }

            if (!(msg is IMethodCallMessage))
            {
                throw new NotSupportedException("IMessage of type '" + msg.GetType().ToString() + "' is not supported");
            }

            var imm = (IMethodCallMessage)msg;
            // Constructor messages were rejected above, so the MethodBase of any remaining call
            // message is treated as a MethodInfo.
            var minf = (MethodInfo)imm.MethodBase;

            if (ShouldProxyExecute(minf))
            {
                return this.ProxyExecute(imm);
            }
            else
            {
                return this.LocalExecute(imm);
            }
        }

        private IMethodReturnMessage LocalExecute(IMethodCallMessage methodCallMessage)
        {
            object result = null;

            var mi = methodCallMessage.MethodBase;
            var args = methodCallMessage.Args;

            // Remoting sends field access on a transparent proxy as calls to Object.FieldGetter or
            // FieldSetter, whose arguments are read here as the declaring type's full name, the
            // field name and the value slot.
            if (mi.DeclaringType == typeof(object) && (mi.Name == "FieldGetter" || mi.Name == "FieldSetter"))
            {
                var typeName = (string)methodCallMessage.Args[0];
                var fieldName = (string)methodCallMessage.Args[1];
                var value = methodCallMessage.Args[2];

                var currentType = this.RealObject.GetType();
                // Walks from the wrapped object's runtime type up through its base types until a
                // full name matches, so a field declared on a base class is looked up on that
                // class; for a Derived : Base instance, a name of Base stops at Base.
                for (; currentType != null; currentType = currentType.BaseType)
                {
                    if (currentType.FullName.Equals(typeName))
                    {
                        break;
                    }
                }

                // The loop ends with null only when no type in the chain matched.
                if (currentType == null)
                {
                    throw new ProxyException(string.Format("Base Type '{0}' not found in '{1}'.", typeName, this.RealObject.GetType()));
                }

                var fi = currentType.GetField(fieldName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
                if (fi == null)
                {
                    throw new ProxyException(string.Format("Field {0} not found on type {1}", fieldName, this.RealObject.GetType()));
                }

                if (mi.Name == "FieldGetter")
                {
                    // The value goes into the args slot so that it reaches the caller as
                    // FieldGetter's out argument in the return message built below.
                    args[2] = fi.GetValue(this.RealObject);
                }
                else if (mi.Name == "FieldSetter")
                {
                    fi.SetValue(this.RealObject, value);
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                try
                {
                    result = mi.Invoke(this.RealObject, args);
                }
                catch (Exception ex)
                {
                    // Reflection wraps exceptions thrown by the target in
                    // TargetInvocationException; the inner exception is returned so the caller
                    // sees the original one rather than the wrapper.
                    return new ReturnMessage(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex, methodCallMessage);
                }
            }

            // Args are returned as out arguments, so updated by-ref parameters and the FieldGetter
            // value reach the caller; result stays null for field access and for void methods.
            return new ReturnMessage(result, args, args.Length, null, methodCallMessage);
        }
    }

    /// <summary>
    /// Thrown when an error occurs in the Object Proxy system.
    /// </summary>
    [Serializable]
    public class ProxyException : Exception
    {
        public ProxyException()
        {
        }

        public ProxyException(string message)
            : base(message)
        {
        }

        public ProxyException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected ProxyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
