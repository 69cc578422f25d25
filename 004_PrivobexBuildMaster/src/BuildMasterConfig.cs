/*
 * Exposes stored settings as typed static properties, grouped into sealed nested classes that each
 * derive from the generic base with themselves as the type argument. Most getters read through the
 * base's ReadValue, ReadBoolean, ReadInt32 or ReadArray, passing the property's own name through
 * nameof. They supply a default through ?? or AH.CoalesceString when nothing comes back. Every
 * setter writes back with WriteValue or WriteArray under that same name. Proxy.CreateFromConfig
 * combines several Proxy settings into an IWebProxy, and InvalidateCache raises CacheInvalidated
 * before clearing InternalConfig.Cache. Service.CrashOnDbFailure alone skips the stored settings
 * and reads the application configuration file.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Net;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// The private constructor keeps outside code from creating an instance, so the type serves
    /// only as a container of static settings groups. It passes itself as the base's type argument,
    /// the same pattern each nested group repeats.
    /// </summary>
    [Serializable]
    public sealed class BuildMasterConfig : BuildMasterConfig<BuildMasterConfig>
    {
        private BuildMasterConfig()
        {
        }

        /// <summary>
        /// Holds license data. Neither Key nor ActivationCode has a fallback, so each getter
        /// returns whatever ReadValue yields when nothing has been stored.
        /// </summary>
        public sealed class Licensing : BuildMasterConfig<Licensing>
        {
            private Licensing()
            {
            }

            [Description("The license key for BuildMaster.")]
            public static string Key
            {
                // nameof ties the name passed to ReadValue and WriteValue to the property name.
                // Renaming Key changes that argument, so a value written under the old name would
                // no longer be read by this property.
                get => ReadValue(nameof(Key));
                set => WriteValue(value, nameof(Key));
            }

            [Description("The activation code for BuildMaster.")]
            public static string ActivationCode
            {
                get => ReadValue(nameof(ActivationCode));
                set => WriteValue(value, nameof(ActivationCode));
            }
        }

        /// <summary>
        /// Holds service endpoints. LicenseActivation and ProductUpdates pair their stored value
        /// with a fixed URL through AH.CoalesceString, while PrivobexNewsRss passes its stored
        /// value straight through with no fixed URL in code.
        /// </summary>
        public sealed class ServiceUrls : BuildMasterConfig<ServiceUrls>
        {
            private ServiceUrls()
            {
            }

            [Description("The URL used for automatic license activation. If not set, automatic activation will not be attempted, and product activation must be performed manually by visiting https://my.vendor.example. The original value is: https://my.vendor.example/services/v1/activate")]
            public static string LicenseActivation
            {
                // The setter writes only the raw value, so the fixed URL given here is never
                // stored. It appears only in what the getter passes to AH.CoalesceString.
                get => AH.CoalesceString(ReadValue(nameof(LicenseActivation)), "https://my.vendor.example/services/v1/activate");
                set => WriteValue(value, nameof(LicenseActivation));
            }
            [Description("The URL used for product updates. The default is: https://my.vendor.example/services/legacy/updates/buildmaster")]
            public static string ProductUpdates
            {
                get => AH.CoalesceString(ReadValue(nameof(ProductUpdates)), "https://my.vendor.example/services/legacy/updates/buildmaster");
                set => WriteValue(value, nameof(ProductUpdates));
            }

            [Description("The URL used for the Privobex News RSS feed. The original value is: https://blog.vendor.example/rss.xml")]
            public static string PrivobexNewsRss
            {
                get => ReadValue(nameof(PrivobexNewsRss));
                set => WriteValue(value, nameof(PrivobexNewsRss));
            }
        }

        /// <summary>
        /// Holds paths and identifiers used by both the web application and the service. Apart from
        /// SoftwareUpdateAvailable, each property returns its stored string unchanged, with no
        /// default.
        /// </summary>
        public sealed class System : BuildMasterConfig<System>
        {
            private System()
            {
            }

            [Description("The base URL for BuildMaster (ex: http://buildmaster:81). This is used primarily by the service and event listeners since they are independent from the web application.")]
            public static string BaseUrl
            {
                get => ReadValue(nameof(BaseUrl));
                set => WriteValue(value, nameof(BaseUrl));
            }

            [Description("Indicates whether the web application will display a notice to admin users that a software update is available.")]
            public static bool SoftwareUpdateAvailable
            {
                // ReadBoolean yields a nullable bool here; ?? false turns an unset value into
                // false, so the notice stays off until true is written.
                get => ReadBoolean(nameof(SoftwareUpdateAvailable)) ?? false;
                set => WriteValue(value, nameof(SoftwareUpdateAvailable));
            }
            /// <summary>
            /// Has no Description attribute, unlike its neighbours, but reads and writes through
            /// the same ReadValue and WriteValue calls with no default.
            /// </summary>
            public static string WebId
            {
                get => ReadValue(nameof(WebId));
                set => WriteValue(value, nameof(WebId));
            }

            [Description("Root temp path for use by file system operations and executions in the BuildMaster service.")]
            public static string ServiceTempPath
            {
                get => ReadValue(nameof(ServiceTempPath));
                set => WriteValue(value, nameof(ServiceTempPath));
            }
            /// <summary>
            /// Kept under its own name, separate from ServiceTempPath, so the web application and
            /// the service can point at different roots.
            /// </summary>
            [Description("Root temp path for use by file system operations in the BuildMaster web application.")]
            public static string WebTempPath
            {
                get => ReadValue(nameof(WebTempPath));
                set => WriteValue(value, nameof(WebTempPath));
            }
        }

        /// <summary>
        /// Holds one switch; with nothing stored, VerboseLoggingEnabled reads as false.
        /// </summary>
        public sealed class Retention : BuildMasterConfig<Retention>
        {
            private Retention()
            {
            }

            [Description("If true, retention policies will log more details; otherwise, standard debugging log levels will be used.")]
            public static bool VerboseLoggingEnabled
            {
                get => ReadBoolean(nameof(VerboseLoggingEnabled)) ?? false;
                set => WriteValue(value, nameof(VerboseLoggingEnabled));
            }
        }

        /// <summary>
        /// Holds extension paths and update-reminder state. Only UpdateFeedUrl has a built-in
        /// fallback, and ShowReminder defaults to false.
        /// </summary>
        public sealed class Extensions : BuildMasterConfig<Extensions>
        {
            private Extensions()
            {
            }

            [Description("The path on the BuildMaster server that the web and service load extensions from.")]
            public static string ExtensionsPath
            {
                get => ReadValue(nameof(ExtensionsPath));
                set => WriteValue(value, nameof(ExtensionsPath));
            }

            /// <summary>
            /// This getter returns only its own stored value; it does not consult ExtensionsPath.
            /// </summary>
            [Description("Extensions in this path are included with the product and are used as a fallback when not available in the extensions library path.")]
            public static string BuiltInExtensionsPath
            {
                get => ReadValue(nameof(BuiltInExtensionsPath));
                set => WriteValue(value, nameof(BuiltInExtensionsPath));
            }

            /// <summary>
            /// Stored as a plain string, so the getter and setter do not check it against the three
            /// values the description lists.
            /// </summary>
            [Description("The next time when an admin user will be reminded of an extension update. This value may be set to AsSoonAsAvailable, NextMinorVersion, or NextMajorVersion.")]
            public static string NextCheck
            {
                get => ReadValue(nameof(NextCheck));
                set => WriteValue(value, nameof(NextCheck));
            }

            [Description("Indicates whether to display a notice in the web application to admin users to update extensions.")]
            public static bool ShowReminder
            {
                get => ReadBoolean(nameof(ShowReminder)) ?? false;
                set => WriteValue(value, nameof(ShowReminder));
            }

            [Description("The URL of the universal feed where extensions are published. If no value is set, https://vendor.example/den/feed is used.")]
            public static string UpdateFeedUrl
            {
                get => AH.CoalesceString(ReadValue(nameof(UpdateFeedUrl)), "https://vendor.example/den/feed");
                set => WriteValue(value, nameof(UpdateFeedUrl));
            }
        }

        /// <summary>
        /// UseFurthestBuildForReferencedDeployable is one of the few booleans here that defaults to
        /// true when unset.
        /// </summary>
        public sealed class Artifacts : BuildMasterConfig<Artifacts>
        {
            private Artifacts()
            {
            }

            [Description("The root directory on the BuildMaster server where artifacts are created and stored. Changing this value will not move existing artifacts and may cause deployment failures.")]
            public static string BasePath
            {
                get => ReadValue(nameof(BasePath));
                set => WriteValue(value, nameof(BasePath));
            }

            [Description("If true, the furthest-promoted build is used for imported deployables in legacy plans. If false, the most-recently-created build is used.")]
            public static bool UseFurthestBuildForReferencedDeployable
            {
                // With ?? true, an absent value selects the furthest-promoted build; only an
                // explicitly stored false switches to the most recently created one.
                get => ReadBoolean(nameof(UseFurthestBuildForReferencedDeployable)) ?? true;
                set => WriteValue(value, nameof(UseFurthestBuildForReferencedDeployable));
            }
        }

        /// <summary>
        /// Holds background synchronization settings. Enabled and DryRun default to false,
        /// ShowBanner to true, and SecureResourceName has no default.
        /// </summary>
        public sealed class InfrastructureSync : BuildMasterConfig<InfrastructureSync>
        {
            [Description("Indicates whether automatic infrastructure synchronization is enabled.")]
            public static bool Enabled
            {
                get => ReadBoolean(nameof(Enabled)) ?? false;
                set => WriteValue(value, nameof(Enabled));
            }

            [Description("The secure resource name used to connect to the synchronization source.")]
            public static string SecureResourceName
            {
                get => ReadValue(nameof(SecureResourceName));
                set => WriteValue(value, nameof(SecureResourceName));
            }

            [Description("The frequency (in seconds) of polling when a synchronization source is specified.")]
            public static int Frequency
            {
                // ReadInt32 yields a nullable int; unset gives 60, meaning one poll per minute. A
                // stored value is returned as is, so zero or a negative number comes back
                // unchanged from this getter.
                get => ReadInt32(nameof(Frequency)) ?? 60;
                set => WriteValue(value, nameof(Frequency));
            }

            [Description("Determines whether the infrastructure synchronization background task should execute in dry-run mode and not make any changes to the system.")]
            public static bool DryRun
            {
                get => ReadBoolean(nameof(DryRun)) ?? false;
                set => WriteValue(value, nameof(DryRun));
            }

            [Description("Indicates whether automatic infrastructure synchronization banners should be shown on servers, roles, and environments pages.")]
            public static bool ShowBanner
            {
                get => ReadBoolean(nameof(ShowBanner)) ?? true;
                set => WriteValue(value, nameof(ShowBanner));
            }
        }

        /// <summary>
        /// Holds agent connection settings. Both booleans default to false, and InstanceId has no
        /// default, returning whatever ReadValue yields.
        /// </summary>
        public sealed class Agents : BuildMasterConfig<Agents>
        {
            private Agents()
            {
            }

            [Description("Determines whether an error should occur if an executing operation's server is not associated with the environment specified in the stage target.")]
            public static bool EnforceServerRestrictions
            {
                get => ReadBoolean(nameof(EnforceServerRestrictions)) ?? false;
                set => WriteValue(value, nameof(EnforceServerRestrictions));
            }
            [Description("If true, the managed SSHNET library will be used for all SSH connections. When false, the native libssh2 library will be used. Changing this setting requires a web and service restart to take effect.")]
            public static bool UseAlternateSshLibrary
            {
                get => ReadBoolean(nameof(UseAlternateSshLibrary)) ?? false;
                set => WriteValue(value, nameof(UseAlternateSshLibrary));
            }
            [Description("The agent instance name to connect to. When not specified, the default (unnamed) instance is used. Requires PrivobexAgent v43 or newer.")]
            public static string InstanceId
            {
                get => ReadValue(nameof(InstanceId));
                set => WriteValue(value, nameof(InstanceId));
            }
        }

        /// <summary>
        /// Holds mail settings. Port falls back to 25 and SslEnabled to false when unset, while
        /// FromAddress, Host, UserName and Password have no defaults.
        /// </summary>
        public sealed class Smtp : BuildMasterConfig<Smtp>
        {
            private Smtp()
            {
            }

            [Description("The 'from' email address used by BuildMaster when sending email.")]
            public static string FromAddress
            {
                get => ReadValue(nameof(FromAddress));
                set => WriteValue(value, nameof(FromAddress));
            }

            [Description("The hostname of the SMTP server.")]
            public static string Host
            {
                get => ReadValue(nameof(Host));
                set => WriteValue(value, nameof(Host));
            }

            [Description("The port of the SMTP server.")]
            public static int Port
            {
                // The ?? 25 applies only when ReadInt32 yields null; a stored port such as 587 is
                // returned unchanged.
                get => ReadInt32(nameof(Port)) ?? 25;
                set => WriteValue(value, nameof(Port));
            }

            [Description("Determines whether SSL should be enabled for the STMP server connection.")]
            public static bool SslEnabled
            {
                get => ReadBoolean(nameof(SslEnabled)) ?? false;
                set => WriteValue(value, nameof(SslEnabled));
            }

            [Description("The user name for authenticated SMTP connections.")]
            public static string UserName
            {
                get => ReadValue(nameof(UserName));
                set => WriteValue(value, nameof(UserName));
            }

            [Description("The password for authenticated SMTP connections.")]
            public static string Password
            {
                get => ReadValue(nameof(Password));
                set => WriteValue(value, nameof(Password));
            }
        }

        /// <summary>
        /// Holds the service name, restart flags and polling intervals in seconds. When unset, the
        /// intervals default to 5 for plans, 60 for event listeners and repository monitors, 180
        /// for promotion verification, and -1 for agent updates.
        /// </summary>
        public sealed class Service : BuildMasterConfig<Service>
        {
            private Service()
            {
            }

            [Description("The name of the service, or INEDOBMSVC if none is specified")]
            public static string Name
            {
                get => AH.CoalesceString(ReadValue(nameof(Name)), "INEDOBMSVC");
                set => WriteValue(value, nameof(Name));
            }

            [Description("Determines whether a notification should be shown to manually restart the service.")]
            public static bool RestartRequested
            {
                get => ReadBoolean(nameof(RestartRequested)) ?? false;
                set => WriteValue(value, nameof(RestartRequested));
            }

            [Description("If enabled, the service will not start new executions if a service restart is requested.")]
            public static bool DelayExecutionsWhenRestartRequested
            {
                get => ReadBoolean(nameof(DelayExecutionsWhenRestartRequested)) ?? false;
                set => WriteValue(value, nameof(DelayExecutionsWhenRestartRequested));
            }

            [Description("The number of seconds between scans of BuildMaster agent statuses. This value may be set to -1 to disable agent update scanning.")]
            public static int AgentUpdaterThrottle
            {
                // Unset gives -1, the value the description names for turning agent update
                // scanning off, so this interval alone defaults to disabled.
                get => ReadInt32(nameof(AgentUpdaterThrottle)) ?? -1;
                set => WriteValue(value, nameof(AgentUpdaterThrottle));
            }

            [Description("The number of seconds between checks for event listeners to run. This value may be set to -1 to disable event listeners.")]
            public static int EventListenerThrottle
            {
                get => ReadInt32(nameof(EventListenerThrottle)) ?? 60;
                set => WriteValue(value, nameof(EventListenerThrottle));
            }

            [Description("The number of seconds between checks for plans to execute. This value may be set to -1 to disable plan execution.")]
            public static int PlanExecuterThrottle
            {
                // Unset gives 5 seconds, the shortest default interval in this group. By
                // comparison, 180 for promotion verification is three minutes.
                get => ReadInt32(nameof(PlanExecuterThrottle)) ?? 5;
                set => WriteValue(value, nameof(PlanExecuterThrottle));
            }

            [Description("The number of seconds between checks for promotion requirements to verify. This value may be set to -1 to disable verification.")]
            public static int PromotionRequirementVerifierThrottle
            {
                get => ReadInt32(nameof(PromotionRequirementVerifierThrottle)) ?? 180;
                set => WriteValue(value, nameof(PromotionRequirementVerifierThrottle));
            }

            [Description("The number of seconds between checks for repository monitors. This value may be set to -1 to disable repository monitors.")]
            public static int RepositoryMonitorThrottle
            {
                get => ReadInt32(nameof(RepositoryMonitorThrottle)) ?? 60;
                set => WriteValue(value, nameof(RepositoryMonitorThrottle));
            }

            [Description("If true, legacy plan actions will not execute.")]
            public static bool DisableActionExecution
            {
                get => ReadBoolean(nameof(DisableActionExecution)) ?? false;
                set => WriteValue(value, nameof(DisableActionExecution));
            }
            /// <summary>
            /// Read-only, with no setter, so it cannot be written through WriteValue like the other
            /// settings.
            /// </summary>
            public static bool CrashOnDbFailure
            {
                get
                {
                    // The key is spelled out in full, including the 'Service.' prefix, since this
                    // lookup uses ConfigurationManager.AppSettings directly rather than nameof and
                    // ReadValue.
                    var str = ConfigurationManager.AppSettings["Service.CrashOnDbFailure"];
                    // Ordinal, case-insensitive comparison, so "true" or "TRUE" gives true. A
                    // missing key (null), "1" or "yes" give false, because string.Equals returns
                    // false when one side is null or differs.
                    return string.Equals("true", str, StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        /// <summary>
        /// Holds web application settings. Booleans default to false except CustomErrorPageEnabled,
        /// which defaults to true. UserDirectoryId defaults to 1 and FormsAuthenticationTimeout to
        /// 1440.
        /// </summary>
        public sealed class Web : BuildMasterConfig<Web>
        {
            private Web()
            {
            }

            [Description("ID of the current user directory. By default, 1=built-in, 2=ldap, and 3=multidomain.")]
            public static int UserDirectoryId
            {
                // Unset gives 1, which the description names as the built-in directory.
                get => ReadInt32(nameof(UserDirectoryId)) ?? 1;
                set => WriteValue(value, nameof(UserDirectoryId));
            }

            [Description("Indicates whether Windows Integrated Authentication should be used instead of forms-based authentication. This value should normally be set to \"false\" if UserDirectoryId is set to 1. If set to \"true\" with UserDirectoryId > 1, entering login credentials is not required. IIS-hosted instances require additional configuration, consult the ProGet documentation for more information.")]
            public static bool IntegratedAuthenticationEnabled
            {
                get => ReadBoolean(nameof(IntegratedAuthenticationEnabled)) ?? false;
                set => WriteValue(value, nameof(IntegratedAuthenticationEnabled));
            }

            [Description("Indicates whether anonymous authentication (i.e. guest user) access is enabled. The Free Edition ignores this value and is always enabled. As of 6.1.11, this check box is also ignored if you granted explicit access to the \"Anonymous\" pseudo-user.")]
            public static bool AnonymousAuthenticationEnabled
            {
                get => ReadBoolean(nameof(AnonymousAuthenticationEnabled)) ?? false;
                set => WriteValue(value, nameof(AnonymousAuthenticationEnabled));
            }

            [Description("Determines whether a warning is displayed when the communication with the service is interrupted.")]
            public static bool IgnoreServiceWarning
            {
                get => ReadBoolean(nameof(IgnoreServiceWarning)) ?? false;
                set => WriteValue(value, nameof(IgnoreServiceWarning));
            }

            [Description("Determines whether a notification should be shown to manually restart the web application.")]
            public static bool RestartRequested
            {
                get => ReadBoolean(nameof(RestartRequested)) ?? false;
                set => WriteValue(value, nameof(RestartRequested));
            }

            [Description("The forms authentication timeout period (in minutes).")]
            public static int FormsAuthenticationTimeout
            {
                // Unset gives 1440 minutes, which is 24 hours.
                get => ReadInt32(nameof(FormsAuthenticationTimeout)) ?? 1440;
                set => WriteValue(value, nameof(FormsAuthenticationTimeout));
            }

            [Description("Determines whether a friendly error page is displayed instead of the default ASP.NET yellow screen.")]
            public static bool CustomErrorPageEnabled
            {
                // With ?? true, the friendly page stays on unless false is explicitly stored.
                get => ReadBoolean(nameof(CustomErrorPageEnabled)) ?? true;
                set => WriteValue(value, nameof(CustomErrorPageEnabled));
            }

            [Description("Determines whether the latest news section is disabled on the system overview page.")]
            public static bool LatestNewsDisabled
            {
                get => ReadBoolean(nameof(LatestNewsDisabled)) ?? false;
                set => WriteValue(value, nameof(LatestNewsDisabled));
            }
        }

        /// <summary>
        /// Holds proxy settings consumed by CreateFromConfig. Enabled and UseDefault both default
        /// to true, so with nothing stored CreateFromConfig returns the system proxy.
        /// </summary>
        public sealed class Proxy : BuildMasterConfig<Proxy>
        {
            private Proxy()
            {
            }

            [Description("Determines whether BuildMaster should use a web proxy.")]
            public static bool Enabled
            {
                get => ReadBoolean(nameof(Enabled)) ?? true;
                set => WriteValue(value, nameof(Enabled));
            }

            [Description("Determines whether BuildMaster should use the system default web proxy; the Enabled setting must be set to true for this value to be considered.")]
            public static bool UseDefault
            {
                get => ReadBoolean(nameof(UseDefault)) ?? true;
                set => WriteValue(value, nameof(UseDefault));
            }

            [Description("Determines whether BuildMaster should bypass the web proxy for local addresses and the Enabled setting must be set to true for this value to be considered.")]
            public static bool BypassOnLocal
            {
                get => ReadBoolean(nameof(BypassOnLocal)) ?? false;
                set => WriteValue(value, nameof(BypassOnLocal));
            }

            [Description("The host name or IP address of the proxy server.")]
            public static string Host
            {
                get => ReadValue(nameof(Host));
                set => WriteValue(value, nameof(Host));
            }

            [Description("The port number used to connect to the proxy server.")]
            public static int Port
            {
                // Unset gives port 80. CreateFromConfig reads this only when Enabled is true and
                // UseDefault is false.
                get => ReadInt32(nameof(Port)) ?? 80;
                set => WriteValue(value, nameof(Port));
            }

            [Description("The username used to authenticate with the proxy server.")]
            public static string UserName
            {
                get => ReadValue(nameof(UserName));
                set => WriteValue(value, nameof(UserName));
            }

            [Description("The password used to authenticate with the proxy server.")]
            public static string Password
            {
                get => ReadValue(nameof(Password));
                set => WriteValue(value, nameof(Password));
            }

            [Description("A newline-separated list of URLs that will bypass the proxy server.")]
            public static string[] BypassUrls
            {
                // The array is handed directly to WebProxy.BypassList in CreateFromConfig, where
                // the framework treats each entry as a regular expression.
                get => ReadArray(nameof(BypassUrls));
                set => WriteArray(value, nameof(BypassUrls));
            }


            /// <summary>
            /// Checks the settings in a fixed order. Enabled false returns null. Otherwise
            /// UseDefault true returns WebRequest.GetSystemWebProxy(). Otherwise it builds a
            /// WebProxy from the explicit settings. Each property is read at call time, so the
            /// result reflects the settings as they were at that moment. Example: Enabled true,
            /// UseDefault false, a stored Host and Port 8080 give an http proxy address on port
            /// 8080, with BypassOnLocal, BypassUrls and the credentials copied in.
            /// </summary>
            public static IWebProxy CreateFromConfig()
            {
                // Checked first, so when the proxy is disabled, UseDefault, Host and the other
                // settings are never read.
                if (!Enabled)
                    return null;

                if (UseDefault)
                    return WebRequest.GetSystemWebProxy();

                // The address always uses the http scheme with the stored Host and Port, so an
                // unset Port gives 80 and an unset Host goes to UriBuilder as it is.
                return new WebProxy
                {
                    BypassProxyOnLocal = BypassOnLocal,
                    BypassList = BypassUrls,
                    Address = new UriBuilder("http", Host, Port).Uri,
                    Credentials = new NetworkCredential(UserName, Password)
                };
            }
        }

        /// <summary>
        /// Holds home-page and tutorial state. All three booleans default to false, and
        /// TutorialApplicationName has no default.
        /// </summary>
        public sealed class Onboarding : BuildMasterConfig<Onboarding>
        {
            [Description("This will change the default display of the home page to show Privobex's getting started guide.")]
            public static bool HideGettingStartedOnHomePage
            {
                get => ReadBoolean(nameof(HideGettingStartedOnHomePage)) ?? false;
                set => WriteValue(value, nameof(HideGettingStartedOnHomePage));
            }

            /// <summary>
            /// Has no Description attribute, but reads and writes like the other settings and
            /// defaults to false.
            /// </summary>
            public static bool OnboardingComplete
            {
                get => ReadBoolean(nameof(OnboardingComplete)) ?? false;
                set => WriteValue(value, nameof(OnboardingComplete));
            }

            public static bool FreeBookModalOpened
            {
                get => ReadBoolean(nameof(FreeBookModalOpened)) ?? false;
                set => WriteValue(value, nameof(FreeBookModalOpened));
            }

            public static string TutorialApplicationName
            {
                get => ReadValue(nameof(TutorialApplicationName));
                set => WriteValue(value, nameof(TutorialApplicationName));
            }
        }

        /// <summary>
        /// Holds one switch; with nothing stored, Deployables reads as false.
        /// </summary>
        public sealed class Legacy : BuildMasterConfig<Legacy>
        {
            private Legacy()
            {
            }

            [Description("Indicates that legacy deployables should be displayed.")]
            public static bool Deployables
            {
                get => ReadBoolean(nameof(Deployables)) ?? false;
                set => WriteValue(value, nameof(Deployables));
            }
        }

        /// <summary>
        /// Has an empty body, so it adds no properties beyond what the generic base supplies.
        /// </summary>
        public sealed class PreviewFeatures : BuildMasterConfig<PreviewFeatures>
        {
        }

        /// <summary>
        /// Holds logging and telemetry settings. CeipEnabled is a three-state int rather than a
        /// bool: 0 when unset, and 1 or -1 as the description lists.
        /// </summary>
        public sealed class Diagnostics : BuildMasterConfig<Diagnostics>
        {
            [Description("The minimum log level to record in the diagnostics center. 0 is debug, 10 is info, 20 is warning, 30 is error.")]
            public static int MinimumLogLevel
            {
                // When unset, the value is that of warning, so debug and info entries are not
                // recorded.
                get => ReadInt32(nameof(MinimumLogLevel)) ?? (int)Privobex.Diagnostics.MessageLevel.Warning;
                set => WriteValue(value, nameof(MinimumLogLevel));
            }

            [Description("Determines whether the Customer Experience & Improvement Program is enabled, which periodically transmits error and performance metrics to Loupe Server. A value of 0 (default) will disable CEIP but display a 'enroll' message on the homepage, 1 = CEIP enabled, -1 = CEIP disabled. See https://vendor.example/support/documentation/various/ceip/overview for more information.")]
            public static int CeipEnabled
            {
                // With ?? 0, an absent value gives the middle state, which stays distinct from an
                // explicitly stored -1.
                get => ReadInt32(nameof(CeipEnabled)) ?? 0;
                set => WriteValue(value, nameof(CeipEnabled));
            }
        }

        /// <summary>
        /// A static event, so InvalidateCache raises it with null as the sender and EventArgs.Empty
        /// as the arguments.
        /// </summary>
        public static event EventHandler CacheInvalidated;
        /// <summary>
        /// Handlers run first, and only then is InternalConfig.Cache.Invalidate called, so
        /// reordering these lines changes which state handlers run against. The ?. skips raising
        /// the event when no handler is attached, and the cache is still invalidated. If a handler
        /// throws, the exception propagates and the cache call after it is skipped.
        /// </summary>
        public static void InvalidateCache()
        {
            CacheInvalidated?.Invoke(null, EventArgs.Empty);
            InternalConfig.Cache.Invalidate();
        }
        /// <summary>
        /// Returns null unless TalroVel.IsLinux is true, in which case it gives a fixed tcp
        /// endpoint on localhost, port 1000.
        /// </summary>
        private static string DefaultMessengerEndpoint
        {
            get
            {
                if (!TalroVel.IsLinux)
                    return null;
                else
                    return "tcp://localhost:1000";
            }
        }
    }
}
