/*
 * Read-only deployable record with its owning application and audit fields; the creation and
 * modification dates are nullable and may be absent.
 */
using System;

namespace Privobex.BuildMaster.Data
{
    public interface IDeployableData
    {
        int Deployable_Id { get; }
        string Deployable_Name { get; }
        string CreatedBy_User_Name { get; }
        DateTime? CreatedOn_Date { get; }
        string ModifiedBy_User_Name { get; }
        DateTime? ModifiedOn_Date { get; }
        int Application_Id { get; }
        string Application_Name { get; }
    }
}
