/*
 * Groups the fixed string values of each data domain into nested classes, each passing itself as
 * the type argument to Privobex.Data.DataDomain. Every value is a public static readonly string.
 * Some use nameof, so the stored text is the field name (Active stores "Active"). Others are short
 * codes such as "S" or five-letter server states, so the stored text often differs from the name.
 * Description attributes attach separate display text to some values. A code only has meaning
 * together with its class, since letters repeat across domains: "S" is Global in VariableScope but
 * PipelineStage in ExecutionMode. PackageTypes alone also converts its codes to and from the
 * AttachedPackageType enum.
 */
using System;
using System.ComponentModel;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Defines constants that can be used to constrain domain values in the database.
    /// </summary>
    public static class Domains
    {
        /// <summary>
        /// Yes and No are read from Privobex.Data.YNIndicator instead of being written as literals
        /// here.
        /// </summary>
        public abstract class YN : Privobex.Data.DataDomain<YN>
        {
            /// <summary>
            /// With no modifier this constructor is private, so together with abstract it blocks
            /// instances and any subclass declared outside YN; every domain class here follows this
            /// pattern except RetentionPolicyTypeCodes.
            /// </summary>
            YN() { }

            public static readonly string Yes = Privobex.Data.YNIndicator.Yes;
            public static readonly string No = Privobex.Data.YNIndicator.No;
        }

        public abstract class ReleaseStatus : Privobex.Data.DataDomain<ReleaseStatus>
        {
            ReleaseStatus() { }

            public static readonly string Active = nameof(Active);
            /// <summary>
            /// The stored value keeps the spelling "Cancelled" and only the attached display text
            /// reads "Canceled", so comparisons must use this field, not the display text.
            /// </summary>
            [Description("Canceled")]
            public static readonly string Cancelled = nameof(Cancelled);
            public static readonly string Deployed = nameof(Deployed);
        }

        public abstract class BuildScheduleTypes : Privobex.Data.DataDomain<BuildScheduleTypes>
        {
            BuildScheduleTypes() { }

            public static readonly string Once = nameof(Once);
            public static readonly string Recurring = nameof(Recurring);
            /// <summary>
            /// These two values contain a space and differ from their field names, unlike Once and
            /// Recurring, which come from nameof.
            /// </summary>
            public static readonly string ScmTriggered = "SCM Triggered";
            public static readonly string UrlTriggered = "URL Triggered";
        }

        public abstract class ScheduleRecurrenceTypes : Privobex.Data.DataDomain<ScheduleRecurrenceTypes>
        {
            ScheduleRecurrenceTypes() { }

            public static readonly string Monthly = nameof(Monthly);
            public static readonly string Weekly = nameof(Weekly);
            public static readonly string Daily = nameof(Daily);
        }

        /// <summary>
        /// All three values are the field names through nameof, e.g. DateBased stores "DateBased".
        /// </summary>
        public abstract class ReleaseNumberSchemes : Privobex.Data.DataDomain<ReleaseNumberSchemes>
        {
            ReleaseNumberSchemes() { }

            public static readonly string MajorMinor = nameof(MajorMinor);
            public static readonly string MajorMinorRevision = nameof(MajorMinorRevision);
            public static readonly string DateBased = nameof(DateBased);
        }

        /// <summary>
        /// Uses whole words, while ExecutionRunState and ExecutionStatus below use one-letter
        /// codes, so values from the two schemes never match: Executing is "Executing" here but "X"
        /// in ExecutionRunState.
        /// </summary>
        public abstract class LegacyExecutionStatus : Privobex.Data.DataDomain<LegacyExecutionStatus>
        {
            LegacyExecutionStatus() { }

            public static readonly string Pending = nameof(Pending);
            public static readonly string Executing = nameof(Executing);
            public static readonly string Succeeded = nameof(Succeeded);
            public static readonly string Failed = nameof(Failed);
            public static readonly string Canceled = nameof(Canceled);
        }

        public abstract class ExecutionRunState : Privobex.Data.DataDomain<ExecutionRunState>
        {
            ExecutionRunState() { }

            public static readonly string Pending = "P";
            public static readonly string Executing = "X";
            public static readonly string Completed = "C";
        }

        public abstract class ExecutionStatus : Privobex.Data.DataDomain<ExecutionStatus>
        {
            ExecutionStatus() { }

            /// <summary>
            /// Normal is stored as "S", not "N", so compare against this field rather than a letter
            /// guessed from the name.
            /// </summary>
            public static readonly string Normal = "S";
            public static readonly string Warning = "W";
            public static readonly string Error = "E";
        }

        /// <summary>
        /// Nine one-letter codes, several not matching the field's initial, e.g. PostDeployment is
        /// "A", BuildTrigger is "T" and PipelineStage is "S"; the first five carry Description text
        /// and the last four do not.
        /// </summary>
        public abstract class ExecutionMode : Privobex.Data.DataDomain<ExecutionMode>
        {
            ExecutionMode() { }

            [Description("Post-Deployment")]
            public static readonly string PostDeployment = "A";
            [Description("Build/Deployment")]
            public static readonly string Build = "B";
            [Description("Configuration File")]
            public static readonly string ConfigFile = "C";
            [Description("DB Change Script")]
            public static readonly string DatabaseChangeScript = "D";
            [Description("Event Listener")]
            public static readonly string EventListener = "E";
            public static readonly string Manual = "M";
            public static readonly string BuildTrigger = "T";
            public static readonly string RetentionPolicy = "R";
            public static readonly string PipelineStage = "S";
        }

        public abstract class PromotionRequirementStatus : Privobex.Data.DataDomain<PromotionRequirementStatus>
        {
            PromotionRequirementStatus() { }

            public static readonly string InProgress = "I";
            public static readonly string NotMet = "N";
            public static readonly string Complete = "C";
        }

        public abstract class BuildScheduleReleaseTypeFilter : Privobex.Data.DataDomain<BuildScheduleReleaseTypeFilter>
        {
            BuildScheduleReleaseTypeFilter() { }

            public static readonly string All = "A";
            public static readonly string Newest = "N";
            public static readonly string Oldest = "O";
            public static readonly string Specific = "S";
        }

        public abstract class DeployableInclusionTypes : Privobex.Data.DataDomain<DeployableInclusionTypes>
        {
            DeployableInclusionTypes() { }

            public static readonly string Included = "I";
            public static readonly string Referenced = "R";
        }

        /// <summary>
        /// PlainText is stored as "T", while Html and ZippedHtml use their initials.
        /// </summary>
        public abstract class BuildReportOutputTypes : Privobex.Data.DataDomain<BuildReportOutputTypes>
        {
            BuildReportOutputTypes() { }

            [Description("HTML")]
            public static readonly string Html = "H";
            [Description("Zipped HTML")]
            public static readonly string ZippedHtml = "Z";
            [Description("Plain Text")]
            public static readonly string PlainText = "T";
        }

        public abstract class BuildStatus : Privobex.Data.DataDomain<BuildStatus>
        {
            BuildStatus() { }

            /// <summary>
            /// Shares Active and Deployed with ReleaseStatus, and since both come from nameof the
            /// strings are identical across the two domains.
            /// </summary>
            public static readonly string Active = nameof(Active);
            public static readonly string Deployed = nameof(Deployed);
            public static readonly string Rejected = nameof(Rejected);
        }

        public abstract class BuildNumberSchemes : Privobex.Data.DataDomain<BuildNumberSchemes>
        {
            BuildNumberSchemes() { }

            public static readonly string Sequential = nameof(Sequential);
            public static readonly string DateTimeBased = nameof(DateTimeBased);
            public static readonly string Unique = nameof(Unique);
        }

        /// <summary>
        /// Whole-word values through nameof, unlike the one-letter codes of
        /// PromotionRequirementStatus above.
        /// </summary>
        public abstract class PromotionStatus : Privobex.Data.DataDomain<PromotionStatus>
        {
            PromotionStatus() { }

            public static readonly string AwaitingExecution = nameof(AwaitingExecution);
            public static readonly string Executing = nameof(Executing);
            public static readonly string Failed = nameof(Failed);
            public static readonly string Completed = nameof(Completed);
        }

        /// <summary>
        /// Values are lower-case or camel-case words, and string == compares case-sensitively, so
        /// "On" would not match On here.
        /// </summary>
        public abstract class WebCustomErrorsMode : Privobex.Data.DataDomain<WebCustomErrorsMode>
        {
            WebCustomErrorsMode() { }

            public static readonly string On = "on";
            public static readonly string Off = "off";
            public static readonly string RemoteOnly = "remoteOnly";
        }

        public abstract class ChangeControlPerformanceTypes : Privobex.Data.DataDomain<ChangeControlPerformanceTypes>
        {
            ChangeControlPerformanceTypes() { }

            /// <summary>
            /// OncePerExecution uses "X" and OncePerEnvironment "E", so the two values whose names
            /// begin alike get different letters.
            /// </summary>
            public static readonly string OncePerExecution = "X";
            public static readonly string OncePerEnvironment = "E";
            public static readonly string Manual = "M";
        }

        /// <summary>
        /// Every code is exactly five upper-case letters, often a contraction of the name, e.g.
        /// Checking is "CHKST" and Locked is "LOCKD".
        /// </summary>
        public abstract class ServerStatus : Privobex.Data.DataDomain<ServerStatus>
        {
            ServerStatus() { }

            public static readonly string Unknown = "UNKWN";
            public static readonly string Ready = "READY";
            public static readonly string Executing = "EXECU";
            public static readonly string Checking = "CHKST";
            public static readonly string Updating = "UPDAT";
            public static readonly string Error = "ERROR";
            public static readonly string Outdated = "OUTDT";
            /// <summary>
            /// Stored as "FORCE", with "Pending Forced Update" as its description.
            /// </summary>
            [Description("Pending Forced Update")]
            public static readonly string ForcingUpdate = "FORCE";
            public static readonly string Locked = "LOCKD";
        }

        /// <summary>
        /// Codes do not follow initials: Global is "S", ServerRole "L" and Server "V", and
        /// Execution is stored as "X" but described as "Deployment". These are string codes,
        /// separate from the bit-flag BuildMasterVariableScope enum, and nothing here converts one
        /// to the other.
        /// </summary>
        public abstract class VariableScope : Privobex.Data.DataDomain<VariableScope>
        {
            VariableScope() { }

            public static readonly string Global = "S";
            public static readonly string Environment = "E";
            [Description("Server Role")]
            public static readonly string ServerRole = "L";
            public static readonly string Server = "V";
            public static readonly string ApplicationGroup = "G";
            public static readonly string Application = "A";
            public static readonly string Deployable = "D";
            public static readonly string Release = "R";
            public static readonly string Build = "B";
            public static readonly string Promotion = "P";
            [Description("Deployment")]
            public static readonly string Execution = "X";
        }

        public abstract class VariableValueType : Privobex.Data.DataDomain<VariableValueType>
        {
            VariableValueType() { }

            public static readonly string Scalar = "S";
            public static readonly string Vector = "V";
            public static readonly string Map = "M";
        }

        public abstract class ScriptParameterTypes : Privobex.Data.DataDomain<ScriptParameterTypes>
        {
            ScriptParameterTypes() { }

            public static readonly string Standard = "S";
            public static readonly string Text = "T";
            public static readonly string CheckBox = "C";
        }

        public abstract class TestStatusCodes : Privobex.Data.DataDomain<TestStatusCodes>
        {
            TestStatusCodes() { }

            public static readonly string Passed = "P";
            public static readonly string Failed = "F";
            public static readonly string Inconclusive = "I";
        }

        public abstract class VariableSupportCodes : Privobex.Data.DataDomain<VariableSupportCodes>
        {
            VariableSupportCodes() { }

            public static readonly string All = "A";
            public static readonly string New = "N";
            public static readonly string Old = "O";
        }

        public abstract class ServerTypeCodes : Privobex.Data.DataDomain<ServerTypeCodes>
        {
            ServerTypeCodes() { }

            public static readonly string Server = "S";
            public static readonly string Group = "G";
            public static readonly string Pool = "P";
        }

        /// <summary>
        /// XSLT is stored as "S" and InverseXSLT as "I"; their descriptions tell them apart by
        /// which document acts as the template.
        /// </summary>
        public abstract class ConfigurationFileTransformTypeCodes : Privobex.Data.DataDomain<ConfigurationFileTransformTypeCodes>
        {
            ConfigurationFileTransformTypeCodes() { }

            public static readonly string KeyValuePair = "K";
            [Description("XSLT (XML document as template)")]
            public static readonly string XSLT = "S";
            [Description("XSLT (XSL stylesheet as template)")]
            public static readonly string InverseXSLT = "I";
        }

        public abstract class ConfigurationFileInstanceEditorTypes : Privobex.Data.DataDomain<ConfigurationFileInstanceEditorTypes>
        {
            ConfigurationFileInstanceEditorTypes() { }

            [Description("Plain text")]
            public static readonly string PlainText = "T";
            [Description("Key/value pairs")]
            public static readonly string KeyValuePair = "K";
            [Description("Container configuration file")]
            public static readonly string ContainerConfigFile = "C";
            [Description("XML")]
            public static readonly string Xml = "X";
        }
        /// <summary>
        /// The only domain here with conversion methods, pairing its two codes with the two
        /// AttachedPackageType members they map to.
        /// </summary>
        public abstract class PackageTypes : Privobex.Data.DataDomain<PackageTypes>
        {
            PackageTypes() { }
            /// <summary>
            /// A switch maps Universal to "U" and NuGet to "N". Any other value, including an
            /// integer cast to the enum that names no member, falls to default and throws
            /// ArgumentOutOfRangeException naming the parameter.
            /// </summary>
            public static string FromAttachedPackageType(Privobex.Extensibility.Operations.AttachedPackageType type)
            {
                switch (type)
                {
                    case Privobex.Extensibility.Operations.AttachedPackageType.Universal:
                        return PackageTypes.Universal;
                    case Privobex.Extensibility.Operations.AttachedPackageType.NuGet:
                        return PackageTypes.NuGet;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(type));
                }
            }
            /// <summary>
            /// Inverse of FromAttachedPackageType. == on strings is an ordinal, case-sensitive
            /// match, so "N" returns NuGet while "n", null or any other text reaches the throw.
            /// Round trip: FromAttachedPackageType(NuGet) gives "N", and passing "N" back here
            /// gives NuGet.
            /// </summary>
            public static Privobex.Extensibility.Operations.AttachedPackageType ToAttachedPackageType(string typeCode)
            {
                if (typeCode == PackageTypes.Universal)
                    return Privobex.Extensibility.Operations.AttachedPackageType.Universal;
                if (typeCode == PackageTypes.NuGet)
                    return Privobex.Extensibility.Operations.AttachedPackageType.NuGet;
                throw new ArgumentOutOfRangeException(nameof(typeCode));
            }

            /// <summary>
            /// These fields are declared below the methods, yet static field initializers run
            /// before the fields are first read, so both methods see the assigned codes.
            /// </summary>
            public static readonly string Universal = "U";
            [Description("NuGet")]
            public static readonly string NuGet = "N";
        }

        public abstract class RetentionPolicyTypeCodes : Privobex.Data.DataDomain<RetentionPolicyTypeCodes>
        {
            /// <summary>
            /// Protected rather than private, so unlike the other domains here a class deriving
            /// from this one can call it.
            /// </summary>
            protected RetentionPolicyTypeCodes() { }

            public static readonly string Release = "R";
            public static readonly string Build = "B";
            public static readonly string ExecutionLog = "L";
            public static readonly string Artifact = "A";
        }

        /// <summary>
        /// Module is stored as "T" and Deployment as "D".
        /// </summary>
        public abstract class PlanTypes : Privobex.Data.DataDomain<PlanTypes>
        {
            PlanTypes() { }

            [Description("Module")]
            public static readonly string Module = "T";
            [Description("Deployment Plan")]
            public static readonly string Deployment = "D";
        }

        public abstract class CalendarTypes : Privobex.Data.DataDomain<CalendarTypes>
        {
            private CalendarTypes() { }

            public static readonly string Personal = "P";
            public static readonly string Team = "T";
            public static readonly string Global = "G";
        }

        /// <summary>
        /// Values come from nameof, so Plan stores "Plan". The Description text adds a prefix for
        /// Plan and Module and matches the field name for PowerShell, Shell and Other.
        /// </summary>
        public abstract class UnifiedScriptTypes : Privobex.Data.DataDomain<UnifiedScriptTypes>
        {
            private UnifiedScriptTypes() { }

            [Description("OtterScript (Plan)")]
            public static readonly string Plan = nameof(Plan);
            [Description("OtterScript (Module)")]
            public static readonly string Module = nameof(Module);
            [Description("PowerShell")]
            public static readonly string PowerShell = nameof(PowerShell);
            [Description("Shell")]
            public static readonly string Shell = nameof(Shell);
            [Description("Other")]
            public static readonly string Other = nameof(Other);
        }
    }
}
