/*
 * Wraps each named operation as a typed method on the partial AppEngineClient. Every method puts a
 * fixed operation name into svcName and turns each parameter into an XML string with
 * XmlHelper.GetOuterXml. It hands the name and the array to Exec, then parses what Exec returns
 * with XmlHelper.FromOuterXml into the method's declared return type. Exec is defined elsewhere in
 * the class, so transport, errors and any shared state live there; these methods keep no state of
 * their own and need no call order among themselves. Arguments are matched only by their position
 * in svcArgs, so array order is the contract, not the C# parameter names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Sends three strings in the order offset, limit, seprator and returns the parsed string
        /// as is, so any further structure inside that string is for the caller to unpack.
        /// </summary>
        public string QueueAttebdanceService_GroupUserWinNumber(
            string offset,
            string limit,
            string seprator
        )
        {
            // Exec receives this literal, not the C# method name. Renaming the method changes
            // nothing at the call, but editing even one character of this string changes which
            // operation name is sent.
            var svcName = "QueueAttebdanceService_GroupUserWinNumber";
            // Each parameter gets exactly one GetOuterXml call and one array slot. Inserting or
            // reordering entries moves every later argument to a different position.
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(offset),
                XmlHelper.GetOuterXml(limit),
                XmlHelper.GetOuterXml(seprator),
            };
            // FromOuterXml<string> turns the XML returned by Exec back into a plain string. The
            // type argument here must match the method's declared return type.
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Two string arguments, origin then limit. They are passed as strings rather than numbers,
        /// so no numeric check or range rule is applied to them in this method.
        /// </summary>
        public string QueueAttendanceService_GetOverview(
            string origin,
            string limit
        )
        {
            var svcName = "QueueAttendanceService_GetOverview";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
            };
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Builds an array of exactly six strings. groups and names are whole lists, each
        /// serialized by one GetOuterXml call into a single slot. A call with three groups and two
        /// names still fills positions 0 and 1 only, followed by start, end, origin and limit.
        /// </summary>
        public string QueueAttendanceService_GetAttendance(
            List<string> groups,
            List<string> names,
            string start,
            string end,
            string origin,
            string limit
        )
        {
            var svcName = "QueueAttendanceService_GetAttendance";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(groups),
                XmlHelper.GetOuterXml(names),
                XmlHelper.GetOuterXml(start),
                XmlHelper.GetOuterXml(end),
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
            };
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends a group id and a filter string, in that order, and parses the reply into a list of
        /// queueservertype.
        /// </summary>
        public List<Queue.Helper.queueservertype> QueueServerTypeService_GetByTypeName(
            string groupId,
            string filter
        )
        {
            var svcName = "QueueServerTypeService_GetByTypeName";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(groupId),
                XmlHelper.GetOuterXml(filter),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Single-argument lookup: svcArgs holds one entry, the serialized winID, and the reply is
        /// parsed into a list of queueservertype.
        /// </summary>
        public List<Queue.Helper.queueservertype> QueueServerTypeService_GetByWinID(
            string winID
        ) {
            var svcName = "QueueServerTypeService_GetByWinID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winID),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Mixes an object and a list. args, a whole Search_queueservertype, is serialized into
        /// slot 0 and groupIDs into slot 1. The reply is parsed into a SearchModel rather than a
        /// bare list.
        /// </summary>
        public SearchModel<Queue.Helper.queueservertype> QueueServerTypeService_SearchByGroupIDs(
            Queue.Helper.Search_queueservertype args,
            List<string> groupIDs
        )
        {
            var svcName = "QueueServerTypeService_SearchByGroupIDs";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(args),
                XmlHelper.GetOuterXml(groupIDs),
            };
            return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueservertype>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same shape as the lookup by window id, but it sends a player id under its own operation
        /// name.
        /// </summary>
        public List<Queue.Helper.queueservertype> QueueServerTypeService_GetByPlayerID(
            string playerID
        )
        {
            var svcName = "QueueServerTypeService_GetByPlayerID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(playerID),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueservertype>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Only the search object is sent, so every criterion must already be set on args before
        /// the call. The reply is parsed into a SearchModel of queueservertype.
        /// </summary>
        public SearchModel<Queue.Helper.queueservertype> QueueServerTypeService_SearchCombo(
            Queue.Helper.Search_queueservertype args
        )
        {
            var svcName = "QueueServerTypeService_SearchCombo";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(args),
            };
            return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueservertype>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Takes no parameters, so Exec receives the operation name together with an empty argument
        /// array.
        /// </summary>
        public List<Queue.Helper.queueuser> QueueUserService_GetAllQueueUser()
        {
            var svcName = "QueueUserService_GetAllQueueUser";
            // The empty initializer still builds a zero-length array, not null, so Exec is given
            // an array object even when there is nothing to send.
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// One-argument lookup by window id that returns queueuser rows. It uses the same pattern
        /// as the server-type lookup above but a different operation name and result type.
        /// </summary>
        public List<Queue.Helper.queueuser> QueueUserService_GetByWinID(
            string winID
        ) {
            var svcName = "QueueUserService_GetByWinID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winID),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends a single group id and parses the reply into a list of queueuser.
        /// </summary>
        public List<Queue.Helper.queueuser> QueueUserService_GetByGroupID(
            string groupID
        ) {
            var svcName = "QueueUserService_GetByGroupID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(groupID),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueuser>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Five arguments of mixed types. typeId, time and yycount are strings, date is a DateTime
        /// and isweek is an int; each reaches GetOuterXml with its own C# type. The reply is parsed
        /// as an int.
        /// </summary>
        public int Savequeueyytimesbydate(string typeId, string time, DateTime date, int isweek, string yycount)
        {
            var svcName = "Savequeueyytimesbydate";
            // The string yycount comes after the int isweek. Position, not type, decides where
            // each value lands, so the sequence typeId, time, date, isweek, yycount has to stay as
            // written.
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeId),
                 XmlHelper.GetOuterXml(time),
                 XmlHelper.GetOuterXml(date),
                 XmlHelper.GetOuterXml(isweek),
                 XmlHelper.GetOuterXml(yycount),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
     

        /// <summary>
        /// Sends window id, account and password as three serialized strings, in that order, and
        /// reads the reply as a bool. The password is passed to GetOuterXml exactly as the caller
        /// supplies it.
        /// </summary>
        public bool QueueUserService_CheckUserLogin(
            string winID,
            string account,
            string password
        ) {
            var svcName = "QueueUserService_CheckUserLogin";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winID),
                XmlHelper.GetOuterXml(account),
                XmlHelper.GetOuterXml(password),
            };
            return XmlHelper.FromOuterXml<bool>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// One of three search operations that share the same input type and result type. Choosing
        /// between them only changes the operation name sent to Exec.
        /// </summary>
        public SearchModel<Queue.Helper.queueuser> QueueUserService_SearchSimple(
            Queue.Helper.Search_queueuser args
        )
        {
            var svcName = "QueueUserService_SearchSimple";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(args),
            };
            return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueuser>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Same input and result as QueueUserService_SearchSimple. Only the operation name differs,
        /// which ends in _byname.
        /// </summary>
        public SearchModel<Queue.Helper.queueuser> QueueUserService_SearchSimple_byname(Queue.Helper.Search_queueuser args)
        {
            var svcName = "QueueUserService_SearchSimple_byname";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(args),
            };
            return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueuser>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Third variant of the queueuser search, again differing only in the name passed to Exec.
        /// </summary>
        public SearchModel<Queue.Helper.queueuser> QueueUserService_SearchCombo(
            Queue.Helper.Search_queueuser args
        )
        {
            var svcName = "QueueUserService_SearchCombo";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(args),
            };
            return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueuser>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends a window id and reads the reply as an int.
        /// </summary>
        public int QueueWinService_GetWaitPersionByWinID(string winID)
        {
            var svcName = "QueueWinService_GetWaitPersionByWinID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winID),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Unlike most names here, this operation name has no service prefix; it is sent exactly as
        /// written. It takes a Search_queuewin and returns a SearchModel of queuewin.
        /// </summary>
        public SearchModel<queuewin> SearchAllqueuewin(Search_queuewin args)
        {
            var svcName = "SearchAllqueuewin";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(args),
            };
            return XmlHelper.FromOuterXml<SearchModel<queuewin>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends a type id and parses the reply into a list of strings. The Exec call is split
        /// across lines but works the same as in every other method.
        /// </summary>
        public List<string> QueueWinService_GetWaitWinNumberByTypeID(
            string typeID
        ) {
            var svcName = "QueueWinService_GetWaitWinNumberByTypeID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeID),
            };
            return XmlHelper.FromOuterXml<List<string>>(
                Exec(svcName, svcArgs)
            );
        }

        /// <summary>
        /// Sends a device id and parses the reply into a list of queuewin; the list type itself
        /// does not limit how many windows it holds.
        /// </summary>
        public List<Queue.Helper.queuewin> QueueWinService_TryGetWinByDeviceId(
            string deviceID
        )
        {
            var svcName = "QueueWinService_TryGetWinByDeviceId";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(deviceID),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends a type id under its own operation name and returns windows as a list of queuewin.
        /// </summary>
        public List<Queue.Helper.queuewin> QueueWinService_GetWinByTypeId(
            string typeId
        ) {
            var svcName = "QueueWinService_GetWinByTypeId";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeId),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuewin>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Three strings in the order winID, groupId, typeName. The result stays a raw string,
        /// unlike the neighbouring methods that return typed lists.
        /// </summary>
        public string QueueWinService_GetTypesWithPriority(
            string winID,
            string groupId,
            string typeName
        )
        {
            var svcName = "QueueWinService_GetTypesWithPriority";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winID),
                XmlHelper.GetOuterXml(groupId),
                XmlHelper.GetOuterXml(typeName),
            };
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends one type id and reads an int back. It pairs with the next method, which sends a
        /// window id under a different operation name.
        /// </summary>
        public int Deletequeuewin2servertypesByTypeID(
            string typeid
        ) {
            var svcName = "Deletequeuewin2servertypesByTypeID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeid),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Counterpart of Deletequeuewin2servertypesByTypeID that sends a window id instead. Its
        /// int result is parsed the same way.
        /// </summary>
        public int Deletequeuewin2servertypesByWinID(
            string winid
        ) {
            var svcName = "Deletequeuewin2servertypesByWinID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winid),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The whole list of queuewin2servertype goes into slot 0 as one serialized value and winId
        /// into slot 1. The reply is read as an int.
        /// </summary>
        public int QueueWin2ServerTypeService_SetTypePriority(
            List<queuewin2servertype> list,
            string winId
            )
        {
            var svcName = "QueueWin2ServerTypeService_SetTypePriority";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(list),
                XmlHelper.GetOuterXml(winId),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        
        /// <summary>
        /// Returns a single queuerecordhis rather than a list.
        /// QueueRecordHisService_TryGetQueueRecordHisByQueue further down takes the same argument
        /// and returns the same type, but under another operation name.
        /// </summary>
        public queuerecordhis GetQueueRecordHisByQueue(
            string queue
        ) {
            var svcName = "GetQueueRecordHisByQueue";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(queue),
            };
            return XmlHelper.FromOuterXml<queuerecordhis>(Exec(svcName, svcArgs));
        }
        
        /// <summary>
        /// Two arguments, typeID then queue. Swapping them would still compile, because both are
        /// strings, but would send each value in the other's position.
        /// </summary>
        public int QueueRecordService_GetWaitPersionByQueue(
            string typeID,
            string queue
        ) {
            var svcName = "QueueRecordService_GetWaitPersionByQueue";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeID),
                XmlHelper.GetOuterXml(queue),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Parameterless operation: an empty array goes to Exec and the reply is parsed as an int.
        /// </summary>
        public int QueueRecordService_ClearQueueRecord(
        ) {
            var svcName = "QueueRecordService_ClearQueueRecord";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends only a type id, unlike QueueRecordService_GetWaitPersionByQueue, which adds a
        /// queue value.
        /// </summary>
        public int QueueRecordService_GetWaitPersionByTypeID(
            string typeID
        ) {
            var svcName = "QueueRecordService_GetWaitPersionByTypeID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeID),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends a window number and reads an int back.
        /// </summary>
        public int QueueRecordService_GetWaitPersionByWinNumber(
            string winNumber
        ) {
            var svcName = "QueueRecordService_GetWaitPersionByWinNumber";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winNumber),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Takes a window number and an int count. For example, QueueRecordService_GetTop("A01", 5)
        /// builds a two-slot array: GetOuterXml("A01") first, then GetOuterXml(5).
        /// </summary>
        public List<queuerecord> QueueRecordService_GetTop(string winNumber, int count)
        {
            var svcName = "QueueRecordService_GetTop";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winNumber),
                XmlHelper.GetOuterXml(count),
            };
            return XmlHelper.FromOuterXml<List<queuerecord>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Five strings in fixed order: typeID, idCardNo, cardName, openId, phone. The reply is
        /// parsed into one queuerecord.
        /// </summary>
        public queuerecord QueueRecordService_TakeTicket(
            string typeID,
            string idCardNo,
            string cardName,
            string openId,
            string phone
        )
        {
            var svcName = "QueueRecordService_TakeTicket";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeID),
                XmlHelper.GetOuterXml(idCardNo),
                XmlHelper.GetOuterXml(cardName),
                XmlHelper.GetOuterXml(openId),
                XmlHelper.GetOuterXml(phone),
            };
            return XmlHelper.FromOuterXml<queuerecord>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Takes a type id and a DateTime, each serialized into its own slot. The reply is parsed
        /// into a queuerecord like QueueRecordService_TakeTicket's, but under a different operation
        /// name.
        /// </summary>
        public queuerecord QueueRecordService_TakeTicketTest(
            string typeID,
            DateTime takeTime
        )
        {
            var svcName = "QueueRecordService_TakeTicketTest";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(typeID),
                XmlHelper.GetOuterXml(takeTime),
            };
            return XmlHelper.FromOuterXml<queuerecord>(Exec(svcName,svcArgs));
        }

        /// <summary>
        /// Sends window id then queue number and reads the reply as a bool.
        /// </summary>
        public bool QueueRecordService_Call(
            string winID,
            string queueNo
        )
        {
            var svcName = "QueueRecordService_Call";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winID),
                XmlHelper.GetOuterXml(queueNo),
            };
            return XmlHelper.FromOuterXml<bool>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends a window number and parses the reply into a list of queuerecord.
        /// </summary>
        public List<Queue.Helper.queuerecord> QueueRecordService_GetRecordByWinNumber(
            string winNumber
        )
        {
            var svcName = "QueueRecordService_GetRecordByWinNumber";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winNumber),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuerecord>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The int toType sits between two strings. Callers must keep originRecordId, toType,
        /// toValue in that sequence; the result is a raw string.
        /// </summary>
        public string QueueRecordService_Transfer(
            string originRecordId,
            int toType,
            string toValue
        ) {
            var svcName = "QueueRecordService_Transfer";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(originRecordId),
                XmlHelper.GetOuterXml(toType),
                XmlHelper.GetOuterXml(toValue),
            };
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// The return type in FromOuterXml is written with the fully qualified
        /// System.Collections.Generic.List, which is the same List type named in the signature.
        /// </summary>
        public List<Queue.Helper.queuerecord> QueueRecordService_GetQueueRecordByShowNumID(string ShowNumID)
        {
            var svcName = "QueueRecordService_GetQueueRecordByShowNumID";
            var svcArgs = new string[] 
            {
                XmlHelper.GetOuterXml(ShowNumID),
            };
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuerecord>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Same pattern as the lookup above, sending the led argument under its own operation name.
        /// </summary>
        public List<Queue.Helper.queuerecord> QueueRecordService_GetQueueRecordByLEDID(string led)
        {
            var svcName = "QueueRecordService_GetQueueRecordByLEDID";
            var svcArgs = new string[] 
            {
                XmlHelper.GetOuterXml(led),
            };
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuerecord>>(Exec(svcName, svcArgs));
        }


        /// <summary>
        /// Sends id and typeid, in that order, and returns a list of queuerecord rather than an int
        /// count.
        /// </summary>
        public List<Queue.Helper.queuerecord> QueueRecordService_GetWaitPersion(string id, string typeid)
        {
            var svcName = "QueueRecordService_GetWaitPersion";
            var svcArgs = new string[] 
            {
                XmlHelper.GetOuterXml(id),
                XmlHelper.GetOuterXml(typeid),
            };
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queuerecord>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Returns one queuerecordhis for a queue value. Compare with GetQueueRecordHisByQueue
        /// above, which has the same argument and result but a different name.
        /// </summary>
        public queuerecordhis QueueRecordHisService_TryGetQueueRecordHisByQueue(
            string queue
        )
        {
            var svcName = "QueueRecordHisService_TryGetQueueRecordHisByQueue";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(queue),
            };
            return XmlHelper.FromOuterXml<Queue.Helper.queuerecordhis>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends a window number and parses the reply into a list of queuerecordhis.
        /// </summary>
        public List<Queue.Helper.queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(
            string winNumber
        )
        {
            var svcName = "QueueRecordHisService_GetRecordHisByWinNumber";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(winNumber),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuerecordhis>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// userId is a string array, and like the lists it is serialized whole into one slot,
        /// position 2. The array therefore always has five entries: origin, limit, userId,
        /// StartTime, EndTime. The result is a raw string.
        /// </summary>
        public string QueueRecordHisService_GetEnmployeesServiceCount(
            string origin,
            string limit,
            string[] userId,
            string StartTime,
            string EndTime
        ) {
            var svcName = "QueueRecordHisService_GetEnmployeesServiceCount";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
                XmlHelper.GetOuterXml(userId),
                XmlHelper.GetOuterXml(StartTime),
                XmlHelper.GetOuterXml(EndTime),
            };
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Sends shownumID then ledid and parses the reply into a list of queuerecordhis.
        /// </summary>
        public List<Queue.Helper.queuerecordhis> QueueRecordHisService_GetPassListByDeviceId(string shownumID, string ledid)
        {
            var svcName = "QueueRecordHisService_GetPassListByDeviceId";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(shownumID),
                XmlHelper.GetOuterXml(ledid),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queuerecordhis>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Serializes one queueinterstitial object into a single slot and reads an int back.
        /// </summary>
        public int QueueInterstitial_Insert(
            Queue.Helper.queueinterstitial row
            )
        {
            var svcName = "QueueInterstitial_Insert";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(row),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Batch counterpart of QueueInterstitial_Insert. The entire list becomes one slot rather
        /// than one slot per row.
        /// </summary>
        public int QueueInterstitial_BatchInsert(
            List<Queue.Helper.queueinterstitial> list
        ) {
            var svcName = "QueueInterstitial_BatchInsert";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(list),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends a single id and reads an int back.
        /// </summary>
        public int QueueInterstitial_DeleteSingleWithID(
                  string id
            )
        {
            var svcName = "QueueInterstitial_DeleteSingleWithID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(id),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends one device value and reads an int back. It differs from the next method, which
        /// sends a list of device ids under another name.
        /// </summary>
        public int QueueInterstitial_DeleteColumnsWithDeviceID(
            string device
            )
        {
            var svcName = "QueueInterstitial_DeleteColumnsWithDeviceID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(device),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Takes a list of device ids, serialized as one value, under its own operation name; the
        /// reply is read as an int.
        /// </summary>
        public int Queueinterstitial_DeleteInterstitialWithDeviceID(
            List<string> deviceID
        ) {
            var svcName = "Queueinterstitial_DeleteInterstitialWithDeviceID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(deviceID),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends a list of strings as one serialized slot and returns an int.
        /// </summary>
        public int Queueinterstitial_DeleteRowsInArray(
            List<string> array
        ) {
            var svcName = "Queueinterstitial_DeleteRowsInArray";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(array),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Takes a list parameter named deviceID and sends it as one slot under this operation
        /// name; the reply is read as an int.
        /// </summary>
        public int QueueIntersititial_CancelWithID(
            List<string> deviceID
        ) {
            var svcName = "QueueIntersititial_CancelWithID";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(deviceID),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Here origin and limit are ints, whereas most sibling methods pass them as strings.
        /// GetOuterXml therefore receives int values, and the result is a raw string.
        /// </summary>
        public string Queueinterstitial_GetAllRecords(
            int origin,
            int limit
        ) {
            var svcName = "Queueinterstitial_GetAllRecords";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
            };
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Four slots: the device list as one value, then date, origin and limit as strings. The
        /// reply is parsed into a list of queueinterstitial.
        /// </summary>
        public List<Queue.Helper.queueinterstitial> Queueinterstitial_GetAllRecordsWithList(List<string> deviceID, string date, string origin, string limit)
        {
            var svcName = "Queueinterstitial_GetAllRecordsWithList";
            var svcArgs = new string[] 
            {
                XmlHelper.GetOuterXml(deviceID),
                XmlHelper.GetOuterXml(date),
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
            };
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueinterstitial>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// This method and the next one have names that differ in spelling and in argument count.
        /// This one sends a single date, making four arguments in all.
        /// </summary>
        public List<Queue.Helper.queueinterstitial> QueueIntersititial_GetRecords(
            string deviceID,
            string date,
            string origin,
            string limit
        ) {
            var svcName = "QueueIntersititial_GetRecords";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(deviceID),
                XmlHelper.GetOuterXml(date),
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueinterstitial>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Sends startDate and endDate as separate slots, five arguments in all, under a name
        /// distinct from QueueIntersititial_GetRecords above.
        /// </summary>
        public List<Queue.Helper.queueinterstitial> QueueInterstitial_GetRecords(
            string deviceID,
            string startDate,
            string endDate,
            string origin,
            string limit
        ) {
            var svcName = "QueueInterstitial_GetRecords";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(deviceID),
                XmlHelper.GetOuterXml(startDate),
                XmlHelper.GetOuterXml(endDate),
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueinterstitial>>(Exec(svcName, svcArgs));
        }
        /// <summary>
        /// Takes the same five inputs as QueueInterstitial_GetRecords, except the device argument
        /// is a list, and it returns a raw string instead of parsed records.
        /// </summary>
        public string QueueInterstitial_GetRecordsWithList(
            List<string> deviceID,
            string start,
            string end,
            string origin,
            string limit
        ) {
            var svcName = "QueueInterstitial_GetRecordsWithList";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(deviceID),
                XmlHelper.GetOuterXml(start),
                XmlHelper.GetOuterXml(end),
                XmlHelper.GetOuterXml(origin),
                XmlHelper.GetOuterXml(limit),
            };
            return XmlHelper.FromOuterXml<string>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Parameterless operation that reads an int back; the Exec call is split across lines only
        /// for layout.
        /// </summary>
        public int QueueTransferRecordService_BackTransferRecord()
        {
            var svcName = "QueueTransferRecordService_BackTransferRecord";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(
                Exec(svcName, svcArgs)
            );
        }

        /// <summary>
        /// Takes no parameters and parses the reply into a list of queueprintconfig.
        /// </summary>
        public List<Helper.queueprintconfig> QueuePrintConfigService_FindAllSimple()
        {
            var svcName = "QueuePrintConfigService_FindAllSimple";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<List<Queue.Helper.queueprintconfig>>(
                Exec(svcName, svcArgs)
            );
        }

        /// <summary>
        /// Sends one id and reads the reply as a bool.
        /// </summary>
        public bool QueuePrintConfigService_Enable(
            string id
        ) {
            var svcName = "QueuePrintConfigService_Enable";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(id),
            };
            return XmlHelper.FromOuterXml<bool>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Parameterless operation whose empty array is written on one line; the reply is read as
        /// an int.
        /// </summary>
        public int QueueConfigService_DeleteGlobal()
        {
            var svcName = "QueueConfigService_DeleteGlobal";
            var svcArgs = new string[] { };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Five arguments: start and limit as ints, then sort, direction and filter as strings. The
        /// reply is parsed into a list of QueueMonitoringModel.
        /// </summary>
        public List<QueueMonitoringModel> MonitoringService_GetQueueMonitoring(
            int start, int limit, string sort, string direction, string filter
        ) {
            var svcName = "MonitoringService_GetQueueMonitoring";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(start),
                XmlHelper.GetOuterXml(limit),
                XmlHelper.GetOuterXml(sort),
                XmlHelper.GetOuterXml(direction),
                XmlHelper.GetOuterXml(filter),
            };
            return XmlHelper.FromOuterXml<List<QueueMonitoringModel>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Takes only the filter, without start, limit, sort or direction, and reads the reply as
        /// an int.
        /// </summary>
        public int MonitoringService_GetQueueMonitoringCount(
            string filter
        ) {
            var svcName = "MonitoringService_GetQueueMonitoringCount";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(filter),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Same five-argument shape as MonitoringService_GetQueueMonitoring, but the reply is
        /// parsed into a list of WindowMonitoringModel.
        /// </summary>
        public List<WindowMonitoringModel> MonitoringService_GetWindowMonitoring(
            int start, int limit, string sort, string direction, string filter
        ) {
            var svcName = "MonitoringService_GetWindowMonitoring";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(start),
                XmlHelper.GetOuterXml(limit),
                XmlHelper.GetOuterXml(sort),
                XmlHelper.GetOuterXml(direction),
                XmlHelper.GetOuterXml(filter),
            };
            return XmlHelper.FromOuterXml<List<WindowMonitoringModel>>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Window counterpart of MonitoringService_GetQueueMonitoringCount; it sends only the
        /// filter and reads an int back.
        /// </summary>
        public int MonitoringService_GetWindowMonitoringCount(
            string filter
        ) {
            var svcName = "MonitoringService_GetWindowMonitoringCount";
            var svcArgs = new string[] {
                XmlHelper.GetOuterXml(filter),
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// First of six parameterless counters. Each sends an empty array and differs from the
        /// others only in the operation name.
        /// </summary>
        public int MonitoringService_GetTotalCount(

        ) {
            var svcName = "MonitoringService_GetTotalCount";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Parameterless counter; the only thing that distinguishes it from its neighbours is the
        /// name string.
        /// </summary>
        public int MonitoringService_GetWaitingCount(

        ) {
            var svcName = "MonitoringService_GetWaitingCount";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Parameterless counter that reads its reply as an int.
        /// </summary>
        public int MonitoringService_GetCallingCount(

        ) {
            var svcName = "MonitoringService_GetCallingCount";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Parameterless counter; the empty array still reaches Exec as a zero-length array.
        /// </summary>
        public int MonitoringService_GetProcessingCount(

        ) {
            var svcName = "MonitoringService_GetProcessingCount";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Parameterless counter following the same pattern as the five around it.
        /// </summary>
        public int MonitoringService_GetFinishedCount(

        ) {
            var svcName = "MonitoringService_GetFinishedCount";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }

        /// <summary>
        /// Last parameterless counter; like the others, it parses the Exec reply with
        /// FromOuterXml&lt;int&gt;.
        /// </summary>
        public int MonitoringService_GetTimeoutCount(

        ) {
            var svcName = "MonitoringService_GetTimeoutCount";
            var svcArgs = new string[] {
            };
            return XmlHelper.FromOuterXml<int>(Exec(svcName, svcArgs));
        }
    }
}
