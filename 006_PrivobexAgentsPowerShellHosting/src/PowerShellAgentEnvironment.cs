/*
 * Runs agent code inside a separate application domain whose base directory is the agent's bin
 * folder under a temporary root the caller supplies, and forwards calls into it. Initialize must
 * succeed first: it creates the domain, creates a HostingEnvironment inside it as a remote proxy,
 * and has that object load extensions, keeping the domain only if every extension loaded.
 * InvokeMethod and CreateJob then pass byte arrays across the domain boundary to the proxy, which
 * deserializes and runs them. The domain, the proxy and RootTempPath are static state shared by
 * all callers, and Initialize and Uninitialize change it under one lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Policy;
using Privobex.IO;

namespace Privobex.Agents.PowerShell.Hosting
{
    /// <summary>Hosts the agent execution environment in a separate application domain.</summary>
    public static class PowerShellAgentEnvironment
    {
        /// <summary>
        /// Set together with innerEnvironment only after initialization succeeds, so both are
        /// either null or refer to the same live domain.
        /// </summary>
        private static AppDomain domain;
        private static HostingEnvironment innerEnvironment;
        private static readonly object syncLock = new object();

        /// <summary>Gets the root temporary path.</summary>
        public static string RootTempPath { get; private set; }

        /// <summary>Initializes the <see cref="PowerShellAgentEnvironment"/> instance.</summary>
        public static void Initialize(string rootTempPath)
        {
            if (string.IsNullOrEmpty(rootTempPath))
                throw new ArgumentNullException("rootTempPath");

            // The lock stops concurrent Initialize and Uninitialize calls from creating or
            // unloading domains while another call is half done.
            lock (syncLock)
            {
                // A second call with the same path does nothing, so Initialize("C:\\tmp") twice
                // creates only one domain.
                if (rootTempPath != RootTempPath)
                {
                    RootTempPath = rootTempPath;
                    // ApplicationBase makes the new domain probe for assemblies in
                    // <root>\Agent\bin rather than in the host's own directory.
                    var loaderDomain = AppDomain.CreateDomain(
                        "PrivobexPSAgent",
                        (Evidence)null,
                        new AppDomainSetup
                        {
                            ApplicationBase = Path.Combine(rootTempPath, "Agent", "bin"),
                        });

                    try
                    {
                        // The object is created inside the new domain, and because
                        // HostingEnvironment derives from MarshalByRefObject, env is a proxy whose
                        // methods run in that domain.
                        var env = (HostingEnvironment)loaderDomain.CreateInstanceAndUnwrap(
                            "Privobex.Agents.PowerShell",
                            typeof(HostingEnvironment).FullName);

                        // Load failures come back as a serializable array so they can cross the
                        // boundary, and any entry aborts initialization with all messages joined
                        // one per line.
                        var extensionErrors = env.Initialize(rootTempPath);
                        if (extensionErrors.Length > 0)
                        {
                            string error = string.Join(
                                Environment.NewLine,
                                extensionErrors.Select(e => $"Unable to initialize {e.AssemblyName} extension: {e.ErrorText}")
                            );

                            throw new InvalidOperationException(error);
                        }

                        // The fields are published only after success, so callers never see a
                        // half-initialized domain.
                        domain = loaderDomain;
                        innerEnvironment = env;
                    }
                    catch
                    {
                        if (loaderDomain != null)
                            AppDomain.Unload(loaderDomain);

                        // Clearing the path lets a later call with the same path retry, instead of
                        // being skipped by the equality check.
                        RootTempPath = null;
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the remote result as Base64 text, and throws if Initialize has not succeeded or
        /// Uninitialize has run.
        /// </summary>
        public static string InvokeMethod(byte[] serializedCall)
        {
            if (serializedCall == null)
                throw new ArgumentNullException(nameof(serializedCall));

            if (innerEnvironment == null)
                throw new InvalidOperationException("Agent execution environment has not been initialized.");

            return Convert.ToBase64String(innerEnvironment.InvokeMethod(serializedCall));
        }

        public static PowerShellJobWrapperWrapper CreateJob(string jobType, byte[] serializedJob)
        {
            if (string.IsNullOrEmpty(jobType))
                throw new ArgumentNullException(nameof(jobType));
            if (serializedJob == null)
                throw new ArgumentNullException(nameof(serializedJob));

            return new PowerShellJobWrapperWrapper(PowerShellAgentEnvironment.innerEnvironment.CreateJob(jobType, serializedJob));
        }

        /// <summary>Uninitializes the <see cref="PowerShellAgentEnvironment"/> instance.</summary>
        public static void Uninitialize()
        {
            // The fields are cleared before the unload, so a later InvokeMethod fails with the
            // not-initialized error instead of reaching the unloading domain.
            lock (syncLock)
            {
                RootTempPath = null;
                innerEnvironment = null;

                var d = domain;
                domain = null;

                if (d != null)
                    AppDomain.Unload(d);
            }
        }

        /// <summary>
        /// Carries one failed extension's assembly path and message back to the caller;
        /// Serializable lets it be copied across the domain boundary.
        /// </summary>
        [Serializable]
        private sealed class ExtensionLoadError
        {
            public ExtensionLoadError(string assemblyName, string errorText)
            {
                this.AssemblyName = assemblyName;
                this.ErrorText = errorText;
            }

            public string AssemblyName { get; }
            public string ErrorText { get; }
        }
        /// <summary>
        /// Lives in the agent domain, and every public member is called through a remoting proxy.
        /// </summary>
        private sealed class HostingEnvironment : MarshalByRefObject
        {
            public string RootTempPath { get; private set; }

            public string ExtensionsPath => Path.Combine(RootTempPath, "Agent", "Extensions");
            public string ExtensionsTempPath => Path.Combine(RootTempPath, "Agent", "ExtensionsTemp");

            public ExtensionLoadError[] Initialize(string rootTempPath)
            {
                this.RootTempPath = rootTempPath;

                // Tries the first type name and falls back to the second; with throwOnError false,
                // each lookup returns null rather than throwing when the type is absent.
                var extensionManagerType = Type.GetType("Privobex.Otter.ExtensionsManager,OtterCoreEx", throwOnError: false)
                    ?? Type.GetType("Privobex.BuildMaster.Extensibility.ExtensionsManager,BuildMaster", throwOnError: false);

                if (extensionManagerType == null) throw new InvalidOperationException("Could not resolve extension manager type.");

                extensionManagerType.GetMethod(
                    "SetEnvironmentConfiguration",
                    new[] { typeof(string), typeof(string) }
                ).Invoke(null, new object[] { ExtensionsPath, ExtensionsTempPath });

                // The directories are set before the wait, and extensions are read only after the
                // wait, so these three reflective calls must stay in this order.
                extensionManagerType.GetMethod("WaitForInitialization").Invoke(null, null);

                var extensions = (IEnumerable<Privobex.Extensibility.PrivobexExtension>)extensionManagerType.GetMethod("GetExtensions").Invoke(null, null);

                var errors = new List<ExtensionLoadError>();
                foreach (var e in extensions)
                {
                    if (!e.LoadResult.Loaded)
                    {
                        string loadError = "Unable to load extension.";
                        // When load exceptions exist, their messages replace the generic text, one
                        // per line.
                        if (e.LoadResult.LoadExceptions?.Length > 0)
                        {
                            loadError = string.Join(Environment.NewLine, e.LoadResult.LoadExceptions.Select(lex => lex.Message));
                        }

                        errors.Add(new ExtensionLoadError(e.LoadResult.AssemblyPath, loadError));
                    }
                }

                return errors.ToArray();
            }

            /// <summary>
            /// Expects a Deflate-compressed serialized call, invokes it by reflection and returns
            /// the serialized response uncompressed.
            /// </summary>
            public byte[] InvokeMethod(byte[] serializedCall)
            {
                if (serializedCall == null)
                    throw new ArgumentNullException(nameof(serializedCall));

                RemoteMethodSerializer.DeserializedMethod call;
                using (var ms = new MemoryStream(serializedCall, writable: false))
                using (var deflate = new DeflateStream(ms, CompressionMode.Decompress))
                {
                    call = RemoteMethodSerializer.Deserialize(deflate);
                }

                try
                {
                    // Reflection wraps any exception the target method throws in a
                    // TargetInvocationException.
                    var response = call.Method.Invoke(call.TargetObject, call.Arguments);

                    using (var ms = new SlimMemoryStream())
                    {
                        RemoteMethodSerializer.SerializeResponse(ms, response);
                        return ms.ToArray();
                    }
                }
                catch (TargetInvocationException targetEx)
                {
                    // Rethrowing the inner exception shows the caller the target method's own
                    // exception type and message instead of the reflection wrapper.
                    throw targetEx.InnerException;
                }
            }

            public PowerShellJobWrapper CreateJob(string jobType, byte[] serializedJob)
            {
                if (string.IsNullOrEmpty(jobType))
                    throw new ArgumentNullException(nameof(jobType));
                if (serializedJob == null)
                    throw new ArgumentNullException(nameof(serializedJob));

                // The named type must load and have a public parameterless constructor, and its
                // instances must be RemoteJob; an unknown name throws here. The job's state is
                // then read from the uncompressed bytes.
                var job = (RemoteJob)Activator.CreateInstance(Type.GetType(jobType, throwOnError: true));
                using (var ms = new MemoryStream(serializedJob, false))
                    job.Deserialize(ms);

                return new PowerShellJobWrapper(job);
            }
        }
    }
}
