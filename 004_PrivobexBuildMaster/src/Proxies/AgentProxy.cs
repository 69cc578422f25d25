/*
 * Builds a proxy of type T whose method calls are handled by ProxyExecute. Each call serializes
 * the real object to persisted-object XML. The XML, method name and arguments go to an
 * IPersistedObjectExecuter, and its result or exception becomes the call's return message.
 * Instances are created only through CreateAgentProxy.
 */
using System;

using Privobex.BuildMaster.Extensibility.Agents;

namespace Privobex.BuildMaster.Proxies
{
    internal sealed class AgentProxy<T> : Privobex.Proxies.ObjectProxyBase<T> where T : AgentProxyableObject<T>
    {
        IPersistedObjectExecuter persistedObjectExecuter;

        private AgentProxy(T objectToProxy, IPersistedObjectExecuter persistedObjectExecuter) : base(objectToProxy)
        {
            if (persistedObjectExecuter == null) throw new ArgumentNullException("poe");

            this.persistedObjectExecuter = persistedObjectExecuter;
        }


        public static T CreateAgentProxy(T objectToProxy, IPersistedObjectExecuter persistedObjectExecuter)
        {
            // Hands back the base's ProxiedObject typed as T, not the AgentProxy itself.
            return new AgentProxy<T>(objectToProxy, persistedObjectExecuter).ProxiedObject;
        }


        protected override System.Runtime.Remoting.Messaging.IMethodReturnMessage ProxyExecute(System.Runtime.Remoting.Messaging.IMethodCallMessage methodCallMessage)
        {
            string methodName = methodCallMessage.MethodName;
            object[] parameters = methodCallMessage.Args;

            object returnVal=null;
            try
            {
                // The object is serialized on every call, so the executer sees its current state.
                // Nothing here updates RealObject from what the executer does.
                returnVal = persistedObjectExecuter.ExecuteMethodOnXmlPersistedObject(
                    Util.Persistence.SerializeToPersistedObjectXml(RealObject),
                    methodName,
                    parameters
                );
                // No out arguments (null, 0) and no call context are returned.
                return new System.Runtime.Remoting.Messaging.ReturnMessage(returnVal, null, 0, null, methodCallMessage);
            }
            catch (Exception eEx)
            {
                // Any exception, including one from serialization, is returned as the call's
                // exception and not thrown here.
                return  new System.Runtime.Remoting.Messaging.ReturnMessage(eEx, methodCallMessage);
            }
        }
    }
}
