/*
 * Creates, reads and deletes webhook records and stamps them with a last-run date, all through
 * static calls. Each call uses a new DB.Context with keepConnection false and forwards its
 * arguments to the context method of the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        /// <summary>
        /// Active_Indicator and Plan_Name are required positions. CreateVariables_Indicator and
        /// Webhook_Id are optional and default to null.
        /// </summary>
        public static int? Webhooks_CreateOrUpdateWebhook(string Webhook_Name, int? Application_Id, string Webhook_Configuration, YNIndicator? Active_Indicator, string Plan_Name, YNIndicator? CreateVariables_Indicator = null, int? Webhook_Id = null)
        {
            return new DB.Context(keepConnection: false).Webhooks_CreateOrUpdateWebhook(Webhook_Name, Application_Id, Webhook_Configuration, Active_Indicator, Plan_Name, CreateVariables_Indicator, Webhook_Id);
        }

        public static void Webhooks_DeleteWebhook(int? Webhook_Id)
        {
            new DB.Context(keepConnection: false).Webhooks_DeleteWebhook(Webhook_Id);
        }

        /// <summary>
        /// Both lookup keys are optional, so a call with neither compiles and forwards two nulls.
        /// </summary>
        public static Tables.Webhooks_Extended Webhooks_GetWebhook(int? Webhook_Id = null, string Webhook_Name = null)
        {
            return new DB.Context(keepConnection: false).Webhooks_GetWebhook(Webhook_Id, Webhook_Name);
        }

        public static IList<Tables.Webhooks_Extended> Webhooks_GetWebhooks(YNIndicator? IncludeInactive_Indicator = null)
        {
            return new DB.Context(keepConnection: false).Webhooks_GetWebhooks(IncludeInactive_Indicator).ToList();
        }

        /// <summary>
        /// LastRun_Date is a nullable DateTime supplied by the caller; this wrapper reads no clock
        /// of its own.
        /// </summary>
        public static void Webhooks_SetLastRunDate(int? Webhook_Id, DateTime? LastRun_Date)
        {
            new DB.Context(keepConnection: false).Webhooks_SetLastRunDate(Webhook_Id, LastRun_Date);
        }
    }
}
