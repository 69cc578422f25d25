using System;

namespace Privobex.Agents
{
    /// <summary>
    /// Blocking forms of <see cref="IRemoteMethodExecuter"/> for delegates.
    /// </summary>
    public static class RemoteMethodExecuter
    {
        public static TResult InvokeFunc<TArg, TResult>(this IRemoteMethodExecuter executer, Func<TArg, TResult> func, TArg arg)
        {
            if (executer == null)
                throw new ArgumentNullException(nameof(executer));
            if (func == null)
                throw new ArgumentNullException(nameof(func));

            return (TResult)executer.InvokeMethodAsync(func.Method, func.Target, new object[] { arg }).Result();
        }
    }
}
