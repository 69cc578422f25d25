namespace Privobex.Agents
{
    using System;

    /// <summary>
    /// Custom class that exposes the output of external processes executed on the agent.
    /// </summary>
    [Serializable]
    public class ProcessDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the ProcessDataReceivedEventArgs class.
        /// </summary>
        /// <param name="data">The data that was received from the process.</param>
        public ProcessDataReceivedEventArgs(string data)
        {
            // Data is set only here; the private setter keeps the event args read-only.
            this.Data = data;
        }

        /// <summary>
        /// Gets the data that was received from the process.
        /// </summary>
        public string Data
        {
            get;
            private set;
        }
    }
}
