/*
 * Reads the BuildMaster license status from the configured key and activation code, and checks
 * usage limits against it. When an HTTP context exists, results are kept in the ASP.NET cache for
 * 30 minutes. Current and EnumerateLicensableProperties go through GetOrLoadLicenseInfoFromCache,
 * and ValidateCompliance builds on EnumerateLicensableProperties. Activation asks the configured
 * service for a code bound to this machine's UID, validates it and stores it in configuration,
 * then InvalidateCache clears both cache entries so the next read reloads.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Caching;
using Privobex.BuildMaster.Data;
using Privobex.Licensing;
using Privobex.Web;

namespace Privobex.BuildMaster.Licensing
{
    public sealed class LicensingInformation
    {
        private const string LicenseDetailsCacheKey = "BuildMasterLicenseKeyInfo";
        private const string LicenseComplianceResultCacheKey = "BuildMasterLicenseKeyCompliant";
        /// <summary>
        /// Process-wide flag so AutoActivateOnce makes at most one attempt; guarded by
        /// autoActivationLock.
        /// </summary>
        private static bool autoActivateAttempted = false;
        private static object autoActivationLock = new object();

        private LicensingInformation() { }

        public static LicenseDetails<BuildMasterLicenseKey> Current => GetOrLoadLicenseInfoFromCache();

        public static IEnumerable<LicensableProperty> EnumerateLicensableProperties()
        {
            // With no license key nothing is yielded; a Professional license yields no user entry,
            // so no limit is checked for it.
            var licenseInfo = GetOrLoadLicenseInfoFromCache();
            if (licenseInfo.LicenseKey == null)
                yield break;

            if (licenseInfo.LicenseKey.LicenseType != BuildMasterLicenseType.Professional)
                yield return new LicensableProperty("users", new DB.Context(false).Security_GetNamedUsers().Count(), licenseInfo.LicenseKey.MaxUsers);
        }

        public static void ValidateCompliance()
        {
            var context = HttpContextThatWorksOnLinux.Current;
            if (context == null)
                return;

            // A present marker means compliance passed within the last 30 minutes; without an HTTP
            // context the check is skipped entirely.
            if (context.Cache[LicenseComplianceResultCacheKey] != null)
                return;

            // Stops at the first non-compliant property and throws with its name; the marker is
            // only added after every property passed, so a failure is rechecked on each call.
            var nonCompliant = EnumerateLicensableProperties().FirstOrDefault(p => !p.Compliant);
            if (nonCompliant != null)
                throw new LicensingException("License key property is invalid: " + nonCompliant.Name);

            // cache that license is valid for up to 30 minutes
            context.Cache.Add(
                LicenseComplianceResultCacheKey, 
                new object(), 
                null, 
                DateTime.UtcNow.AddMinutes(30), 
                System.Web.Caching.Cache.NoSlidingExpiration, 
                CacheItemPriority.Normal, 
                null);
        }

        public static void AutoActivateOnce()
        {
            // Only the flag test-and-set is locked; the activation runs outside the lock, and
            // since the flag is set first, an attempt that throws is never retried.
            lock (autoActivationLock)
            {
                if (autoActivateAttempted)
                    return;

                autoActivateAttempted = true;
            }

            SetActivationCode(GetActivationCode());
        }

        public static void SetActivationCode(string code)
        {
            // The trimmed code is both validated against the license key and stored, so
            // surrounding whitespace never reaches configuration.
            code = code.Trim();
            if (!LicenseValidator.ValidateActivationCode(code, BuildMasterConfig.Licensing.Key))
                throw new InvalidOperationException("Activation code is not valid, and therefore cannot be set.");

            BuildMasterConfig.Licensing.ActivationCode = code;
            InvalidateCache();
        }
        public static string GetActivationCode()
        {
            string machineUID = LicenseValidator.MachineUID;

            // Without an activation service URL no request is made and null is returned.
            if (string.IsNullOrEmpty(BuildMasterConfig.ServiceUrls.LicenseActivation))
                return null;

            var code = ActivationClient.GetCode(machineUID);
            // The code must be valid for this key and this machine's UID; otherwise it is rejected
            // before being returned.
            if (!LicenseValidator.ValidateActivationCode(code, BuildMasterConfig.Licensing.Key, machineUID))
                throw new InvalidOperationException("The server returned an invalid activation code.");

            return code;
        }

        public static void InvalidateCache()
        {
            // ensure cold-load of license key info at next invocation
            var context = HttpContext.Current;
            if (context != null)
            {
                context.Cache.Remove(LicenseDetailsCacheKey);
                context.Cache.Remove(LicenseComplianceResultCacheKey);
            }
        }

        private static LicenseDetails<BuildMasterLicenseKey> GetOrLoadLicenseInfoFromCache()
        {
            var context = HttpContextThatWorksOnLinux.Current;
            // Without an HTTP context the license is reloaded on every call.
            if (context == null)
                return GetLicenseInfo();

            var cachedValue = context.Cache[LicenseDetailsCacheKey] as LicenseDetails<BuildMasterLicenseKey>;
            if (cachedValue != null)
                return cachedValue;

            var loadedValue = GetLicenseInfo();
            // An invalid result is not cached, so it is reloaded on each call until it becomes
            // valid.
            if (loadedValue.IsValid)
            {
                // only cache license info if it's valid
                context.Cache.Add(
                    LicenseDetailsCacheKey,
                    loadedValue,
                    null,
                    DateTime.UtcNow.AddMinutes(30),
                    System.Web.Caching.Cache.NoSlidingExpiration,
                    CacheItemPriority.Normal,
                    null);
            }
            return loadedValue;
        }
        private static LicenseDetails<BuildMasterLicenseKey> GetLicenseInfo()
        {
            return LicenseValidator.GetBuildMasterKeyStatus(
                BuildMasterConfig.Licensing.Key,
                BuildMasterConfig.Licensing.ActivationCode);
        }

        private static class ActivationClient
        {
            public static string GetCode(string machineUID)
            {
                byte[] data;
                using (var wc = new ActivationWebClient())
                {
                    // Posts the license key and machine UID as form fields to the activation URL;
                    // the response body, decoded as UTF-8, is the code.
                    data = wc.UploadValues(
                        BuildMasterConfig.ServiceUrls.LicenseActivation,
                        new NameValueCollection
                        {
                            {"licenseKey", BuildMasterConfig.Licensing.Key}, 
                            {"machineUID", machineUID}
                        });
                }

                return Encoding.UTF8.GetString(data);
            }

            /// <summary>
            /// WebClient exposes no timeout, so each request it creates is given 30000 ms, that is
            /// 30 seconds.
            /// </summary>
            private sealed class ActivationWebClient : WebClient
            {
                protected override WebRequest GetWebRequest(Uri address)
                {
                    var request = base.GetWebRequest(address);
                    request.Timeout = 30000;
                    return request;
                }
            }
        }
    }
}
