using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Privobex
{
    /// <summary>
    /// Contains static methods for aiding in creating, using, and comparing <see cref="SecureString" /> objects.
    /// </summary>
    public static class SecureStringExtensions
    {
        /// <summary>
        /// Converts a string to an immutable <see cref="SecureString"/> object.
        /// </summary>
        /// <param name="thisValue">The string value.</param>
        /// <returns>The converted <see cref="SecureString"/> object.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="thisValue"/> is <c>null</c>.</exception>
        public static SecureString ToSecureString(this string thisValue)
        {
            // An empty string is allowed and yields an empty read-only SecureString.
            if (thisValue == null)
                throw new ArgumentNullException("thisValue");

            var str = new SecureString();
            foreach (var c in thisValue)
                str.AppendChar(c);

            // Read-only so callers cannot append to or change the secret after conversion.
            str.MakeReadOnly();
            return str;
        }
        /// <summary>
        /// Converts the value of a <see cref="SecureString"/> to a string.
        /// </summary>
        /// <param name="thisValue">The <see cref="SecureString" />.</param>
        /// <returns>The converted string.</returns>
        /// <remarks>
        /// This method returns an unsecure version of the string.
        /// </remarks>
        /// <exception cref="ArgumentNullException"><paramref name="thisValue"/> is <c>null</c>.</exception>
        /// <exception cref="OutOfMemoryException">There is insufficient memory available.</exception>
        public static string ToUnsecureString(this SecureString thisValue)
        {
            if (thisValue == null)
                throw new ArgumentNullException("thisValue");

            var ptr = IntPtr.Zero;
            try
            {
                // The unmanaged copy is zeroed and freed in the finally block; only the returned
                // managed string keeps the plain text.
                ptr = Marshal.SecureStringToGlobalAllocUnicode(thisValue);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                    Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
        /// <summary>
        /// Both pointers must be live BSTRs from the Marshal BSTR methods; any other pointer makes
        /// the length prefix read invalid.
        /// </summary>
        private static unsafe bool BStrEquals(IntPtr bstr1, IntPtr bstr2)
        {
            // A BSTR stores its length in bytes in the four bytes just before the pointer,
            // excluding the terminator; "abc" gives 6.
            int value1Length = Marshal.ReadInt32(bstr1, -4);
            int value2Length = Marshal.ReadInt32(bstr2, -4);

            // Differing byte lengths mean differing texts, so the char loop never reads past the
            // shorter buffer.
            if (value1Length != value2Length)
                return false;

            char* currentValue1Ptr = (char*)bstr1.ToPointer();
            char* currentValue2Ptr = (char*)bstr2.ToPointer();

            // Byte length divided by two gives the char count, so 6 bytes compares 3 chars.
            // Returns at the first differing char.
            for (int i = 0; i < value1Length / sizeof(char); i++)
            {
                if (*currentValue1Ptr != *currentValue2Ptr)
                    return false;

                currentValue1Ptr++;
                currentValue2Ptr++;
            }

            return true;
        }
        /// <summary>
        /// Compares a <see cref="SecureString"/> to a string for equality.
        /// </summary>
        /// <param name="thisValue">The value to compare from.</param>
        /// <param name="value">The value to compare to.</param>
        /// <returns><c>true</c> if the values are considered equal; otherwise <c>false</c>.</returns>
        public static bool Equals(this SecureString thisValue, string value)
        {
            // Two nulls count as equal and one null as unequal, matching string equality. The
            // object cast avoids an overloaded equality operator.
            if ((object)thisValue == null && value == null)
                return true;
            if ((object)thisValue == null || value == null)
                return false;

            var bstr1 = IntPtr.Zero;
            var bstr2 = IntPtr.Zero;
            try
            {
                // Both BSTRs are zeroed before freeing in the finally block so no plain copy of
                // the secret lingers in unmanaged memory.
                bstr1 = Marshal.SecureStringToBSTR(thisValue);
                bstr2 = Marshal.StringToBSTR(value);

                return SecureStringExtensions.BStrEquals(bstr1, bstr2);
            }
            finally
            {
                // A pointer still zero means its allocation never ran or threw, so there is
                // nothing to free.
                if (bstr1 != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(bstr1);

                if (bstr2 != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(bstr2);
            }
        }
        /// <summary>
        /// Compares a <see cref="SecureString"/> to another <see cref="SecureString"/>.
        /// </summary>
        /// <param name="thisValue">The value to compare from.</param>
        /// <param name="value">The value to compare to.</param>
        /// <returns><c>true</c> if the values are considered equal; otherwise <c>false</c>.</returns>
        public static bool Equals(this SecureString thisValue, SecureString value)
        {
            if ((object)thisValue == null && value == null)
                return true;
            if ((object)thisValue == null || value == null)
                return false;

            var bstr1 = IntPtr.Zero;
            var bstr2 = IntPtr.Zero;
            try
            {
                bstr1 = Marshal.SecureStringToBSTR(thisValue);
                bstr2 = Marshal.SecureStringToBSTR(value);

                return SecureStringExtensions.BStrEquals(bstr1, bstr2);
            }
            finally
            {
                if (bstr1 != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(bstr1);

                if (bstr2 != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(bstr2);
            }
        }
    }
}
