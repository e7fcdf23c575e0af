/*
 * Declares data access for time slot user records: lookups by user and slot, adding, deleting and
 * modifying associations, and reordering. Every method takes a DbConnection from the caller, and
 * each write method returns a bool.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of TimerShaftDAO.</summary>
    public interface ITimerShaftDAO
    {
        TimeSlotUserModel FindTimeSlotModelByUserId(string userId, string timeSlotId, DbConnection connection);
        bool AssociatedUsers(TimeSlotUserModel rsu, DbConnection connection);
        bool DeleteAssociatedUsersById(string id, DbConnection connection);
        bool ModifyAssociatedUsersById(TimeSlotUserModel tsu, DbConnection connection);
        /// <summary>
        /// Applies a whole batch given as string pairs in one call and returns a single bool for
        /// all of it.
        /// </summary>
        bool ModifyOrderById(Dictionary<string, string> dic, DbConnection connection);
        List<TimeSlotUserModel> FindAssociatedUsersByTimeSlotId(string timeSlotId, DbConnection connection);
        List<TimeSlotUserGridModel> FindUsersByTimePartId(string timePartId, DbConnection connection);
    }
}
