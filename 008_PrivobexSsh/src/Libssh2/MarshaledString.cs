namespace Privobex.Ssh.Libssh2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// A string held in unmanaged memory as NUL-terminated UTF-8, for passing to libssh2.
    /// </summary>
    internal sealed class MarshaledString : IDisposable
    {
        public MarshaledString()
        {
        }
        public MarshaledString(string value)
        {
            this.Set(value);
        }

        /// <summary>
        /// Gets the address of the first byte.
        /// </summary>
        public IntPtr Pointer { get; private set; }
        /// <summary>
        /// Gets the length in bytes, without the terminating NUL.
        /// </summary>
        public uint Length { get; private set; }

        /// <summary>
        /// Replaces the held string, freeing the previous one.
        /// </summary>
        public void Set(string value)
        {
            this.Free();

            var bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            this.Pointer = Marshal.AllocHGlobal(bytes.Length + 1);
            Marshal.Copy(bytes, 0, this.Pointer, bytes.Length);
            Marshal.WriteByte(this.Pointer, bytes.Length, 0);
            this.Length = (uint)bytes.Length;
        }

        public void Dispose()
        {
            this.Free();
        }

        private void Free()
        {
            if (this.Pointer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(this.Pointer);
                this.Pointer = IntPtr.Zero;
                this.Length = 0;
            }
        }
    }
}
