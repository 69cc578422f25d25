namespace Privobex.Data
{
    /// <summary>
    /// A stored procedure wrapper that runs through a new TDataFactory.
    /// </summary>
    public abstract class WrappedStoredProcedure<TDataFactory> : WrappedStoredProc where TDataFactory : IDataFactory, new()
    {
        protected override IDataFactory GetDataFactory() => new TDataFactory();
    }
}
