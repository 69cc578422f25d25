namespace Privobex.Ssh.Libssh2
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The libssh2 functions, structures and constants used by this library. Under Mono the
    /// library name is mapped to libssh2.so.1 by Privobex.Ssh.dll.config.
    /// </summary>
    internal static class NativeMethods
    {
        private const string Libssh2 = "libssh2";

        public const int Libssh2ErrorEagain = -37;
        public const int LIBSSH2_ERROR_SFTP_PROTOCOL = -31;

        public enum DisconnectReason
        {
            ByApplication = 11
        }

        public enum HostKeyHash
        {
            MD5 = 1,
            SHA1 = 2
        }

        [Flags]
        public enum SftpFxf : uint
        {
            Clear = 0,
            Read = 0x01,
            Write = 0x02,
            Append = 0x04,
            Create = 0x08,
            Truncate = 0x10,
            Exclusive = 0x20,
            /// <summary>
            /// No flag: without Create the server opens only a file that already exists.
            /// </summary>
            Exists = 0
        }

        /// <summary>
        /// LIBSSH2_SFTP_ATTRIBUTES laid out for LP64 (Linux), where unsigned long is 64 bits.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SFTP_ATTRIBUTES
        {
            public ulong flags;
            public long filesize;
            public ulong uid;
            public ulong gid;
            public ulong permissions;
            public ulong atime;
            public ulong mtime;
        }

        [DllImport(Libssh2)]
        public static extern IntPtr libssh2_session_init_ex(IntPtr myalloc, IntPtr myfree, IntPtr myrealloc, IntPtr abstrakt);
        [DllImport(Libssh2)]
        public static extern void libssh2_session_set_blocking(IntPtr session, int blocking);
        [DllImport(Libssh2)]
        public static extern int libssh2_session_handshake(IntPtr session, IntPtr sock);
        [DllImport(Libssh2)]
        public static extern int libssh2_session_disconnect_ex(IntPtr session, DisconnectReason reason, IntPtr description, IntPtr lang);
        [DllImport(Libssh2)]
        public static extern int libssh2_session_free(IntPtr session);
        [DllImport(Libssh2)]
        public static extern int libssh2_session_last_errno(IntPtr session);
        [DllImport(Libssh2)]
        public static extern int libssh2_session_last_error(IntPtr session, out IntPtr errmsg, out int errmsg_len, int want_buf);
        [DllImport(Libssh2)]
        public static extern IntPtr libssh2_hostkey_hash(IntPtr session, HostKeyHash hash_type);

        [DllImport(Libssh2)]
        public static extern IntPtr libssh2_userauth_list(IntPtr session, IntPtr username, uint username_len);
        [DllImport(Libssh2)]
        public static extern int libssh2_userauth_password_ex(IntPtr session, IntPtr username, uint username_len, IntPtr password, uint password_len, IntPtr passwd_change_cb);
        [DllImport(Libssh2)]
        public static extern int libssh2_userauth_publickey_frommemory(IntPtr session, IntPtr username, IntPtr username_len, IntPtr publickeydata, IntPtr publickeydata_len, IntPtr privatekeydata, IntPtr privatekeydata_len, IntPtr passphrase);

        [DllImport(Libssh2)]
        public static extern IntPtr libssh2_channel_open_ex(IntPtr session, string channel_type, uint channel_type_len, uint window_size, uint packet_size, IntPtr message, uint message_len);
        [DllImport(Libssh2)]
        public static extern int libssh2_channel_setenv_ex(IntPtr channel, IntPtr varname, uint varname_len, IntPtr value, uint value_len);
        [DllImport(Libssh2)]
        public static extern int libssh2_channel_process_startup(IntPtr channel, string request, uint request_len, IntPtr message, uint message_len);
        [DllImport(Libssh2)]
        public static extern int libssh2_channel_read_ex(IntPtr channel, int stream_id, IntPtr buf, IntPtr buflen);
        [DllImport(Libssh2)]
        public static extern UIntPtr libssh2_channel_window_read_ex(IntPtr channel, out UIntPtr read_avail, IntPtr window_size_initial);
        [DllImport(Libssh2)]
        public static extern int libssh2_channel_close(IntPtr channel);
        [DllImport(Libssh2)]
        public static extern int libssh2_channel_get_exit_status(IntPtr channel);
        [DllImport(Libssh2)]
        public static extern int libssh2_channel_free(IntPtr channel);

        [DllImport(Libssh2)]
        public static extern IntPtr libssh2_sftp_init(IntPtr session);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_shutdown(IntPtr sftp);
        [DllImport(Libssh2)]
        public static extern uint libssh2_sftp_last_error(IntPtr sftp);
        [DllImport(Libssh2)]
        public static extern IntPtr libssh2_sftp_open_ex(IntPtr sftp, IntPtr filename, uint filename_len, SftpFxf flags, long mode, int open_type);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_read(IntPtr handle, IntPtr buffer, IntPtr buffer_maxlen);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_write(IntPtr handle, IntPtr buffer, IntPtr count);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_readdir_ex(IntPtr handle, IntPtr buffer, IntPtr buffer_maxlen, IntPtr longentry, IntPtr longentry_maxlen, IntPtr attrs);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_close_handle(IntPtr handle);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_unlink_ex(IntPtr sftp, IntPtr filename, uint filename_len);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_rename_ex(IntPtr sftp, IntPtr source_filename, uint source_filename_len, IntPtr dest_filename, uint dest_filename_len, long flags);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_mkdir_ex(IntPtr sftp, IntPtr path, uint path_len, long mode);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_rmdir_ex(IntPtr sftp, IntPtr path, uint path_len);
        [DllImport(Libssh2)]
        public static extern int libssh2_sftp_stat_ex(IntPtr sftp, IntPtr path, uint path_len, int stat_type, IntPtr attrs);
    }
}
