/*
 * Declares a message store. StoreMessage writes a MessageModel, and PopMessage and PopMessages
 * take messages out, filtered by target id, int category and int type. SetState, DelayMessage,
 * Delete and ClearExpiredMessages act on stored messages by id. Each overload adds one more filter
 * argument, up to all three keys together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Constant;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of MessageDAO.</summary>
    public interface IMessageDAO
    {
        void StoreMessage(MessageModel message, DbConnection connection);
        void StoreMessage(MessageModel message, bool isSingleton, DbConnection connection);
        /// <summary>
        /// The three StoreMessage overloads first add the isSingleton flag and then
        /// checkOnlyCategory; the bool Exist overloads take the same target id, category and type
        /// keys.
        /// </summary>
        void StoreMessage(MessageModel message, bool isSingleton, bool checkOnlyCategory, DbConnection connection);
        bool Exist(string targetId, int category,int type, DbConnection connection);
        bool Exist(string targetId, int category, DbConnection connection);
        /// <summary>
        /// The PopMessages overloads add an int count first, then category, then type.
        /// </summary>
        List<MessageModel> PopMessages(DbConnection connection);
        List<MessageModel> PopMessages(int count, DbConnection connection);
        List<MessageModel> PopMessages(int count, int category, DbConnection connection);
        List<MessageModel> PopMessages(int count, int category, int type, DbConnection connection);
        MessageModel PopMessage(DbConnection connection);
        MessageModel PopMessage(int category, DbConnection connection);
        MessageModel PopMessage(int category, int type, DbConnection connection);
        MessageModel PopMessage(string targetId, DbConnection connection);
        MessageModel PopMessage(string targetId, int category, DbConnection connection);
        MessageModel PopMessage(string targetId, int category, int type, DbConnection connection);
        void SetState(string messageId, int state, DbConnection connection);
        /// <summary>
        /// SetState and Delete each have one overload for a single id and one for an id list.
        /// </summary>
        void SetState(List<string> messageIdSet, int state,DbConnection connection);
        void ClearExpiredMessages(DbConnection connection);
        void Delete(string messageId, DbConnection connection);
        void Delete(List<string> messageIdSet, DbConnection connection);
        void DelayMessage(string messageId, int seconds, DbConnection connection);
    }
}
