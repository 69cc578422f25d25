using System;
using System.Text.RegularExpressions;

namespace Privobex.Web.PageFree
{
    /// <summary>
    /// Maps handler URL(s) to a specific IHttpHandler class.
    /// </summary>
    public abstract class PageFreeAttributeBase : Attribute
    {
        internal PageFreeAttributeBase()
        {
        }
    }

    /// <summary>
    /// Maps an alternate URL/page to a specific IHttpHandler class.  If the AlternateURL is requested,
    /// the associated IHttpHandler will be executed as if it was mapped to a physical .aspx page, etcetera.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class AlternateUrlAttribute : PageFreeAttributeBase
    {
        public string AlternateUrl { get; private set; }
        public RedirectTypes RedirectType { get; private set; }

        public AlternateUrlAttribute(string alternateUrl)
            : this(alternateUrl, RedirectTypes.None)
        {
        }

        public AlternateUrlAttribute(string alternateUrl, RedirectTypes redirectType)
        {
            this.AlternateUrl = alternateUrl;
            this.RedirectType = redirectType;
        }

        /// <summary>
        /// Values equal the HTTP status codes they stand for; None means serve the handler directly
        /// with no redirect.
        /// </summary>
        public enum RedirectTypes { None = 0, Permanent = 301, Temporary = 307 }
    }

    /// <summary>
    /// Designates a single URL to use as the canonical URL for the IHttpHandler class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class CanonicalUrlAttribute : PageFreeAttributeBase
    {
        public CanonicalUrlAttribute(string canonicalUrl)
        {
            this.CanonicalUrl = canonicalUrl;
        }

        public string CanonicalUrl { get; private set; }
    }

    /// <summary>
    /// Maps a regular expression to a specific IHttpHandler class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class RegexUrlAttribute : PageFreeAttributeBase
    {
        public RegexUrlAttribute(string matchExpression)
        {
            // An empty expression is rejected as well as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(matchExpression)) throw new ArgumentNullException("matchExpression");

            // Anchors are added so the pattern has to match the whole URL, not just a substring;
            // "page/\d+" becomes "^page/\d+$".
            if (!matchExpression.StartsWith("^"))
                matchExpression = '^' + matchExpression;

            if (!matchExpression.EndsWith("$"))
                matchExpression += '$';

            this.Regex = new Regex(matchExpression, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        public Regex Regex { get; private set; }
    }
}
