/*
 * Read-only release record: identifiers, status name, notes, target date, creation and
 * modification audit, cancellation details, and names of the related template, application and
 * pipeline. Every date here is nullable and may be absent.
 */
using System;

namespace Privobex.BuildMaster.Data
{
    public interface IReleaseData
    {
        int Application_Id { get; }
        string Release_Number { get; }
        string ReleaseStatus_Name { get; }
        string Notes_Text { get; }
        DateTime? Target_Date { get; }
        string Release_Name { get; }
        string CreatedBy_User_Name { get; }
        DateTime? CreatedOn_Date { get; }
        string ModifiedBy_User_Name { get; }
        DateTime? ModifiedOn_Date { get; }
        string CancelledBy_User_Name { get; }
        string CancelledReason_Text { get; }
        DateTime? CancelledOn_Date { get; }
        /// <summary>
        /// Release_Sequence is a long, while Release_Id is an int.
        /// </summary>
        long Release_Sequence { get; }
        int Release_Id { get; }
        string Furthest_Build_Number { get; }
        string ReleaseTemplate_Name { get; }
        string Application_Name { get; }
        string Pipeline_Name { get; }
    }
}
