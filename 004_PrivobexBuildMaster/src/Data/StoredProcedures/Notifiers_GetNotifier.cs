/*
 * Loads one notifier by id as a two-table DataSet. The DataSet is wrapped in an output object
 * whose properties turn the Notifiers and NotifierEventCodes tables into typed rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Notifiers_GetNotifier : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Notifiers_GetNotifier(int? Notifier_Id)
        {
            base.AddParam("@Notifier_Id", DbType.Int32, 0, ParameterDirection.Input, Notifier_Id);
        }
        
        public Notifiers_GetNotifier_Output Execute()
        {
            // The names passed to ExecuteDataSet are the keys the output properties look up, so
            // both lists must be changed together.
            return new Notifiers_GetNotifier_Output(base.ExecuteDataSet("Notifiers", "NotifierEventCodes"));
        }
        public sealed class Notifiers_GetNotifier_Output
        {
            /// <summary>
            /// The DataSet is the only stored state. Each property read converts its named table
            /// again, and nothing else is cached.
            /// </summary>
            DataSet dataSet;
            internal Notifiers_GetNotifier_Output(DataSet dataSet) { this.dataSet = dataSet; }
            public IEnumerable<Tables.Notifiers> Notifiers { get { return dataSet.Tables["Notifiers"].AsStrongTyped<Tables.Notifiers>(); } }

            public IEnumerable<Tables.NotifierEventCodes> NotifierEventCodes { get { return dataSet.Tables["NotifierEventCodes"].AsStrongTyped<Tables.NotifierEventCodes>(); } }
        }
    }
}
