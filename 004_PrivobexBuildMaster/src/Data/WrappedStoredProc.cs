/*
 * Supplies Data.DataFactory.Instance as the data factory for stored-procedure wrappers deriving
 * from this class.
 */
namespace Privobex.BuildMaster.Data
{
    public abstract class WrappedStoredProc : Privobex.Data.WrappedStoredProc
    {
        protected override Privobex.Data.IDataFactory GetDataFactory()
        {
            return Data.DataFactory.Instance;
        }
    }
}
