using System;
using System.ServiceModel;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
        /// <summary>
        /// Every method in this class follows one pattern: pick an operation name, XML-serialize
        /// each argument into a string array, pass both to Exec, then deserialize the reply string
        /// into the declared return type. When adding a method, keep all three parts in step with
        /// the service.
        /// </summary>
        public Queue.Helper.SearchModel<Queue.Helper.queueservergroup> Searchqueueservergroup(Queue.Helper.Search_queueservergroup args)
        {
            // The operation name is sent as the key of the call, so it must match the service's
            // operation name exactly, including case. Renaming the C# method is harmless, but
            // editing this literal sends the call to a different operation or to none.
            string s1001 = "Searchqueueservergroup";
            // The search arguments travel as one serialized object in a single slot. The array
            // length and slot order form the call signature the service reads.
            string[] obj1001 = new string[] {XmlHelper.GetOuterXml(args)};
            string result1001 = Exec(s1001, obj1001);
            // The reply is read as the generic SearchModel of queueservergroup. If the service
            // returns a different shape, the mismatch surfaces here during deserialization, not
            // earlier.
            return XmlHelper.FromOuterXml<SearchModel<Queue.Helper.queueservergroup>>(result1001);
        }

        /// <summary>
        /// This method and GetqueueservertypeByTypeID build the same request and deserialize the
        /// same way. They differ only in the operation name, so any difference in behaviour when no
        /// row matches comes from the service.
        /// </summary>
        public Queue.Helper.queueservertype TryGetqueueservertypeByTypeID(System.String input_TypeID)
        {
            // The Try prefix is part of the operation name sent over the wire. It cannot be
            // dropped to merge this method with the Get variant.
            string s1002 = "TryGetqueueservertypeByTypeID";
            string[] obj1002 = new string[] {XmlHelper.GetOuterXml(input_TypeID)};
            string result1002 = Exec(s1002, obj1002);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(result1002);
        }

        /// <summary>
        /// This method returns a single queueservertype decoded from the reply. The client does not
        /// check whether a row was found; it returns whatever the reply deserializes to.
        /// </summary>
        public Queue.Helper.queueservertype GetqueueservertypeByTypeID(System.String input_TypeID)
        {
            string s1003 = "GetqueueservertypeByTypeID";
            string[] obj1003 = new string[] {XmlHelper.GetOuterXml(input_TypeID)};
            string result1003 = Exec(s1003, obj1003);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(result1003);
        }

        /// <summary>
        /// This is a lookup by TypeCode instead of TypeID. The request and reply handling are the
        /// same as the TypeID variant, only the operation name changes.
        /// </summary>
        public Queue.Helper.queueservertype TryGetqueueservertypeByTypeCode(System.String input_TypeCode)
        {
            string s1004 = "TryGetqueueservertypeByTypeCode";
            string[] obj1004 = new string[] {XmlHelper.GetOuterXml(input_TypeCode)};
            string result1004 = Exec(s1004, obj1004);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(result1004);
        }

        public Queue.Helper.queueservertype GetqueueservertypeByTypeCode(System.String input_TypeCode)
        {
            string s1005 = "GetqueueservertypeByTypeCode";
            string[] obj1005 = new string[] {XmlHelper.GetOuterXml(input_TypeCode)};
            string result1005 = Exec(s1005, obj1005);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(result1005);
        }

        /// <summary>
        /// This is a lookup by TypeName. The name is sent as an argument like any other string,
        /// with no trimming or case folding on this side.
        /// </summary>
        public Queue.Helper.queueservertype TryGetqueueservertypeByTypeName(System.String input_TypeName)
        {
            string s1006 = "TryGetqueueservertypeByTypeName";
            string[] obj1006 = new string[] {XmlHelper.GetOuterXml(input_TypeName)};
            string result1006 = Exec(s1006, obj1006);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(result1006);
        }

        public Queue.Helper.queueservertype GetqueueservertypeByTypeName(System.String input_TypeName)
        {
            string s1007 = "GetqueueservertypeByTypeName";
            string[] obj1007 = new string[] {XmlHelper.GetOuterXml(input_TypeName)};
            string result1007 = Exec(s1007, obj1007);
            return XmlHelper.FromOuterXml<Queue.Helper.queueservertype>(result1007);
        }

        /// <summary>
        /// The whole queueservertype is serialized as one argument. The Int32 reply is decoded
        /// without interpretation, so its meaning comes from the service.
        /// </summary>
        public System.Int32 Insertqueueservertype(Queue.Helper.queueservertype obj)
        {
            string s1008 = "Insertqueueservertype";
            string[] obj1008 = new string[] {XmlHelper.GetOuterXml(obj)};
            string result1008 = Exec(s1008, obj1008);
            return XmlHelper.FromOuterXml<System.Int32>(result1008);
        }

        /// <summary>
        /// The Save variants all send the full object, and the suffix names the field the service
        /// matches on. The caller must fill in that key field (TypeID here), because this side
        /// sends no separate key argument.
        /// </summary>
        public System.Int32 SavequeueservertypeByTypeID(Queue.Helper.queueservertype obj)
        {
            string s1009 = "SavequeueservertypeByTypeID";
            string[] obj1009 = new string[] {XmlHelper.GetOuterXml(obj)};
            string result1009 = Exec(s1009, obj1009);
            return XmlHelper.FromOuterXml<System.Int32>(result1009);
        }

        /// <summary>
        /// Same request as the other Save variants; the service keys this one on TypeCode.
        /// </summary>
        public System.Int32 SavequeueservertypeByTypeCode(Queue.Helper.queueservertype obj)
        {
            string s1010 = "SavequeueservertypeByTypeCode";
            string[] obj1010 = new string[] {XmlHelper.GetOuterXml(obj)};
            string result1010 = Exec(s1010, obj1010);
            return XmlHelper.FromOuterXml<System.Int32>(result1010);
        }

        /// <summary>
        /// Same request as the other Save variants; the service keys this one on TypeName.
        /// </summary>
        public System.Int32 SavequeueservertypeByTypeName(Queue.Helper.queueservertype obj)
        {
            string s1011 = "SavequeueservertypeByTypeName";
            string[] obj1011 = new string[] {XmlHelper.GetOuterXml(obj)};
            string result1011 = Exec(s1011, obj1011);
            return XmlHelper.FromOuterXml<System.Int32>(result1011);
        }

        /// <summary>
        /// The Update variants send the full object with no separate key, so the key field inside
        /// the object (TypeID here) selects the row. Changing that field therefore targets a
        /// different row.
        /// </summary>
        public System.Int32 UpdatequeueservertypeByTypeID(Queue.Helper.queueservertype obj)
        {
            string s1012 = "UpdatequeueservertypeByTypeID";
            string[] obj1012 = new string[] {XmlHelper.GetOuterXml(obj)};
            string result1012 = Exec(s1012, obj1012);
            return XmlHelper.FromOuterXml<System.Int32>(result1012);
        }

        /// <summary>
        /// This Update keys on TypeCode carried inside the object.
        /// </summary>
        public System.Int32 UpdatequeueservertypeByTypeCode(Queue.Helper.queueservertype obj)
        {
            string s1013 = "UpdatequeueservertypeByTypeCode";
            string[] obj1013 = new string[] {XmlHelper.GetOuterXml(obj)};
            string result1013 = Exec(s1013, obj1013);
            return XmlHelper.FromOuterXml<System.Int32>(result1013);
        }

        /// <summary>
        /// This Update keys on TypeName carried inside the object.
        /// </summary>
        public System.Int32 UpdatequeueservertypeByTypeName(Queue.Helper.queueservertype obj)
        {
            string s1014 = "UpdatequeueservertypeByTypeName";
            string[] obj1014 = new string[] {XmlHelper.GetOuterXml(obj)};
            string result1014 = Exec(s1014, obj1014);
            return XmlHelper.FromOuterXml<System.Int32>(result1014);
        }

        /// <summary>
        /// Delete sends only the key value, not the object. The Int32 reply is passed back to the
        /// caller unchanged.
        /// </summary>
        public System.Int32 DeletequeueservertypeByTypeID(System.String input_TypeID)
        {
            string s1015 = "DeletequeueservertypeByTypeID";
            string[] obj1015 = new string[] {XmlHelper.GetOuterXml(input_TypeID)};
            string result1015 = Exec(s1015, obj1015);
            return XmlHelper.FromOuterXml<System.Int32>(result1015);
        }

        public System.Int32 DeletequeueservertypeByTypeCode(System.String input_TypeCode)
        {
            string s1016 = "DeletequeueservertypeByTypeCode";
            string[] obj1016 = new string[] {XmlHelper.GetOuterXml(input_TypeCode)};
            string result1016 = Exec(s1016, obj1016);
            return XmlHelper.FromOuterXml<System.Int32>(result1016);
        }

        public System.Int32 DeletequeueservertypeByTypeName(System.String input_TypeName)
        {
            string s1017 = "DeletequeueservertypeByTypeName";
            string[] obj1017 = new string[] {XmlHelper.GetOuterXml(input_TypeName)};
            string result1017 = Exec(s1017, obj1017);
            return XmlHelper.FromOuterXml<System.Int32>(result1017);
        }

        /// <summary>
        /// The count comes back as Decimal, not Int32, so callers must convert it explicitly before
        /// using it as an index or a loop bound.
        /// </summary>
        public System.Decimal Countqueueservertypes()
        {
            string s1018 = "Countqueueservertypes";
            // An empty array means the operation takes no arguments. It must stay empty rather
            // than null, because Exec receives this array as is.
            string[] obj1018 = new string[] {};
            string result1018 = Exec(s1018, obj1018);
            return XmlHelper.FromOuterXml<System.Decimal>(result1018);
        }

        /// <summary>
        /// Each CountqueueservertypesBy method sends one serialized filter value, and the suffix
        /// names the field the service filters on. Only the parameter type changes between them.
        /// </summary>
        public System.Decimal CountqueueservertypesByGroupID(System.String input_GroupID)
        {
            string s1019 = "CountqueueservertypesByGroupID";
            string[] obj1019 = new string[] {XmlHelper.GetOuterXml(input_GroupID)};
            string result1019 = Exec(s1019, obj1019);
            return XmlHelper.FromOuterXml<System.Decimal>(result1019);
        }

        public System.Decimal CountqueueservertypesByGroupName(System.String input_GroupName)
        {
            string s1020 = "CountqueueservertypesByGroupName";
            string[] obj1020 = new string[] {XmlHelper.GetOuterXml(input_GroupName)};
            string result1020 = Exec(s1020, obj1020);
            return XmlHelper.FromOuterXml<System.Decimal>(result1020);
        }

        public System.Decimal CountqueueservertypesByCallPrev(System.String input_CallPrev)
        {
            string s1021 = "CountqueueservertypesByCallPrev";
            string[] obj1021 = new string[] {XmlHelper.GetOuterXml(input_CallPrev)};
            string result1021 = Exec(s1021, obj1021);
            return XmlHelper.FromOuterXml<System.Decimal>(result1021);
        }

        public System.Decimal CountqueueservertypesByCallNumS(System.String input_CallNumS)
        {
            string s1022 = "CountqueueservertypesByCallNumS";
            string[] obj1022 = new string[] {XmlHelper.GetOuterXml(input_CallNumS)};
            string result1022 = Exec(s1022, obj1022);
            return XmlHelper.FromOuterXml<System.Decimal>(result1022);
        }

        public System.Decimal CountqueueservertypesByCallNumE(System.String input_CallNumE)
        {
            string s1023 = "CountqueueservertypesByCallNumE";
            string[] obj1023 = new string[] {XmlHelper.GetOuterXml(input_CallNumE)};
            string result1023 = Exec(s1023, obj1023);
            return XmlHelper.FromOuterXml<System.Decimal>(result1023);
        }

        public System.Decimal CountqueueservertypesByYYType(System.String input_YYType)
        {
            string s1024 = "CountqueueservertypesByYYType";
            string[] obj1024 = new string[] {XmlHelper.GetOuterXml(input_YYType)};
            string result1024 = Exec(s1024, obj1024);
            return XmlHelper.FromOuterXml<System.Decimal>(result1024);
        }

        public System.Decimal CountqueueservertypesByYYPrev(System.String input_YYPrev)
        {
            string s1025 = "CountqueueservertypesByYYPrev";
            string[] obj1025 = new string[] {XmlHelper.GetOuterXml(input_YYPrev)};
            string result1025 = Exec(s1025, obj1025);
            return XmlHelper.FromOuterXml<System.Decimal>(result1025);
        }

        public System.Decimal CountqueueservertypesByYYNumS(System.String input_YYNumS)
        {
            string s1026 = "CountqueueservertypesByYYNumS";
            string[] obj1026 = new string[] {XmlHelper.GetOuterXml(input_YYNumS)};
            string result1026 = Exec(s1026, obj1026);
            return XmlHelper.FromOuterXml<System.Decimal>(result1026);
        }

        public System.Decimal CountqueueservertypesByYYNumE(System.String input_YYNumE)
        {
            string s1027 = "CountqueueservertypesByYYNumE";
            string[] obj1027 = new string[] {XmlHelper.GetOuterXml(input_YYNumE)};
            string result1027 = Exec(s1027, obj1027);
            return XmlHelper.FromOuterXml<System.Decimal>(result1027);
        }

        public System.Decimal CountqueueservertypesByPlayerID(System.String input_PlayerID)
        {
            string s1028 = "CountqueueservertypesByPlayerID";
            string[] obj1028 = new string[] {XmlHelper.GetOuterXml(input_PlayerID)};
            string result1028 = Exec(s1028, obj1028);
            return XmlHelper.FromOuterXml<System.Decimal>(result1028);
        }

        /// <summary>
        /// The Int32 filter is serialized through the same XmlHelper call as the string filters.
        /// The service therefore receives its XML form, not a bare number.
        /// </summary>
        public System.Decimal CountqueueservertypesByProcessTimeout(System.Int32 input_ProcessTimeout)
        {
            string s1029 = "CountqueueservertypesByProcessTimeout";
            string[] obj1029 = new string[] {XmlHelper.GetOuterXml(input_ProcessTimeout)};
            string result1029 = Exec(s1029, obj1029);
            return XmlHelper.FromOuterXml<System.Decimal>(result1029);
        }

        public System.Decimal CountqueueservertypesByNextTypeID(System.String input_NextTypeID)
        {
            string s1030 = "CountqueueservertypesByNextTypeID";
            string[] obj1030 = new string[] {XmlHelper.GetOuterXml(input_NextTypeID)};
            string result1030 = Exec(s1030, obj1030);
            return XmlHelper.FromOuterXml<System.Decimal>(result1030);
        }

        public System.Decimal CountqueueservertypesByTypeLevel(System.Int32 input_TypeLevel)
        {
            string s1031 = "CountqueueservertypesByTypeLevel";
            string[] obj1031 = new string[] {XmlHelper.GetOuterXml(input_TypeLevel)};
            string result1031 = Exec(s1031, obj1031);
            return XmlHelper.FromOuterXml<System.Decimal>(result1031);
        }

        public System.Decimal CountqueueservertypesByTakeTicketTime(System.String input_TakeTicketTime)
        {
            string s1032 = "CountqueueservertypesByTakeTicketTime";
            string[] obj1032 = new string[] {XmlHelper.GetOuterXml(input_TakeTicketTime)};
            string result1032 = Exec(s1032, obj1032);
            return XmlHelper.FromOuterXml<System.Decimal>(result1032);
        }

        /// <summary>
        /// There are fourteen per-weekday morning and afternoon count methods. They differ only in
        /// operation name, and each takes an Int32 filter.
        /// </summary>
        public System.Decimal CountqueueservertypesByMonMorningCount(System.Int32 input_MonMorningCount)
        {
            string s1033 = "CountqueueservertypesByMonMorningCount";
            string[] obj1033 = new string[] {XmlHelper.GetOuterXml(input_MonMorningCount)};
            string result1033 = Exec(s1033, obj1033);
            return XmlHelper.FromOuterXml<System.Decimal>(result1033);
        }

        public System.Decimal CountqueueservertypesByMonAfternoonCount(System.Int32 input_MonAfternoonCount)
        {
            string s1034 = "CountqueueservertypesByMonAfternoonCount";
            string[] obj1034 = new string[] {XmlHelper.GetOuterXml(input_MonAfternoonCount)};
            string result1034 = Exec(s1034, obj1034);
            return XmlHelper.FromOuterXml<System.Decimal>(result1034);
        }

        public System.Decimal CountqueueservertypesByTueMorningCount(System.Int32 input_TueMorningCount)
        {
            string s1035 = "CountqueueservertypesByTueMorningCount";
            string[] obj1035 = new string[] {XmlHelper.GetOuterXml(input_TueMorningCount)};
            string result1035 = Exec(s1035, obj1035);
            return XmlHelper.FromOuterXml<System.Decimal>(result1035);
        }

        public System.Decimal CountqueueservertypesByTueAfternoonCount(System.Int32 input_TueAfternoonCount)
        {
            string s1036 = "CountqueueservertypesByTueAfternoonCount";
            string[] obj1036 = new string[] {XmlHelper.GetOuterXml(input_TueAfternoonCount)};
            string result1036 = Exec(s1036, obj1036);
            return XmlHelper.FromOuterXml<System.Decimal>(result1036);
        }

        public System.Decimal CountqueueservertypesByWedMorningCount(System.Int32 input_WedMorningCount)
        {
            string s1037 = "CountqueueservertypesByWedMorningCount";
            string[] obj1037 = new string[] {XmlHelper.GetOuterXml(input_WedMorningCount)};
            string result1037 = Exec(s1037, obj1037);
            return XmlHelper.FromOuterXml<System.Decimal>(result1037);
        }

        public System.Decimal CountqueueservertypesByWedAfternoonCount(System.Int32 input_WedAfternoonCount)
        {
            string s1038 = "CountqueueservertypesByWedAfternoonCount";
            string[] obj1038 = new string[] {XmlHelper.GetOuterXml(input_WedAfternoonCount)};
            string result1038 = Exec(s1038, obj1038);
            return XmlHelper.FromOuterXml<System.Decimal>(result1038);
        }

        public System.Decimal CountqueueservertypesByThuMorningCount(System.Int32 input_ThuMorningCount)
        {
            string s1039 = "CountqueueservertypesByThuMorningCount";
            string[] obj1039 = new string[] {XmlHelper.GetOuterXml(input_ThuMorningCount)};
            string result1039 = Exec(s1039, obj1039);
            return XmlHelper.FromOuterXml<System.Decimal>(result1039);
        }

        public System.Decimal CountqueueservertypesByThuAfternoonCount(System.Int32 input_ThuAfternoonCount)
        {
            string s1040 = "CountqueueservertypesByThuAfternoonCount";
            string[] obj1040 = new string[] {XmlHelper.GetOuterXml(input_ThuAfternoonCount)};
            string result1040 = Exec(s1040, obj1040);
            return XmlHelper.FromOuterXml<System.Decimal>(result1040);
        }

        public System.Decimal CountqueueservertypesByFriMorningCount(System.Int32 input_FriMorningCount)
        {
            string s1041 = "CountqueueservertypesByFriMorningCount";
            string[] obj1041 = new string[] {XmlHelper.GetOuterXml(input_FriMorningCount)};
            string result1041 = Exec(s1041, obj1041);
            return XmlHelper.FromOuterXml<System.Decimal>(result1041);
        }

        public System.Decimal CountqueueservertypesByFriAfternoonCount(System.Int32 input_FriAfternoonCount)
        {
            string s1042 = "CountqueueservertypesByFriAfternoonCount";
            string[] obj1042 = new string[] {XmlHelper.GetOuterXml(input_FriAfternoonCount)};
            string result1042 = Exec(s1042, obj1042);
            return XmlHelper.FromOuterXml<System.Decimal>(result1042);
        }

        public System.Decimal CountqueueservertypesBySatMorningCount(System.Int32 input_SatMorningCount)
        {
            string s1043 = "CountqueueservertypesBySatMorningCount";
            string[] obj1043 = new string[] {XmlHelper.GetOuterXml(input_SatMorningCount)};
            string result1043 = Exec(s1043, obj1043);
            return XmlHelper.FromOuterXml<System.Decimal>(result1043);
        }

        public System.Decimal CountqueueservertypesBySatAfternoonCount(System.Int32 input_SatAfternoonCount)
        {
            string s1044 = "CountqueueservertypesBySatAfternoonCount";
            string[] obj1044 = new string[] {XmlHelper.GetOuterXml(input_SatAfternoonCount)};
            string result1044 = Exec(s1044, obj1044);
            return XmlHelper.FromOuterXml<System.Decimal>(result1044);
        }

        public System.Decimal CountqueueservertypesBySunMorningCount(System.Int32 input_SunMorningCount)
        {
            string s1045 = "CountqueueservertypesBySunMorningCount";
            string[] obj1045 = new string[] {XmlHelper.GetOuterXml(input_SunMorningCount)};
            string result1045 = Exec(s1045, obj1045);
            return XmlHelper.FromOuterXml<System.Decimal>(result1045);
        }

        public System.Decimal CountqueueservertypesBySunAfternoonCount(System.Int32 input_SunAfternoonCount)
        {
            string s1046 = "CountqueueservertypesBySunAfternoonCount";
            string[] obj1046 = new string[] {XmlHelper.GetOuterXml(input_SunAfternoonCount)};
            string result1046 = Exec(s1046, obj1046);
            return XmlHelper.FromOuterXml<System.Decimal>(result1046);
        }

        /// <summary>
        /// The Is-prefixed filters are Byte, not bool, so a caller must pass the exact byte value
        /// stored by the service. Passing 1 and passing 0 are different queries.
        /// </summary>
        public System.Decimal CountqueueservertypesByIsPassword(System.Byte input_IsPassword)
        {
            string s1047 = "CountqueueservertypesByIsPassword";
            string[] obj1047 = new string[] {XmlHelper.GetOuterXml(input_IsPassword)};
            string result1047 = Exec(s1047, obj1047);
            return XmlHelper.FromOuterXml<System.Decimal>(result1047);
        }

        public System.Decimal CountqueueservertypesByIsID(System.Byte input_IsID)
        {
            string s1048 = "CountqueueservertypesByIsID";
            string[] obj1048 = new string[] {XmlHelper.GetOuterXml(input_IsID)};
            string result1048 = Exec(s1048, obj1048);
            return XmlHelper.FromOuterXml<System.Decimal>(result1048);
        }

        public System.Decimal CountqueueservertypesByIsIC(System.Byte input_IsIC)
        {
            string s1049 = "CountqueueservertypesByIsIC";
            string[] obj1049 = new string[] {XmlHelper.GetOuterXml(input_IsIC)};
            string result1049 = Exec(s1049, obj1049);
            return XmlHelper.FromOuterXml<System.Decimal>(result1049);
        }

        public System.Decimal CountqueueservertypesByIsCard(System.Byte input_IsCard)
        {
            string s1050 = "CountqueueservertypesByIsCard";
            string[] obj1050 = new string[] {XmlHelper.GetOuterXml(input_IsCard)};
            string result1050 = Exec(s1050, obj1050);
            return XmlHelper.FromOuterXml<System.Decimal>(result1050);
        }

        public System.Decimal CountqueueservertypesByIsTerminated(System.Byte input_IsTerminated)
        {
            string s1051 = "CountqueueservertypesByIsTerminated";
            string[] obj1051 = new string[] {XmlHelper.GetOuterXml(input_IsTerminated)};
            string result1051 = Exec(s1051, obj1051);
            return XmlHelper.FromOuterXml<System.Decimal>(result1051);
        }

        public System.Decimal CountqueueservertypesByAllowCallCount(System.Int32 input_AllowCallCount)
        {
            string s1052 = "CountqueueservertypesByAllowCallCount";
            string[] obj1052 = new string[] {XmlHelper.GetOuterXml(input_AllowCallCount)};
            string result1052 = Exec(s1052, obj1052);
            return XmlHelper.FromOuterXml<System.Decimal>(result1052);
        }

        public System.Decimal CountqueueservertypesByRecallCount(System.Int32 input_RecallCount)
        {
            string s1053 = "CountqueueservertypesByRecallCount";
            string[] obj1053 = new string[] {XmlHelper.GetOuterXml(input_RecallCount)};
            string result1053 = Exec(s1053, obj1053);
            return XmlHelper.FromOuterXml<System.Decimal>(result1053);
        }

        public System.Decimal CountqueueservertypesByRemark(System.String input_Remark)
        {
            string s1054 = "CountqueueservertypesByRemark";
            string[] obj1054 = new string[] {XmlHelper.GetOuterXml(input_Remark)};
            string result1054 = Exec(s1054, obj1054);
            return XmlHelper.FromOuterXml<System.Decimal>(result1054);
        }

        public System.Decimal CountqueueservertypesByPrintConfigId(System.String input_PrintConfigId)
        {
            string s1055 = "CountqueueservertypesByPrintConfigId";
            string[] obj1055 = new string[] {XmlHelper.GetOuterXml(input_PrintConfigId)};
            string result1055 = Exec(s1055, obj1055);
            return XmlHelper.FromOuterXml<System.Decimal>(result1055);
        }

        public System.Decimal CountqueueservertypesByC1(System.String input_C1)
        {
            string s1056 = "CountqueueservertypesByC1";
            string[] obj1056 = new string[] {XmlHelper.GetOuterXml(input_C1)};
            string result1056 = Exec(s1056, obj1056);
            return XmlHelper.FromOuterXml<System.Decimal>(result1056);
        }

        public System.Decimal CountqueueservertypesByC2(System.String input_C2)
        {
            string s1057 = "CountqueueservertypesByC2";
            string[] obj1057 = new string[] {XmlHelper.GetOuterXml(input_C2)};
            string result1057 = Exec(s1057, obj1057);
            return XmlHelper.FromOuterXml<System.Decimal>(result1057);
        }

        public System.Decimal CountqueueservertypesByC3(System.String input_C3)
        {
            string s1058 = "CountqueueservertypesByC3";
            string[] obj1058 = new string[] {XmlHelper.GetOuterXml(input_C3)};
            string result1058 = Exec(s1058, obj1058);
            return XmlHelper.FromOuterXml<System.Decimal>(result1058);
        }

        /// <summary>
        /// The N1 to N3 filters are Decimal, and their XML form carries the value's scale. Whether
        /// 1 and 1.0 match is decided by the service.
        /// </summary>
        public System.Decimal CountqueueservertypesByN1(System.Decimal input_N1)
        {
            string s1059 = "CountqueueservertypesByN1";
            string[] obj1059 = new string[] {XmlHelper.GetOuterXml(input_N1)};
            string result1059 = Exec(s1059, obj1059);
            return XmlHelper.FromOuterXml<System.Decimal>(result1059);
        }

        public System.Decimal CountqueueservertypesByN2(System.Decimal input_N2)
        {
            string s1060 = "CountqueueservertypesByN2";
            string[] obj1060 = new string[] {XmlHelper.GetOuterXml(input_N2)};
            string result1060 = Exec(s1060, obj1060);
            return XmlHelper.FromOuterXml<System.Decimal>(result1060);
        }

        public System.Decimal CountqueueservertypesByN3(System.Decimal input_N3)
        {
            string s1061 = "CountqueueservertypesByN3";
            string[] obj1061 = new string[] {XmlHelper.GetOuterXml(input_N3)};
            string result1061 = Exec(s1061, obj1061);
            return XmlHelper.FromOuterXml<System.Decimal>(result1061);
        }

        /// <summary>
        /// The T1 to T3 filters are DateTime serialized to XML. Kind and precision go along with
        /// the value, and any matching is done by the service.
        /// </summary>
        public System.Decimal CountqueueservertypesByT1(System.DateTime input_T1)
        {
            string s1062 = "CountqueueservertypesByT1";
            string[] obj1062 = new string[] {XmlHelper.GetOuterXml(input_T1)};
            string result1062 = Exec(s1062, obj1062);
            return XmlHelper.FromOuterXml<System.Decimal>(result1062);
        }

        public System.Decimal CountqueueservertypesByT2(System.DateTime input_T2)
        {
            string s1063 = "CountqueueservertypesByT2";
            string[] obj1063 = new string[] {XmlHelper.GetOuterXml(input_T2)};
            string result1063 = Exec(s1063, obj1063);
            return XmlHelper.FromOuterXml<System.Decimal>(result1063);
        }

        public System.Decimal CountqueueservertypesByT3(System.DateTime input_T3)
        {
            string s1064 = "CountqueueservertypesByT3";
            string[] obj1064 = new string[] {XmlHelper.GetOuterXml(input_T3)};
            string result1064 = Exec(s1064, obj1064);
            return XmlHelper.FromOuterXml<System.Decimal>(result1064);
        }

        public System.Decimal CountqueueservertypesByIsAutoYY(System.Byte input_IsAutoYY)
        {
            string s1065 = "CountqueueservertypesByIsAutoYY";
            string[] obj1065 = new string[] {XmlHelper.GetOuterXml(input_IsAutoYY)};
            string result1065 = Exec(s1065, obj1065);
            return XmlHelper.FromOuterXml<System.Decimal>(result1065);
        }

        public System.Decimal CountqueueservertypesByYYDay(System.Int32 input_YYDay)
        {
            string s1066 = "CountqueueservertypesByYYDay";
            string[] obj1066 = new string[] {XmlHelper.GetOuterXml(input_YYDay)};
            string result1066 = Exec(s1066, obj1066);
            return XmlHelper.FromOuterXml<System.Decimal>(result1066);
        }

        public System.Decimal CountqueueservertypesByIsbwUser(System.Byte input_IsbwUser)
        {
            string s1067 = "CountqueueservertypesByIsbwUser";
            string[] obj1067 = new string[] {XmlHelper.GetOuterXml(input_IsbwUser)};
            string result1067 = Exec(s1067, obj1067);
            return XmlHelper.FromOuterXml<System.Decimal>(result1067);
        }

        public System.Decimal CountqueueservertypesByAutoYYCount(System.Int32 input_AutoYYCount)
        {
            string s1068 = "CountqueueservertypesByAutoYYCount";
            string[] obj1068 = new string[] {XmlHelper.GetOuterXml(input_AutoYYCount)};
            string result1068 = Exec(s1068, obj1068);
            return XmlHelper.FromOuterXml<System.Decimal>(result1068);
        }

        public System.Decimal CountqueueservertypesByVoiceConfiguration(System.String input_VoiceConfiguration)
        {
            string s1069 = "CountqueueservertypesByVoiceConfiguration";
            string[] obj1069 = new string[] {XmlHelper.GetOuterXml(input_VoiceConfiguration)};
            string result1069 = Exec(s1069, obj1069);
            return XmlHelper.FromOuterXml<System.Decimal>(result1069);
        }

        /// <summary>
        /// With no arguments, this returns every queueservertype decoded into a List. The whole
        /// reply is read at once, with no paging on this side.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> Getqueueservertypes()
        {
            string s1070 = "Getqueueservertypes";
            string[] obj1070 = new string[] {};
            string result1070 = Exec(s1070, obj1070);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1070);
        }

        /// <summary>
        /// The GetqueueservertypesBy methods mirror the Count methods field for field. They return
        /// the matching rows as a List instead of a Decimal count.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByGroupID(System.String input_GroupID)
        {
            string s1071 = "GetqueueservertypesByGroupID";
            string[] obj1071 = new string[] {XmlHelper.GetOuterXml(input_GroupID)};
            string result1071 = Exec(s1071, obj1071);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1071);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByGroupName(System.String input_GroupName)
        {
            string s1072 = "GetqueueservertypesByGroupName";
            string[] obj1072 = new string[] {XmlHelper.GetOuterXml(input_GroupName)};
            string result1072 = Exec(s1072, obj1072);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1072);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByCallPrev(System.String input_CallPrev)
        {
            string s1073 = "GetqueueservertypesByCallPrev";
            string[] obj1073 = new string[] {XmlHelper.GetOuterXml(input_CallPrev)};
            string result1073 = Exec(s1073, obj1073);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1073);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByCallNumS(System.String input_CallNumS)
        {
            string s1074 = "GetqueueservertypesByCallNumS";
            string[] obj1074 = new string[] {XmlHelper.GetOuterXml(input_CallNumS)};
            string result1074 = Exec(s1074, obj1074);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1074);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByCallNumE(System.String input_CallNumE)
        {
            string s1075 = "GetqueueservertypesByCallNumE";
            string[] obj1075 = new string[] {XmlHelper.GetOuterXml(input_CallNumE)};
            string result1075 = Exec(s1075, obj1075);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1075);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYType(System.String input_YYType)
        {
            string s1076 = "GetqueueservertypesByYYType";
            string[] obj1076 = new string[] {XmlHelper.GetOuterXml(input_YYType)};
            string result1076 = Exec(s1076, obj1076);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1076);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYPrev(System.String input_YYPrev)
        {
            string s1077 = "GetqueueservertypesByYYPrev";
            string[] obj1077 = new string[] {XmlHelper.GetOuterXml(input_YYPrev)};
            string result1077 = Exec(s1077, obj1077);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1077);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYNumS(System.String input_YYNumS)
        {
            string s1078 = "GetqueueservertypesByYYNumS";
            string[] obj1078 = new string[] {XmlHelper.GetOuterXml(input_YYNumS)};
            string result1078 = Exec(s1078, obj1078);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1078);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByYYNumE(System.String input_YYNumE)
        {
            string s1079 = "GetqueueservertypesByYYNumE";
            string[] obj1079 = new string[] {XmlHelper.GetOuterXml(input_YYNumE)};
            string result1079 = Exec(s1079, obj1079);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1079);
        }

        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByPlayerID(System.String input_PlayerID)
        {
            string s1080 = "GetqueueservertypesByPlayerID";
            string[] obj1080 = new string[] {XmlHelper.GetOuterXml(input_PlayerID)};
            string result1080 = Exec(s1080, obj1080);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1080);
        }

        /// <summary>
        /// This list filter takes an Int32 value, matching the type of
        /// CountqueueservertypesByProcessTimeout.
        /// </summary>
        public System.Collections.Generic.List<Queue.Helper.queueservertype> GetqueueservertypesByProcessTimeout(System.Int32 input_ProcessTimeout)
        {
            string s1081 = "GetqueueservertypesByProcessTimeout";
            string[] obj1081 = new string[] {XmlHelper.GetOuterXml(input_ProcessTimeout)};
            string result1081 = Exec(s1081, obj1081);
            return XmlHelper.FromOuterXml<System.Collections.Generic.List<Queue.Helper.queueservertype>>(result1081);
        }
    }
}
