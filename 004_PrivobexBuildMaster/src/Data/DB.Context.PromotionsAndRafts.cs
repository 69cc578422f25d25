/*
 * Wraps the database procedures for build promotions and rafts as typed methods on the Context
 * partial class, and most of them come in synchronous and asynchronous pairs. Every method follows
 * the same path. It copies its arguments into a GenericDbParameter array, giving each entry a
 * name, DbType, size and direction. It then passes the procedure name and that array to one of the
 * context's execute helpers. Row-returning calls map results onto Tables types. The
 * promotion-import and raft create-or-update calls read an id back from an InputOutput parameter
 * by its array position, so the order of those arrays is part of the contract.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    #pragma warning disable 1591 // missing XML comment

    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Returns scheduled promotions for a build, optionally narrowed by stage name and a
            /// cutoff date. Unset optional arguments are still added to the array with a null
            /// value, so the array always holds three entries and whatever a null means is settled
            /// on the database side. The result comes from EnumerateTable typed only as
            /// IEnumerable, so callers that need a count or indexing should build a list
            /// themselves.
            /// </summary>
            public IEnumerable<Tables.BuildPromotionsScheduled_Extended> Promotions_GetScheduledForBuild(int? Build_Id, string PipelineStage_Name = null, DateTime? Before_Date = null)
            {
                // Parameter names, types and sizes must match what the procedure declares.
                // PipelineStage_Name is declared as a 50-character ANSI string, the same size
                // every stage-name parameter in this class uses.
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Before_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, Before_Date)
                };

                return EnumerateTable<Tables.BuildPromotionsScheduled_Extended>("Promotions_GetScheduledForBuild", prms);
            }
            /// <summary>
            /// Asynchronous counterpart of Promotions_GetScheduledForBuild with an identical
            /// parameter array. It awaits ExecuteTableAsync and hands back an IList, so unlike the
            /// synchronous version the caller receives a type that supports Count and indexing.
            /// </summary>
            public async System.Threading.Tasks.Task<IList<Tables.BuildPromotionsScheduled_Extended>> Promotions_GetScheduledForBuildAsync(int? Build_Id, string PipelineStage_Name = null, DateTime? Before_Date = null)
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Before_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, Before_Date)
                };

                return await ExecuteTableAsync<Tables.BuildPromotionsScheduled_Extended>("Promotions_GetScheduledForBuild", prms);
            }
            /// <summary>
            /// Imports a promotion record and returns its id. Promotion_Id is optional on input and
            /// is the only InputOutput parameter, so the returned value is what that parameter
            /// holds after execution, not the argument that was passed in.
            /// </summary>
            public int? Promotions_ImportPromotion(
                int? Build_Id,
                DateTime? Promoted_Date,
                string PromotedBy_Name,
                string Comments_Text,
                string PromotionStatus_Name,
                string StatusOverriddenBy_User_Name,
                string StatusOverriddenReason_Text,
                DateTime? StatusOverridden_Date,
                YNIndicator? Forced_Indicator,
                string PipelineStage_Name,
                int? Promotion_Id = null
            )
            {
                // Position matters here: @Promotion_Id is the eleventh element, index 10, and both
                // this method and its asynchronous twin read the id from that index. Inserting or
                // removing a parameter ahead of it without updating the index makes the method
                // read the wrong slot. Forced_Indicator goes through ?.ToString(), so null stays
                // null and any other value becomes text in a parameter declared as one
                // fixed-length ANSI character.
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Promoted_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, Promoted_Date),
                    new GenericDbParameter("@PromotedBy_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, PromotedBy_Name),
                    new GenericDbParameter("@Comments_Text", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, Comments_Text),
                    new GenericDbParameter("@PromotionStatus_Name", System.Data.DbType.AnsiString, 20, ParameterDirection.Input, PromotionStatus_Name),
                    new GenericDbParameter("@StatusOverriddenBy_User_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, StatusOverriddenBy_User_Name),
                    new GenericDbParameter("@StatusOverriddenReason_Text", System.Data.DbType.AnsiString, 100, ParameterDirection.Input, StatusOverriddenReason_Text),
                    new GenericDbParameter("@StatusOverridden_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, StatusOverridden_Date),
                    new GenericDbParameter("@Forced_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Forced_Indicator?.ToString()),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Promotion_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Promotion_Id)
                };

                // The call is made for its effect on prms; nothing else from it is used
                // afterwards.
                this.ExecuteNonQuery("Promotions_ImportPromotion", prms);
                // A database NULL arrives as DBNull.Value, which cannot be cast to int?, so it is
                // turned into a C# null first. Otherwise the boxed value is unboxed: a returned 42
                // yields 42, while a value that is not a boxed Int32 would make the cast throw
                // InvalidCastException.
                if (Convert.IsDBNull(prms[10].Value))
                    return null;
                else
                    return (int?)prms[10].Value;
            }
            /// <summary>
            /// Asynchronous form of Promotions_ImportPromotion. It builds the same eleven
            /// parameters in the same order and leaves reading the id to ExecuteScalarAsync.
            /// </summary>
            public async System.Threading.Tasks.Task<int?> Promotions_ImportPromotionAsync(
                int? Build_Id,
                DateTime? Promoted_Date,
                string PromotedBy_Name,
                string Comments_Text,
                string PromotionStatus_Name,
                string StatusOverriddenBy_User_Name,
                string StatusOverriddenReason_Text,
                DateTime? StatusOverridden_Date,
                YNIndicator? Forced_Indicator,
                string PipelineStage_Name,
                int? Promotion_Id = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Promoted_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, Promoted_Date),
                    new GenericDbParameter("@PromotedBy_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, PromotedBy_Name),
                    new GenericDbParameter("@Comments_Text", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, Comments_Text),
                    new GenericDbParameter("@PromotionStatus_Name", System.Data.DbType.AnsiString, 20, ParameterDirection.Input, PromotionStatus_Name),
                    new GenericDbParameter("@StatusOverriddenBy_User_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, StatusOverriddenBy_User_Name),
                    new GenericDbParameter("@StatusOverriddenReason_Text", System.Data.DbType.AnsiString, 100, ParameterDirection.Input, StatusOverriddenReason_Text),
                    new GenericDbParameter("@StatusOverridden_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, StatusOverridden_Date),
                    new GenericDbParameter("@Forced_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Forced_Indicator?.ToString()),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Promotion_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Promotion_Id)
                };

                // The literal 10 matches the index of @Promotion_Id in prms, mirroring the
                // synchronous read of prms[10]. It has to change together with the array layout.
                return await ExecuteScalarAsync<int?>("Promotions_ImportPromotion", prms, 10);
            }
            /// <summary>
            /// Sends a pipeline name of up to 100 ANSI characters and a stage name to the
            /// approval-invalidation procedure. Nothing is read back from prms, so the method
            /// returns no result.
            /// </summary>
            public void Promotions_InvalidateApprovals(string Pipeline_Name, string PipelineStage_Name)
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Pipeline_Name", System.Data.DbType.AnsiString, 100, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name)
                };

                this.ExecuteNonQuery("Promotions_InvalidateApprovals", prms);
            }
            /// <summary>
            /// Asynchronous twin of Promotions_InvalidateApprovals. The returned Task completes
            /// once ExecuteNonQueryAsync has been awaited.
            /// </summary>
            public async System.Threading.Tasks.Task Promotions_InvalidateApprovalsAsync(string Pipeline_Name, string PipelineStage_Name)
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Pipeline_Name", System.Data.DbType.AnsiString, 100, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name)
                };

                await ExecuteNonQueryAsync("Promotions_InvalidateApprovals", prms);
            }
            /// <summary>
            /// Schedules a build for promotion into a stage at PromoteOn_Date. Comments_Text and
            /// Variables_Xml are optional and default to null.
            /// </summary>
            public void Promotions_SchedulePromotion(
                int? Build_Id,
                string PipelineStage_Name,
                DateTime? PromoteOn_Date,
                string Comments_Text = null,
                string Variables_Xml = null
            )
            {
                // Variables_Xml is a plain string but is declared with DbType.Xml, so the text is
                // passed as an XML value rather than as character data. Comments_Text is declared
                // at 255 ANSI characters.
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@PromoteOn_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, PromoteOn_Date),
                    new GenericDbParameter("@Comments_Text", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, Comments_Text),
                    new GenericDbParameter("@Variables_Xml", System.Data.DbType.Xml, 0, ParameterDirection.Input, Variables_Xml)
                };

                this.ExecuteNonQuery("Promotions_SchedulePromotion", prms);
            }
            /// <summary>
            /// Asynchronous twin of Promotions_SchedulePromotion, with the same five parameters,
            /// optional values and declared types.
            /// </summary>
            public async System.Threading.Tasks.Task Promotions_SchedulePromotionAsync(
                int? Build_Id,
                string PipelineStage_Name,
                DateTime? PromoteOn_Date,
                string Comments_Text = null,
                string Variables_Xml = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@PromoteOn_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, PromoteOn_Date),
                    new GenericDbParameter("@Comments_Text", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, Comments_Text),
                    new GenericDbParameter("@Variables_Xml", System.Data.DbType.Xml, 0, ParameterDirection.Input, Variables_Xml)
                };

                await ExecuteNonQueryAsync("Promotions_SchedulePromotion", prms);
            }
            /// <summary>
            /// Records the outcome of an automatic promotion requirement for one application,
            /// release, build and stage. The outcome is two indicator values: whether the
            /// requirement applies and whether it is met.
            /// </summary>
            public void Promotions_SetAutomaticRequirementStatus(
                int? Requirement_Id,
                int? Application_Id,
                string Release_Number,
                string Build_Number,
                string PipelineStage_Name,
                YNIndicator? Applicable_Indicator,
                YNIndicator? Met_Indicator,
                string Requirement_Description
            )
            {
                // Both indicators go through ?.ToString() into one-character fixed-length ANSI
                // parameters, so a null indicator is sent as null. Requirement_Description is the
                // only DbType.String parameter in this class, which is a Unicode type, and it is
                // sized 1000. Every other non-XML string parameter here uses an ANSI type.
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Requirement_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Requirement_Id),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Applicable_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Applicable_Indicator?.ToString()),
                    new GenericDbParameter("@Met_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Met_Indicator?.ToString()),
                    new GenericDbParameter("@Requirement_Description", System.Data.DbType.String, 1000, ParameterDirection.Input, Requirement_Description)
                };

                this.ExecuteNonQuery("Promotions_SetAutomaticRequirementStatus", prms);
            }
            /// <summary>
            /// Asynchronous twin of Promotions_SetAutomaticRequirementStatus, building the
            /// identical eight-parameter array.
            /// </summary>
            public async System.Threading.Tasks.Task Promotions_SetAutomaticRequirementStatusAsync(
                int? Requirement_Id,
                int? Application_Id,
                string Release_Number,
                string Build_Number,
                string PipelineStage_Name,
                YNIndicator? Applicable_Indicator,
                YNIndicator? Met_Indicator,
                string Requirement_Description
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Requirement_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Requirement_Id),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Applicable_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Applicable_Indicator?.ToString()),
                    new GenericDbParameter("@Met_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Met_Indicator?.ToString()),
                    new GenericDbParameter("@Requirement_Description", System.Data.DbType.String, 1000, ParameterDirection.Input, Requirement_Description)
                };

                await ExecuteNonQueryAsync("Promotions_SetAutomaticRequirementStatus", prms);
            }
            /// <summary>
            /// Creates or updates a raft and returns its id. Raft_Configuration is sent as XML.
            /// Raft_Id is optional and is the InputOutput parameter whose value after execution
            /// becomes the result.
            /// </summary>
            public int? Rafts_CreateOrUpdateRaft(
                string Raft_Name,
                int? Environment_Id,
                string Raft_Configuration,
                int? Raft_Id = null
            )
            {
                // @Raft_Id must stay the fourth entry, index 3. Both the synchronous read below
                // and the index passed to ExecuteScalarAsync in the asynchronous version refer to
                // that position.
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Raft_Name),
                    new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Raft_Configuration", System.Data.DbType.Xml, 0, ParameterDirection.Input, Raft_Configuration),
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Raft_Id)
                };

                this.ExecuteNonQuery("Rafts_CreateOrUpdateRaft", prms);
                // As with the promotion import, DBNull is mapped to null before the unboxing cast.
                // If the parameter holds 5 after execution, the method returns 5.
                if (Convert.IsDBNull(prms[3].Value))
                    return null;
                else
                    return (int?)prms[3].Value;
            }
            /// <summary>
            /// Asynchronous twin of Rafts_CreateOrUpdateRaft, with the same four parameters in the
            /// same order.
            /// </summary>
            public async System.Threading.Tasks.Task<int?> Rafts_CreateOrUpdateRaftAsync(
                string Raft_Name,
                int? Environment_Id,
                string Raft_Configuration,
                int? Raft_Id = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Raft_Name),
                    new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Raft_Configuration", System.Data.DbType.Xml, 0, ParameterDirection.Input, Raft_Configuration),
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Raft_Id)
                };

                // The literal 3 is the position of @Raft_Id in prms, matching prms[3] in the
                // synchronous method.
                return await ExecuteScalarAsync<int?>("Rafts_CreateOrUpdateRaft", prms, 3);
            }
            /// <summary>
            /// Creates or updates one item in a raft. It sends the item's type code, name,
            /// modification stamp, modifying user name, raw content bytes and application id, and
            /// returns nothing.
            /// </summary>
            public void Rafts_CreateOrUpdateRaftItem(
                int? Raft_Id,
                int? RaftItemType_Code,
                string RaftItem_Name,
                DateTimeOffset? ModifiedOn_Date,
                string ModifiedBy_User_Name,
                byte[] Content_Bytes,
                int? Application_Id,
                int? RaftItem_Id = null
            )
            {
                // ModifiedOn_Date uses DbType.DateTimeOffset, so the offset travels with the
                // timestamp, unlike the DateTime parameters elsewhere in this class. Content_Bytes
                // is declared with size -1 rather than a fixed length, which in ADO.NET
                // conventionally denotes a MAX-sized value.
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@RaftItemType_Code", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, RaftItem_Name),
                    new GenericDbParameter("@ModifiedOn_Date", System.Data.DbType.DateTimeOffset, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@Content_Bytes", System.Data.DbType.Binary, -1, ParameterDirection.Input, Content_Bytes),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@RaftItem_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, RaftItem_Id)
                };

                this.ExecuteNonQuery("Rafts_CreateOrUpdateRaftItem", prms);
            }
            /// <summary>
            /// Asynchronous twin of Rafts_CreateOrUpdateRaftItem, with the same eight parameters in
            /// the same order.
            /// </summary>
            public async System.Threading.Tasks.Task Rafts_CreateOrUpdateRaftItemAsync(
                int? Raft_Id,
                int? RaftItemType_Code,
                string RaftItem_Name,
                DateTimeOffset? ModifiedOn_Date,
                string ModifiedBy_User_Name,
                byte[] Content_Bytes,
                int? Application_Id,
                int? RaftItem_Id = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@RaftItemType_Code", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, RaftItem_Name),
                    new GenericDbParameter("@ModifiedOn_Date", System.Data.DbType.DateTimeOffset, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@Content_Bytes", System.Data.DbType.Binary, -1, ParameterDirection.Input, Content_Bytes),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@RaftItem_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, RaftItem_Id)
                };

                await ExecuteNonQueryAsync("Rafts_CreateOrUpdateRaftItem", prms);
            }
            /// <summary>
            /// Deletes a raft by id through a single Int32 parameter. A null Raft_Id is still added
            /// to the array with a null value.
            /// </summary>
            public void Rafts_DeleteRaft(int? Raft_Id)
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id)
                };

                this.ExecuteNonQuery("Rafts_DeleteRaft", prms);
            }
            /// <summary>
            /// Asynchronous twin of Rafts_DeleteRaft, awaiting ExecuteNonQueryAsync with the same
            /// single parameter.
            /// </summary>
            public async System.Threading.Tasks.Task Rafts_DeleteRaftAsync(int? Raft_Id)
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id)
                };

                await ExecuteNonQueryAsync("Rafts_DeleteRaft", prms);
            }
            /// <summary>
            /// Deletes a raft item by id. PurgeHistory_Indicator is sent as a one-character
            /// fixed-length value through ?.ToString(), with null staying null. What the flag does
            /// is decided by the database procedure, not by this method.
            /// </summary>
            public void Rafts_DeleteRaftItem(
                int? RaftItem_Id,
                YNIndicator? PurgeHistory_Indicator
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id),
                    new GenericDbParameter("@PurgeHistory_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PurgeHistory_Indicator?.ToString())
                };

                this.ExecuteNonQuery("Rafts_DeleteRaftItem", prms);
            }
            public async System.Threading.Tasks.Task Rafts_DeleteRaftItemAsync(
                int? RaftItem_Id,
                YNIndicator? PurgeHistory_Indicator
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id),
                    new GenericDbParameter("@PurgeHistory_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PurgeHistory_Indicator?.ToString())
                };

                await ExecuteNonQueryAsync("Rafts_DeleteRaftItem", prms);
            }
            /// <summary>
            /// Deletes one numbered version of a raft item, identified by the item id and the
            /// version number, both sent as Int32.
            /// </summary>
            public void Rafts_DeleteRaftItemVersion(
                int? RaftItem_Id,
                int? RaftItemVersion_Number
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id),
                    new GenericDbParameter("@RaftItemVersion_Number", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItemVersion_Number)
                };

                this.ExecuteNonQuery("Rafts_DeleteRaftItemVersion", prms);
            }
            /// <summary>
            /// Asynchronous twin of Rafts_DeleteRaftItemVersion with the same two parameters.
            /// </summary>
            public async System.Threading.Tasks.Task Rafts_DeleteRaftItemVersionAsync(
                int? RaftItem_Id,
                int? RaftItemVersion_Number
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@RaftItem_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItem_Id),
                    new GenericDbParameter("@RaftItemVersion_Number", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItemVersion_Number)
                };

                await ExecuteNonQueryAsync("Rafts_DeleteRaftItemVersion", prms);
            }
            /// <summary>
            /// Lists raft items for a raft, with type code, item name and application id as
            /// optional filters that default to null. Rafts_GetRaftItems takes the same argument
            /// names in a different order, with Application_Id second and required. Positional
            /// calls are therefore not interchangeable between the two methods.
            /// </summary>
            public IEnumerable<Tables.RaftItems_Extended> Rafts_GetApplicationRaftItems(
                int? Raft_Id,
                int? RaftItemType_Code = null,
                string RaftItem_Name = null,
                int? Application_Id = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@RaftItemType_Code", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", System.Data.DbType.AnsiString, 200, ParameterDirection.Input, RaftItem_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                return EnumerateTable<Tables.RaftItems_Extended>("Rafts_GetApplicationRaftItems", prms);
            }
            /// <summary>
            /// Asynchronous twin of Rafts_GetApplicationRaftItems. It awaits ExecuteTableAsync and
            /// returns an IList instead of an IEnumerable.
            /// </summary>
            public async System.Threading.Tasks.Task<IList<Tables.RaftItems_Extended>> Rafts_GetApplicationRaftItemsAsync(
                int? Raft_Id,
                int? RaftItemType_Code = null,
                string RaftItem_Name = null,
                int? Application_Id = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@RaftItemType_Code", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", System.Data.DbType.AnsiString, 200, ParameterDirection.Input, RaftItem_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                return await ExecuteTableAsync<Tables.RaftItems_Extended>("Rafts_GetApplicationRaftItems", prms);
            }
            /// <summary>
            /// Fetches one raft by id or by name. Both arguments are optional, and both are always
            /// added to the array, null when not given.
            /// </summary>
            public Tables.Rafts Rafts_GetRaft(
                int? Raft_Id = null,
                string Raft_Name = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@Raft_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Raft_Name)
                };

                // FirstOrDefault keeps only the first mapped row and ignores any further rows.
                // When the procedure returns no rows, it yields the default value, which is null
                // for a reference type, so callers must check for it.
                return EnumerateTable<Tables.Rafts>("Rafts_GetRaft", prms).FirstOrDefault();
            }
            /// <summary>
            /// Asynchronous twin of Rafts_GetRaft with the same two optional parameters.
            /// </summary>
            public async System.Threading.Tasks.Task<Tables.Rafts> Rafts_GetRaftAsync(
                int? Raft_Id = null,
                string Raft_Name = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@Raft_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Raft_Name)
                };

                // The parentheses make the whole list arrive before FirstOrDefault runs.
                // ConfigureAwait(false) lets the rest of the method continue without returning to
                // the captured synchronization context. An empty result again gives the default
                // value.
                return (await ExecuteTableAsync<Tables.Rafts>("Rafts_GetRaft", prms).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Lists raft items filtered by raft and application id, with type code and name as
            /// optional extra filters. Application_Id must be supplied positionally here, though
            /// null is still accepted because it is int?.
            /// </summary>
            public IEnumerable<Tables.RaftItems_Extended> Rafts_GetRaftItems(
                int? Raft_Id,
                int? Application_Id,
                int? RaftItemType_Code = null,
                string RaftItem_Name = null
            )
            {
                var prms = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Raft_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Raft_Id),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@RaftItemType_Code", System.Data.DbType.Int32, 0, ParameterDirection.Input, RaftItemType_Code),
                    new GenericDbParameter("@RaftItem_Name", System.Data.DbType.AnsiString, 200, ParameterDirection.Input, RaftItem_Name)
                };

                // Rows are mapped to RaftItems_Extended, the same row type
                // Rafts_GetApplicationRaftItems returns, so the same code can handle results from
                // both calls.
                return EnumerateTable<Tables.RaftItems_Extended>("Rafts_GetRaftItems", prms);
            }
        }
    }
}
