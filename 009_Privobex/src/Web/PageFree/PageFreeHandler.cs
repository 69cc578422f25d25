/*
 * Routes request URLs to IHttpHandler types declared by attributes on classes in an assembly. The
 * constructor scans every non-abstract type once and checks that each one carrying a URL attribute
 * implements IHttpHandler. It then fills three static tables: exact canonical URLs, exact
 * alternate URLs with optional redirects, and regular expressions. GetHttpHandler consults those
 * tables in that order, creating a fresh handler per match or a redirect handler, and returns null
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using Privobex.Web.Handlers;

namespace Privobex.Web.PageFree
{
    public sealed class PageFreeHandler : Handler
    {
        /// <summary>
        /// The tables are static, so all instances share them and registrations from every
        /// construction accumulate; keys compare ordinally, so exact URL matches are
        /// case-sensitive.
        /// </summary>
        private static Dictionary<string, Type> canonicalHandlers = new Dictionary<string, Type>(StringComparer.Ordinal);
        private static Dictionary<string, AlternateUrlInfo> alternateHandlers = new Dictionary<string, AlternateUrlInfo>(StringComparer.Ordinal);
        /// <summary>
        /// Regexes are tried in the order they were added, so the first registered pattern that
        /// matches wins.
        /// </summary>
        private static List<RegexHandlerInfo> regexHandlers = new List<RegexHandlerInfo>();

        private struct RegexHandlerInfo
        {
            public System.Text.RegularExpressions.Regex MatchExpression { get; set; }
            public Type PageType { get; set; }
        }

        private struct AlternateUrlInfo
        {
            public AlternateUrlAttribute.RedirectTypes RedirectType { get; set; }
            public Type PageType { get; set; }
            /// <summary>
            /// Empty when the type has no canonical URL, which the constructor allows only when no
            /// redirect is requested.
            /// </summary>
            public string CanonicalUrl { get; set; }
        }

        public PageFreeHandler(Assembly asm)
        {
            foreach (var type in asm.GetTypes())
            {
                if (!type.IsAbstract)
                {
                    var attributes = (PageFreeAttributeBase[])type.GetCustomAttributes(typeof(PageFreeAttributeBase), false);
                    if (attributes.Length > 0)
                    {
                        // Only types carrying at least one URL attribute must be handlers; a
                        // decorated non-handler fails the whole scan.
                        if (!typeof(IHttpHandler).IsAssignableFrom(type))
                            throw new InvalidOperationException(type.FullName + " is not a IHttpHandler");

                        foreach (var attrib in attributes)
                        {
                            if (attrib is CanonicalUrlAttribute)
                            {
                                var cattr = (CanonicalUrlAttribute)attrib;
                                var url = cattr.CanonicalUrl;

                                // Canonical and alternate URLs share one key space: a URL may be
                                // registered once in total, across both tables and all types.
                                if (canonicalHandlers.ContainsKey(url)) throw new InvalidOperationException(string.Format("The CanonicalUrl \"{0}\" has already been Canonically associated with \"{1}\" and therefore cannot be associated with \"{2}\". Perhaps someone made a copy/paste error?", url, canonicalHandlers[url].Name, type.Name));
                                if (alternateHandlers.ContainsKey(url)) throw new InvalidOperationException(string.Format("The CanonicalUrl \"{0}\" has already been Alternately associated with \"{1}\" and therefore cannot be associated with \"{2}\". Perhaps someone made a copy/paste error?", url, alternateHandlers[url].PageType.Name, type.Name));

                                canonicalHandlers.Add(url, type);
                            }
                            else if (attrib is AlternateUrlAttribute)
                            {
                                var aattr = (AlternateUrlAttribute)attrib;
                                var url = aattr.AlternateUrl;

                                if (canonicalHandlers.ContainsKey(url)) throw new InvalidOperationException(string.Format("The AlternateUrl \"{0}\" has already been Canonically associated with \"{1}\" and therefore cannot be associated with \"{2}\". Perhaps someone made a copy/paste error?", url, canonicalHandlers[url].Name, type.Name));
                                if (alternateHandlers.ContainsKey(url)) throw new InvalidOperationException(string.Format("The AlternateUrl \"{0}\" has already been Alternately associated with \"{1}\" and therefore cannot be associated with \"{2}\". Perhaps someone made a copy/paste error?", url, alternateHandlers[url].PageType.Name, type.Name));

                                // A redirecting alternate URL needs the type's own canonical URL
                                // as its target, so a redirect without one is rejected here at
                                // scan time rather than at request time.
                                var pfattr = Util.GetCustomAttribute<CanonicalUrlAttribute>(type);
                                if (pfattr == null && aattr.RedirectType != AlternateUrlAttribute.RedirectTypes.None)
                                    throw new InvalidOperationException(string.Format("The AlternateUrl \"{0}\" is designated to redirect, but \"{1}\" has no Canonical URL to redirect to.", url, type.Name));

                                alternateHandlers.Add(url, new AlternateUrlInfo
                                {
                                    PageType = type,
                                    RedirectType = aattr.RedirectType,
                                    CanonicalUrl = pfattr != null ? pfattr.CanonicalUrl : string.Empty
                                });
                            }
                            else if (attrib is RegexUrlAttribute)
                            {
                                var rattr = (RegexUrlAttribute)attrib;

                                regexHandlers.Add(new RegexHandlerInfo
                                {
                                    MatchExpression = rattr.Regex,
                                    PageType = type
                                });
                            }
                            else
                            {
                                // Any other subclass of the attribute base is rejected.
                                throw new InvalidOperationException("attrib is of wrong type.");
                            }
                        }
                    }
                }
            }
        }

        public override IHttpHandler GetHttpHandler(GetHandlerParams args)
        {
            // Canonical matches win over alternates and regexes; Activator needs a public
            // parameterless constructor on the type and builds a new handler for each request.
            if (canonicalHandlers.ContainsKey(args.Url))
            {
                return (IHttpHandler)Activator.CreateInstance(canonicalHandlers[args.Url]);
            }

            if (alternateHandlers.ContainsKey(args.Url))
            {
                var ualt = alternateHandlers[args.Url];

                if (ualt.RedirectType == AlternateUrlAttribute.RedirectTypes.None)
                {
                    return (IHttpHandler)Activator.CreateInstance(alternateHandlers[args.Url].PageType);
                }
                else
                {
                    // Permanent (301) is passed as true and Temporary (307) as false; the redirect
                    // target is the canonical URL captured at scan time.
                    return new RedirectHandler(ualt.CanonicalUrl, ualt.RedirectType == AlternateUrlAttribute.RedirectTypes.Permanent)
                        .GetHttpHandler(args);
                }
            }

            foreach (var re in regexHandlers)
            {
                // Regex attributes anchor the pattern with ^ and $ and ignore case, so the whole
                // URL must match in any casing, unlike the exact tables.
                if (re.MatchExpression.IsMatch(args.Url))
                {
                    return (IHttpHandler)Activator.CreateInstance(re.PageType);
                }
            }

            // Null signals that this handler has no mapping for the URL.
            return null;
        }
    }
}
