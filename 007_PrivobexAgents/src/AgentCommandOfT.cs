using System.IO;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// A command whose execution yields a response of type <typeparamref name="TResponse"/>.
    /// </summary>
    [Undisclosed]
    public abstract class AgentCommand<TResponse> : AgentCommand
    {
        private TResponse response;

        public abstract Task<TResponse> GetResponseAsync();
        public abstract void SerializeResponse(Stream stream, TResponse result);
        public abstract TResponse DeserializeResponse(Stream stream);

        public sealed override async Task ExecuteAsync()
        {
            this.response = await this.GetResponseAsync().ConfigureAwait(false);
        }

        internal override void SerializeResponseInternal(Stream stream) => this.SerializeResponse(stream, this.response);
    }
}
