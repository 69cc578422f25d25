using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// Passes messages between a parent process and the agent process it hosts through a file
    /// mapped by both (under /dev/shm). The region holds two byte rings, one for each direction;
    /// each has a write count, a read count and a closed flag ahead of its data, and a side that
    /// waits for the other sleeps on the count it waits for (a futex on the shared page).
    /// A message is its int32 length and its bytes.
    /// </summary>
    [Undisclosed]
    public sealed unsafe class SharedMemoryMessenger : IDisposable
    {
        private const int HeaderSize = 64;
        private const long SysFutex = 202;
        private const int FutexWait = 0;
        private const int FutexWake = 1;

        private readonly object readLock = new object();
        private readonly object writeLock = new object();
        private readonly string path;
        private readonly bool owner;
        private MemoryMappedFile file;
        private MemoryMappedViewAccessor view;
        private byte* readChannel;
        private byte* writeChannel;
        private long capacity;
        private volatile bool disposed;

        private SharedMemoryMessenger(string id, int size, bool owner)
        {
            this.path = GetPath(id);
            this.owner = owner;
            this.file = MemoryMappedFile.CreateFromFile(this.path, owner ? FileMode.CreateNew : FileMode.Open, null, size);
            this.view = this.file.CreateViewAccessor(0, size);

            byte* p = null;
            this.view.SafeMemoryMappedViewHandle.AcquirePointer(ref p);
            p += this.view.PointerOffset;
            // The parent writes into the first half and reads from the second.
            this.writeChannel = owner ? p : p + size / 2;
            this.readChannel = owner ? p + size / 2 : p;
            this.capacity = size / 2 - HeaderSize;
        }

        /// <summary>
        /// Creates the region; the parent calls this and passes the id to the hosted process.
        /// </summary>
        public static SharedMemoryMessenger Create(string id, int size) => new SharedMemoryMessenger(id, size, true);
        /// <summary>
        /// Opens the region that the parent created under this id.
        /// </summary>
        public static SharedMemoryMessenger Connect(string id, int size) => new SharedMemoryMessenger(id, size, false);

        /// <summary>
        /// Returns the next message, or null once the other side has closed the channel.
        /// </summary>
        public Task<Stream> GetNextMessageAsync() => Task.Factory.StartNew(this.ReadMessage, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        /// <summary>
        /// Writes the rest of the stream as one message; it waits while the ring is full.
        /// </summary>
        public Task SendMessageAsync(Stream message)
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));

            try
            {
                lock (this.writeLock)
                {
                    if (this.disposed)
                        throw new ObjectDisposedException(nameof(SharedMemoryMessenger));

                    this.Write(BitConverter.GetBytes((int)(message.Length - message.Position)), 4);
                    var buffer = new byte[65536];
                    int read;
                    while ((read = message.Read(buffer, 0, buffer.Length)) > 0)
                        this.Write(buffer, read);
                }

                return Task.FromResult<object>(null);
            }
            catch (Exception ex)
            {
                var source = new TaskCompletionSource<object>();
                source.SetException(ex);
                return source.Task;
            }
        }

        public void Dispose()
        {
            if (this.disposed)
                return;

            // Closing both rings wakes any waiter on either side; the locks then wait for this
            // side's reader and writer to leave before the view goes away.
            *(int*)(this.writeChannel + 16) = 1;
            *(int*)(this.readChannel + 16) = 1;
            Wake((int*)this.writeChannel);
            Wake((int*)(this.writeChannel + 8));
            Wake((int*)this.readChannel);
            Wake((int*)(this.readChannel + 8));

            lock (this.readLock)
            lock (this.writeLock)
            {
                this.disposed = true;
                this.view.SafeMemoryMappedViewHandle.ReleasePointer();
                this.view.Dispose();
                this.file.Dispose();
                if (this.owner)
                    File.Delete(this.path);
            }
        }

        private static string GetPath(string id) => Path.Combine(Directory.Exists("/dev/shm") ? "/dev/shm" : Path.GetTempPath(), "privobex-" + id);

        private Stream ReadMessage()
        {
            lock (this.readLock)
            {
                if (this.disposed)
                    return null;

                var header = new byte[4];
                if (!this.Read(header, 4))
                    return null;

                var data = new byte[BitConverter.ToInt32(header, 0)];
                if (!this.Read(data, data.Length))
                    return null;

                return new MemoryStream(data, false);
            }
        }
        private bool Read(byte[] buffer, int count)
        {
            var writeCount = (long*)this.readChannel;
            var readCount = (long*)(this.readChannel + 8);
            int offset = 0;
            while (offset < count)
            {
                long written = Volatile.Read(ref *writeCount);
                long read = *readCount;
                if (written == read)
                {
                    if (Volatile.Read(ref *(int*)(this.readChannel + 16)) != 0)
                        return false;

                    Wait((int*)writeCount, (int)written);
                    continue;
                }

                long start = read % this.capacity;
                int n = (int)Math.Min(Math.Min(written - read, count - offset), this.capacity - start);
                Marshal.Copy((IntPtr)(this.readChannel + HeaderSize + start), buffer, offset, n);
                Volatile.Write(ref *readCount, read + n);
                Wake((int*)readCount);
                offset += n;
            }

            return true;
        }
        private void Write(byte[] buffer, int count)
        {
            var writeCount = (long*)this.writeChannel;
            var readCount = (long*)(this.writeChannel + 8);
            int offset = 0;
            while (offset < count)
            {
                if (Volatile.Read(ref *(int*)(this.writeChannel + 16)) != 0)
                    throw new IOException("The messenger has been closed.");

                long written = *writeCount;
                long read = Volatile.Read(ref *readCount);
                if (written - read == this.capacity)
                {
                    Wait((int*)readCount, (int)read);
                    continue;
                }

                long start = written % this.capacity;
                int n = (int)Math.Min(Math.Min(this.capacity - (written - read), count - offset), this.capacity - start);
                Marshal.Copy(buffer, offset, (IntPtr)(this.writeChannel + HeaderSize + start), n);
                Volatile.Write(ref *writeCount, written + n);
                Wake((int*)writeCount);
                offset += n;
            }
        }

        /// <summary>
        /// Sleeps while the word still holds the value, for at most 100 ms so that a closed flag
        /// is seen even without a wake.
        /// </summary>
        private static void Wait(int* address, int value)
        {
            var timeout = stackalloc long[2];
            timeout[0] = 0;
            timeout[1] = 100 * 1000 * 1000;
            syscall(SysFutex, (IntPtr)address, FutexWait, value, (IntPtr)timeout, IntPtr.Zero, 0);
        }
        private static void Wake(int* address) => syscall(SysFutex, (IntPtr)address, FutexWake, int.MaxValue, IntPtr.Zero, IntPtr.Zero, 0);

        [DllImport("libc", SetLastError = true)]
        private static extern long syscall(long number, IntPtr address, int operation, int value, IntPtr timeout, IntPtr address2, int value3);
    }
}
