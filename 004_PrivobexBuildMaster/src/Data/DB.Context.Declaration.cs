using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
        } // end of 'Context' class
    } // end of 'DB' class
} // end of Privobex.BuildMaster.Data namespace
