namespace Privobex.Web.Handlers
{
    /// <summary>
    /// The request that a <see cref="Handler"/> chooses an <see cref="System.Web.IHttpHandler"/> for.
    /// </summary>
    public sealed class GetHandlerParams
    {
        public GetHandlerParams(string url)
        {
            this.Url = url;
        }

        /// <summary>
        /// Gets the requested URL.
        /// </summary>
        public string Url { get; }
    }
}
