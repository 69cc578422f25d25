/*
 * Data factory whose connection string can be overridden process-wide through a static property.
 */
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.ConsoleUtilities.Configuration
{
    public class EmbeddedDataFactory : StandardDataFactory
    {
        public static string ConnectionString
        {
            get;
            set;
        }

        protected override string GetConnectionString()
        {
            // While the static property is null, the base factory's connection string is used.
            return ConnectionString ?? base.GetConnectionString();
        }
    }
}
