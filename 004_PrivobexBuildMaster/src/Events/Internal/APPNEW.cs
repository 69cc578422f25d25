/*
 * Declares the APPNEW event type, whose details object adds an Application_Id field holding its
 * own name as its value.
 */
namespace Privobex.BuildMaster.Events.Internal
{
    public class APPNEW : EventType<APPNEW, APPNEW.DET>
    {
        internal APPNEW() : base("APPNEW", "Application Created", new DET()) { }

        public class DET : EventTypeDetails<APPNEW>
        {
            public readonly string Application_Id = "Application_Id";
        }
    }
}
