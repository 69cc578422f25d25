/*
 * Generates at runtime a sealed subclass of TBase that also implements every interface of TDerived
 * plus ITransparentProxy, holding a local TDerived and an agent. Almost every public virtual base
 * method and interface method is emitted to forward its call, as a MethodBase plus a boxed
 * argument array, to an IRemoteMethodExecuter obtained from the agent, with the result unboxed or
 * cast back. ToString and ProxiedObject instead act on the local provider, and methods named
 * Dispose are not overridden. The returned Type's only constructor takes (TDerived, AgentBase).
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Privobex.BuildMaster.Extensibility.Agents;

namespace Privobex.BuildMaster.Extensibility.Providers.Proxies
{
    public static class ProxyBuilder
    {
        public static Type ConstructProxy<TBase, TDerived>() where TBase : class where TDerived : TBase, new()
        {
            // Each call defines a new collectible dynamic assembly, so two calls for the same
            // TDerived yield two distinct types, and a type can be unloaded once nothing
            // references it.
            AssemblyBuilder assemblyBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName(typeof(TDerived).Name + "_Proxy"), 
                AssemblyBuilderAccess.RunAndCollect
            );
            ModuleBuilder moduleBuilder = assemblyBuilder.DefineDynamicModule(typeof(TDerived).Name + "_Proxy");

            Type[] interfaces = typeof(TDerived).GetInterfaces();

            TypeBuilder typeBuilder = moduleBuilder.DefineType(
                typeof(TDerived).Name + "_Proxy",
                TypeAttributes.Sealed,
                typeof(TBase),
                interfaces.Concat(new[] { typeof(ITransparentProxy) }).ToArray()
            );

            // Attributes on TDerived are copied to the proxy, with named arguments split into
            // property and field setters as CustomAttributeBuilder requires, so attribute lookups
            // on the proxy see the same metadata.
            foreach (CustomAttributeData data in typeof(TDerived).GetCustomAttributesData())
            {
                var propArgs = data.NamedArguments.Where(a => a.MemberInfo is PropertyInfo);
                var fieldArgs = data.NamedArguments.Where(a => a.MemberInfo is FieldInfo);

                typeBuilder.SetCustomAttribute(
                    new CustomAttributeBuilder(
                        data.Constructor,
                        data.ConstructorArguments.Select(a => a.Value).ToArray(),
                        propArgs.Select(a => (PropertyInfo)a.MemberInfo).ToArray(),
                        propArgs.Select(a => a.TypedValue.Value).ToArray(),
                        fieldArgs.Select(a => (FieldInfo)a.MemberInfo).ToArray(),
                        fieldArgs.Select(a => a.TypedValue.Value).ToArray()
                    )
                );
            }

            FieldInfo fldProvider = typeBuilder.DefineField("provider", typeof(TDerived), FieldAttributes.Private); //new field for the provider
            FieldInfo fldAgent = typeBuilder.DefineField("agent", typeof(AgentBase), FieldAttributes.Private); //new field for the agent
            FieldInfo fldRemote = typeBuilder.DefineField("remote", typeof(IRemoteMethodExecuter), FieldAttributes.Private); //new field for the executer

            #region Constructor

            // Family (4) OR FamANDAssem (2) yields 6, the Public access value, so the constructor
            // is publicly callable. It stores the provider and agent, then calls
            // agent.GetService<IRemoteMethodExecuter>() once and caches the executer for every
            // forwarded call.
            ConstructorBuilder ctor = typeBuilder.DefineConstructor(MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
                                                                    CallingConventions.Standard,
                                                                    new[] { typeof(TDerived), typeof(AgentBase) });

            var g = ctor.GetILGenerator();
            g.Emit(OpCodes.Ldarg_0);
            g.Emit(OpCodes.Ldarg_1);
            g.Emit(OpCodes.Stfld, fldProvider); //set field to provider
            g.Emit(OpCodes.Ldarg_0); //load 'this'
            g.Emit(OpCodes.Ldarg_2);
            g.Emit(OpCodes.Stfld, fldAgent); //set field to agent
            g.Emit(OpCodes.Ldarg_0); //load 'this'
            g.Emit(OpCodes.Ldarg_2); //load agent object
            g.Emit(OpCodes.Callvirt, typeof(AgentBase).GetMethod("GetService").MakeGenericMethod(typeof(IRemoteMethodExecuter))); //get executer
            g.Emit(OpCodes.Stfld, fldRemote); //set field to executer
            g.Emit(OpCodes.Ret);

            #endregion
         
            #region object.ToString() override

            // ToString gets its own override so that it runs on the local provider rather than
            // through the remote executer.
            MethodInfo toString = typeof(TBase).GetMethod("ToString", BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);

            MethodBuilder miToString = typeBuilder.DefineMethod("ToString", toString.Attributes & ~MethodAttributes.Abstract, toString.CallingConvention, typeof(string), Type.EmptyTypes);
            ILGenerator il = miToString.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, fldProvider);
            il.Emit(OpCodes.Callvirt, toString);
            il.Emit(OpCodes.Ret);

            typeBuilder.DefineMethodOverride(miToString, toString);

            #endregion

            #region ITransparentProxy implementation

            MethodInfo getter = typeof(ITransparentProxy).GetProperty("ProxiedObject").GetGetMethod();
            // The method is named with the interface's full name plus the accessor name, and
            // DefineMethodOverride binds it to the interface slot. Together these make it an
            // explicit implementation that returns the stored provider, not the proxy.
            MethodBuilder miGetter = typeBuilder.DefineMethod("Privobex.BuildMaster.Extensibility.Providers.Proxies.ITransparentProxy.get_ProxiedObject", getter.Attributes & ~MethodAttributes.Abstract, getter.CallingConvention, getter.ReturnType, Type.EmptyTypes);
            il = miGetter.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, fldProvider);
            il.Emit(OpCodes.Ret);
            typeBuilder.DefineMethodOverride(miGetter, getter);

            #endregion
            
            #region Standard method overrides

            // Candidates are TBase's public virtual instance methods that are neither declared on
            // object nor named ToString, followed by every method of TDerived's interfaces.
            // Anything named Dispose is then dropped from both sets.
            foreach (MethodInfo m in typeof(TBase).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy)
                .Where(m => m.IsVirtual && m.DeclaringType != typeof(object) && m.Name != "ToString")
                .Concat(interfaces.SelectMany(i => i.GetMethods()))
                .Where(m => m.Name != "Dispose"))
            {
                ParameterInfo[] parameters = m.GetParameters();

                // Interface methods get a name qualified by the interface's full name so they
                // cannot clash with a same-named base method, while base overrides keep their
                // plain name. Clearing Abstract lets the generated body satisfy abstract members.
                MethodBuilder mb = typeBuilder.DefineMethod(
                    m.DeclaringType.IsInterface ? m.DeclaringType.FullName + "." + m.Name : m.Name,
                    m.Attributes & ~MethodAttributes.Abstract,
                    m.CallingConvention,
                    m.ReturnType,
                    parameters.Select(p => p.ParameterType).ToArray()
                );

                var writer = mb.GetILGenerator();
                // Stack for InvokeMethod, in order: the cached executer, the MethodBase recovered
                // from the token of m, the local provider, then the argument array.
                writer.Emit(OpCodes.Ldarg_0);
                writer.Emit(OpCodes.Ldfld, fldRemote);
                writer.Emit(OpCodes.Ldtoken, m);
                writer.Emit(OpCodes.Call, new Func<RuntimeMethodHandle, MethodBase>(MethodBase.GetMethodFromHandle).Method);
                writer.Emit(OpCodes.Ldarg_0);
                writer.Emit(OpCodes.Ldfld, fldProvider);

                // For example, a method (int a, string b) builds object[2]: Ldarg_S 1 loads a and
                // boxes it, and Ldarg_S 2 loads b unchanged, because argument 0 is this. A
                // parameterless method passes null instead of an empty array.
                if (parameters.Length > 0)
                {
                    writer.Emit(OpCodes.Ldc_I4_S, (byte)parameters.Length);
                    writer.Emit(OpCodes.Newarr, typeof(object));
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        writer.Emit(OpCodes.Dup);
                        writer.Emit(OpCodes.Ldc_I4_S, (byte)i);
                        writer.Emit(OpCodes.Ldarg_S, (byte)(i + 1));
                        if (parameters[i].ParameterType.IsValueType)
                            writer.Emit(OpCodes.Box, parameters[i].ParameterType);
                        writer.Emit(OpCodes.Stelem_Ref);
                    }
                }
                else
                    writer.Emit(OpCodes.Ldnull);

                writer.Emit(OpCodes.Callvirt, typeof(IRemoteMethodExecuter).GetMethod("InvokeMethod"));

                // For void methods the object result of InvokeMethod is discarded. Otherwise
                // Unbox_Any unboxes value types and acts as a cast for reference types.
                if (mb.ReturnType == typeof(void))
                    writer.Emit(OpCodes.Pop);
                else
                    writer.Emit(OpCodes.Unbox_Any, mb.ReturnType);

                writer.Emit(OpCodes.Ret);

                // Binding the body to the slot of m is what lets the differently named interface
                // methods implement their interface.
                typeBuilder.DefineMethodOverride(mb, m);
            }
            #endregion
            
            return typeBuilder.CreateType();
        }
    }
}
