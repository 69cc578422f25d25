/*
 * Wrappers for three stored-procedure calls that add, activate and delete a license key. Each
 * identifies the key by its text and returns nothing after ExecuteNonQuery.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class LicenseKeys_ActivateLicenseKey : WrappedStoredProcedure<StandardDataFactory>
    {
        public LicenseKeys_ActivateLicenseKey(String LicenseKey_Text, String ActivationCode_Text)
        {
            // The key is fixed-length non-Unicode text of 36 characters, the same declaration that
            // add and delete use, so one key string fits all three. The activation code has size
            // -1 and no fixed width.
            base.AddParam("@LicenseKey_Text", DbType.AnsiStringFixedLength, 36, ParameterDirection.Input, LicenseKey_Text);
            base.AddParam("@ActivationCode_Text", DbType.AnsiString, -1, ParameterDirection.Input, ActivationCode_Text);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    public class LicenseKeys_AddLicenseKey : WrappedStoredProcedure<StandardDataFactory>
    {
        public LicenseKeys_AddLicenseKey(String LicenseKey_Text)
        {
            base.AddParam("@LicenseKey_Text", DbType.AnsiStringFixedLength, 36, ParameterDirection.Input, LicenseKey_Text);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    public class LicenseKeys_DeleteLicenseKey : WrappedStoredProcedure<StandardDataFactory>
    {
        public LicenseKeys_DeleteLicenseKey(String LicenseKey_Text)
        {
            base.AddParam("@LicenseKey_Text", DbType.AnsiStringFixedLength, 36, ParameterDirection.Input, LicenseKey_Text);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }

}
