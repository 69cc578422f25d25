using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    /// <summary>
    /// Provides caching and pooling for client connections.
    /// </summary>
    /// <typeparam name="TEndpoint">Type of endpoint definition.</typeparam>
    /// <typeparam name="TConnection">Type of client connection.</typeparam>
    public sealed class ClientConnectionPool<TEndpoint, TConnection>
        where TConnection : class, INotifyConnectionClosed
    {
        /// <summary>
        /// Tokens start at 0 and increase by one per opened connection; ReleaseConnection uses them
        /// to find the connection.
        /// </summary>
        private int nextToken;
        /// <summary>
        /// Non-null only while a one-shot idle check is scheduled; guarded by the lock on
        /// connections.
        /// </summary>
        private Timer idleTimer;

        private Func<TEndpoint, TConnection> openConnection;
        /// <summary>
        /// One shared connection per endpoint; also the lock object for all pool state.
        /// </summary>
        private Dictionary<TEndpoint, OpenConnection> connections = new Dictionary<TEndpoint, OpenConnection>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientConnectionPool&lt;TEndpoint, TConnection&gt;"/> class.
        /// </summary>
        /// <param name="openConnection">Function for opening new connections.</param>
        public ClientConnectionPool(Func<TEndpoint, TConnection> openConnection)
        {
            if (openConnection == null)
                throw new ArgumentNullException("openConnection");

            this.openConnection = openConnection;
            // Read each time a timer is scheduled, so a change applies from the next scheduling
            // on.
            this.IdleTimeout = TimeSpan.FromMinutes(0.5); // shut down connections after 30 seconds of idle time
        }

        /// <summary>
        /// Gets or sets the amount of time that an open connection may remain idle before it is closed.
        /// </summary>
        public TimeSpan IdleTimeout { get; set; }

        /// <summary>
        /// Requests a connection from the pool.
        /// </summary>
        /// <param name="endpoint">Connection endpoint information.</param>
        /// <returns>Locked connection.</returns>
        /// <remarks>
        /// The caller should call <see cref="ReleaseConnection(int)"/> with
        /// the Token property of the returned object to indicate the connections is no
        /// longer being used.
        /// </remarks>
        public IPooledConnection<TConnection> AcquireConnection(TEndpoint endpoint)
        {
            if (endpoint == null)
                throw new ArgumentNullException("endpoint");

            // The factory runs inside the lock, so a slow open blocks every other acquire and
            // release.
            lock (this.connections)
            {
                OpenConnection c;
                if (this.connections.TryGetValue(endpoint, out c))
                {
                    // Reuse clears IdleSince, so the idle check skips this connection even if its
                    // timer has already fired.
                    c.ReferenceCount++;
                    c.IdleSince = null;
                    return c;
                }

                // If the factory throws, nothing is added and no token is used.
                var client = this.openConnection(endpoint);
                ((INotifyConnectionClosed)client).ConnectionClosed += this.HandleConnectionClosed;

                // The connection starts with one reference held by this caller.
                c = new OpenConnection
                {
                    ReferenceCount = 1,
                    Token = this.nextToken,
                    Connection = client
                };

                this.connections.Add(endpoint, c);
                this.nextToken++;

                return c;
            }
        }

        /// <summary>
        /// Releases a connection by decrementing its reference count.
        /// </summary>
        /// <param name="token">Token of connection to release.</param>
        public void ReleaseConnection(int token)
        {
            // Runs on the thread pool, so the count drops some time after this returns, not
            // before.
            var unused = Task.Factory.StartNew(this.ReleaseClientInternal, token);
        }

        private void ReleaseClientInternal(object state)
        {
            int token = (int)state;

            lock (this.connections)
            {
                try
                {
                    // First throws when no entry has the token, for example after the connection
                    // closed or was disposed; the catch below swallows that.
                    var c = this.connections.First(p => p.Value.Token == token);

                    c.Value.ReferenceCount--;
                    // A release beyond zero leaves the count negative without marking the
                    // connection idle.
                    if (c.Value.ReferenceCount == 0)
                    {
                        c.Value.IdleSince = DateTime.UtcNow;

                        // Starts only one timer; connections that become idle later are handled by
                        // the same check or by the rescheduling below.
                        if (this.idleTimer == null)
                            this.idleTimer = new Timer(this.DisconnectIdle, null, this.IdleTimeout, TimeSpan.FromMilliseconds(-1));
                    }
                }
                catch
                {
                    // if this throws, we don't really care because someone released the connection who obviously shouldn't have.
                    // the connection pool is about reducing overhead, and this is a client error anyway.
                }
            }
        }

        private void DisconnectIdle(object state)
        {
            lock (this.connections)
            {
                var now = DateTime.UtcNow;
                // ToList takes a snapshot because the loop removes entries from the dictionary. A
                // connection is closed only once it has been idle for the full IdleTimeout.
                foreach (var closeClient in this.connections.Where(p => p.Value.IdleSince.HasValue && now.Subtract(p.Value.IdleSince.Value) >= this.IdleTimeout).ToList())
                {
                    try { closeClient.Value.Connection.Dispose(); } catch { }
                    // Unsubscribing here keeps the pool from handling this connection's close
                    // event.
                    try { ((INotifyConnectionClosed)closeClient.Value.Connection).ConnectionClosed -= this.HandleConnectionClosed; } catch { }
                    this.connections.Remove(closeClient.Key);
                }

                // Connections still idle but not yet timed out get another full IdleTimeout wait,
                // so one may stay open for up to twice the timeout.
                if (this.connections.Values.Any(c => c.IdleSince.HasValue))
                {
                    this.idleTimer.Change(this.IdleTimeout, TimeSpan.FromMilliseconds(-1));
                }
                else
                {
                    this.idleTimer.Dispose();
                    this.idleTimer = null;
                }
            }
        }

        /// <summary>
        /// Removes a connection that closed by itself, so the next acquire opens a new one. Any
        /// holders keep their reference to the closed object.
        /// </summary>
        private void HandleConnectionClosed(object sender, EventArgs e)
        {
            lock (this.connections)
            {
                var kvp = this.connections.FirstOrDefault(p => p.Value.Connection == sender);
                // A default pair has a null Key when the sender is not in the pool; this test
                // relies on endpoints being able to be null.
                if (kvp.Key != null)
                {
                    try { ((INotifyConnectionClosed)kvp.Value.Connection).ConnectionClosed -= this.HandleConnectionClosed; } catch { }
                    this.connections.Remove(kvp.Key);
                }
            }
        }

        private sealed class OpenConnection : IPooledConnection<TConnection>
        {
            public TConnection Connection { get; set; }
            public int ReferenceCount { get; set; }
            public int Token { get; set; }
            public DateTime? IdleSince { get; set; }
        }
    }
}
