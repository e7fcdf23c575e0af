/*
 * Reads queueing, calling, display, media and time-slot settings by seven-digit parameter codes,
 * as text or integers, optionally for one department. Most getters are one-line wrappers: each
 * passes a fixed code and the caller's DepId to GetStrConfig or GetIntConfig. GetStrConfig loads
 * every row for the code through ConfigsDal, prefers the department's row, falls back to the row
 * with no department, and returns "-1" when neither exists. GetIntConfig converts that text with
 * Convert.ToInt32. No value is kept between calls, so every getter queries again. GetShiftNo
 * combines the slot getters to pick a starting number for the current time, and CallWord fills
 * placeholders in an announcement template.
 */
using System;
using System.Linq;
using NORTATRO.HWG.Model;
using System.Linq.Expressions;
using NORTATRO.HWG.Server.Common;

namespace NORTATRO.HWG.Server.Common
{
    /// <summary>
    /// Static members only and no fields, so the class holds no state. Codes sharing their first
    /// two digits sit in the same region, for example 1700001 to 1700020 for the time slots, which
    /// helps when locating a setting by its code.
    /// </summary>
    public class Config_Self
    {

        #region 获取公共参数
        /// <summary>
        /// 当前在线人数
        /// </summary>
        public static long OnlineCount()
        {
            try
            {
                // Passes an empty DepId, so only the department-less row for 0200004 is used. Its
                // text goes to DESEncrypt.Decrypt, and that call's result is returned; when no
                // such row exists, the literal "-1" is what Decrypt receives.
                return NORTATRO.HWG.Server.Common.DESEncrypt.Decrypt(GetStrConfig("0200004", ""));
            }
            catch (Exception ex)
            {
                // Rethrows whatever the lookup or Decrypt raised. The same catch-and-rethrow wraps
                // nearly every getter below, so a caller sees the original exception type from the
                // data layer or from Convert.
                throw ex;
            }

        }

        #endregion


        #region 获取签到生成队列号
        #region 生成队列号模式
        /// <summary>
        /// 签到生成队列号是否开启（0不开启 1开启）
        /// </summary>
        public static int CheckInGenerateQueueNo(string DepId)
        {
            try
            {
                // Goes through Config.GetIntConfig rather than this class's own GetIntConfig. For
                // 1100014, the department fallback and the result for a missing setting therefore
                // follow that class, not GetStrConfig below. The same holds for the next two
                // getters.
                return Config.GetIntConfig("1100014", DepId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 提前到设置签到顺位
        /// </summary>
        public static int ArriveEarlyCheckInGenerateQueueNo(string DepId)
        {
            try
            {
                // Also uses Config.GetIntConfig. Its summary matches CheckInAdvanceTime's, but the
                // two read different codes, 1100015 here and 1100003 there, so changing one
                // setting leaves the other untouched.
                return Config.GetIntConfig("1100015", DepId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 迟到到设置签到顺位
        /// </summary>
        public static int LateCheckInGenerateQueueNo(string DepId)
        {
            try
            {
                // Reads 1100016 via Config.GetIntConfig. It shares its summary with
                // CheckInLateTime, which reads 1100006 through this class's GetIntConfig instead.
                return Config.GetIntConfig("1100016", DepId);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 签到生成队列号时间
        /// </summary>
        public static int CheckInGenerateQueueNoTime(string DepId)
        {
            try
            {
                // Example for 1100002 with rows {department D: "10", no department: "5"}: DepId D
                // yields 10, and any other DepId or an empty one yields 5. With neither row
                // present, the result is -1.
                return GetIntConfig("1100002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        #region 适用规则
        #region 提前到规则
        /// <summary>
        /// 提前到设置签到顺位
        /// </summary>
        public static int CheckInAdvanceTime(string DepId)
        {
            try
            {
                // Parsed as an integer, so stored text with decimals or letters makes
                // Convert.ToInt32 throw FormatException, which reaches the caller through the
                // catch below.
                return GetIntConfig("1100003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 提前到说明
        /// </summary>
        public static int CheckInAdvanceDescription(string DepId)
        {
            try
            {
                // 1100004 goes through GetIntConfig, so its stored text must be numeric even
                // though the summary calls it a description. Non-numeric text raises
                // FormatException.
                return GetIntConfig("1100004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 提前到设置签到顺位跳至固定位置
        /// </summary>
        public static int CheckInAdvancJumpFixedPosition(string DepId)
        {
            try
            {
                // Integer from 1100005. A missing setting comes back as -1, which a caller using
                // the value as a position has to check before use.
                return GetIntConfig("1100005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion
        #region 迟到到规则
        /// <summary>
        /// 迟到到设置签到顺位
        /// </summary>
        public static int CheckInLateTime(string DepId)
        {
            try
            {
                // Late-arrival counterpart of CheckInAdvanceTime, reading 1100006 in place of
                // 1100003 with the same department-then-global fallback.
                return GetIntConfig("1100006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 迟到到说明
        /// </summary>
        public static int CheckInLateDescription(string DepId)
        {
            try
            {
                // Like its early-arrival twin at 1100004, 1100007 is parsed as an integer, so only
                // numeric text can be stored there.
                return GetIntConfig("1100007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 迟到到设置签到顺位跳至固定位置
        /// </summary>
        public static int CheckInLateJumpFixedPosition(string DepId)
        {
            try
            {
                // Integer from 1100008, mirroring 1100005 on the early-arrival side.
                return GetIntConfig("1100008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion


        #region 军属
        /// <summary>
        /// 是否启用号源分配
        /// </summary>
        public static int CheckInIsDistributionQueue(string DepId)
        {
            try
            {
                // Integer from 1100009, returned exactly as parsed with no range check, so any
                // stored number, not only 0 or 1, reaches the caller.
                return GetIntConfig("1100009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 军属号源分配间隔号
        /// </summary>
        public static int CheckInSoldier(string DepId)
        {
            try
            {
                // Reads 1100011, while CheckInSoldierInterual below reads 1100010. The codes do
                // not follow the order of the getters, so when moving a setting, edit the code
                // string rather than relying on position.
                return GetIntConfig("1100011", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///  军属在优质号源池的偏移量
        /// </summary>
        public static int CheckInSoldierInterual(string DepId)
        {
            try
            {

                // Integer from 1100010, one below the code read by CheckInSoldier.
                return GetIntConfig("1100010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 军属号源起始号
        /// </summary>
        public static int CheckInSoldierBeginNo(string DepId)
        {
            try
            {
                // Integer from 1100012. A department row for it overrides the global row, as for
                // every code read through GetIntConfig.
                return GetIntConfig("1100012", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #endregion


        #region 医生显示屏

        /// <summary>
        /// 医生显示屏刷新时间
        /// </summary>
        public static string IntervalForRefreshDoctorList(string DepId)
        {
            try
            {
                // Raw text for 0400001, not parsed. A caller using it as an interval converts it
                // itself and must handle the "-1" returned for a missing setting.
                return GetStrConfig("0400001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 脱名隐名模式
        /// </summary>
        public static string HideNameMode(string DepId)
        {
            try
            {
                // Text from 0400002. HideName reads 0700008 and IsHideName reads 1300005, so the
                // three name-hiding settings are stored and changed independently.
                return GetStrConfig("0400002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 显示医生类型
        /// </summary>
        public static string IsNormalRscTp(string DepId)
        {
            try
            {
                // Left unparsed: the caller receives the stored text for 0400003 exactly as held
                // in the chosen row, or "-1".
                return GetStrConfig("0400003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 指定医生类型
        /// </summary>
        public static string RsrctypeIDValue(string DepId)
        {
            try
            {
                // Returned as stored, so a chosen row whose DefaultValue is null gives the caller
                // null rather than "-1".
                return GetStrConfig("0400004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 医生显示屏队列模式
        /// </summary>
        public static string ScreenQueueNoMode(string DepId)
        {
            try
            {
                return GetStrConfig("0400005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 急诊跳号
        /// <summary>
        /// 急诊跳号模式
        /// </summary>
        public static string UrgentJumpMode(string DepId)
        {
            try
            {
                // Urgent-jump settings in this region are returned as text, whereas the matching
                // pass-jump settings under 08xxxxx are integers. Callers of the two sets therefore
                // convert differently.
                return GetStrConfig("0500001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 急诊跳号固定位置
        /// </summary>
        public static string UrgentJumpFixedPosition(string DepId)
        {
            try
            {
                // Text for 0500002. A caller needing a position parses it, and "-1" means neither
                // a department nor a global row exists.
                return GetStrConfig("0500002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 急诊跳号起始间隔
        /// </summary>
        public static string UrgentJumpBeginNo(string DepId)
        {
            try
            {
                return GetStrConfig("0500003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 急诊跳号间隔顺序
        /// </summary>
        public static string UrgentJumpIntervalNo(string DepId)
        {
            try
            {
                return GetStrConfig("0500004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号跳跳号模式
        /// </summary>
        public static string PassJumpMode(string DepId)
        {
            try
            {
                // Reads 0500009, while AgainJumpMode reads 0800001 under the same summary. They
                // are separate settings and can hold different values.
                return GetStrConfig("0500009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 转诊跳号模式
        /// </summary>
        public static string ReferralJumpMode(string DepId)
        {
            try
            {
                return GetStrConfig("0500010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 转诊是否需要二次签到
        /// </summary>
        public static string ReferralJumpIsCheckIn(string DepId)
        {
            try
            {
                // 0500011 comes back as text, while its treatment-room counterpart
                // TransferTreatmentJumpIsCheckIn reads 1000005 as an integer.
                return GetStrConfig("0500011", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 叫号参数

        /// <summary>
        /// 是否启用多线程发送呼叫
        /// </summary>
        public static string UseThreadSendCall(string DepId)
        {
            try
            {
                // Every calling-parameter getter in this region returns the stored text untouched.
                // Yes/no settings like this one are not turned into bool, so "0", "1" and "-1" all
                // arrive as strings.
                return GetStrConfig("0700002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 表单是否自动隐藏
        /// </summary>
        public static string DoctorFormAutoHide(string DepId)
        {
            try
            {
                return GetStrConfig("0700003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 队列刷新间隔
        /// </summary>
        public static string RefreshQueueAtInterval(string DepId)
        {
            try
            {
                // 0700004 and the next getter's 0700005 are two separate intervals; neither is
                // converted to a number or a TimeSpan here.
                return GetStrConfig("0700004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 节点信息刷新间隔
        /// </summary>
        public static string UpdateQueueAtInterval(string DepId)
        {
            try
            {
                return GetStrConfig("0700005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否开启语音提醒
        /// </summary>
        public static string IsCall(string DepId)
        {
            try
            {
                return GetStrConfig("0700007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 患者姓名是否脱名
        /// </summary>
        public static string HideName(string DepId)
        {
            try
            {
                return GetStrConfig("0700008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 呼叫次数
        /// </summary>
        public static string CallCount(string DepId)
        {
            try
            {
                // The call count is returned as text from 0700009. ComprehensiveCallCount and
                // RoomCallCount read their own integer codes, 1400002 and 1500002.
                return GetStrConfig("0700009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否提示下一位
        /// </summary>
        public static string CallWithNext(string DepId)
        {
            try
            {
                return GetStrConfig("0700010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否预呼叫
        /// </summary>
        public static string PreCall(string DepId)
        {
            try
            {
                // 0700011 holds only the switch; the pre-call template text is read separately by
                // PreCallWord from 1300004.
                return GetStrConfig("0700011", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 过号重排

        /// <summary>
        /// 宽限重排次数
        /// </summary>
        public static int ForgivePassTimes(string DepId)
        {
            try
            {
                // Integer from 0600001. The four re-queue positions that follow use consecutive
                // codes 0600002 to 0600005, one for each pass count.
                return GetIntConfig("0600001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第一次过号重排顺位
        /// </summary>
        public static int FirstPassBackNo(string DepId)
        {
            try
            {
                return GetIntConfig("0600002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第二次过号重排顺位
        /// </summary>
        public static int SecondPassBackNo(string DepId)
        {
            try
            {
                return GetIntConfig("0600003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第三次过号重排顺位
        /// </summary>
        public static int ThirdPassBackNo(string DepId)
        {
            try
            {
                return GetIntConfig("0600004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第四次次过号重排顺位
        /// </summary>
        public static int FourthPassBackNo(string DepId)
        {
            try
            {
                // Last of the four positions, at 0600005; no getter in this class reads a position
                // for a fifth pass.
                return GetIntConfig("0600005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 过号跳号
        /// <summary>
        /// 过号跳跳号模式
        /// </summary>
        public static string AgainJumpMode(string DepId)
        {
            try
            {
                // Only the mode is text in this region; the fixed position, start, interval and
                // minute settings are all parsed as integers.
                return GetStrConfig("0800001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号跳号固定位置
        /// </summary>
        public static int AgainJumpFixedPosition(string DepId)
        {
            try
            {
                return GetIntConfig("0800002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号跳号起始间隔
        /// </summary>
        public static int AgainJumpBeginNo(string DepId)
        {
            try
            {
                return GetIntConfig("0800003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号跳号间隔顺序
        /// </summary>
        public static int AgainJumpIntervalNo(string DepId)
        {
            try
            {
                return GetIntConfig("0800004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号是否检查间隔时间
        /// </summary>
        public static int AgainJumpIsCheckByMint(string DepId)
        {
            try
            {
                // Integer switch from 0800005. AgainJumpmint reads the minute count it goes with,
                // from 0800006.
                return GetIntConfig("0800005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号间隔时间分钟
        /// </summary>
        public static int AgainJumpmint(string DepId)
        {
            try
            {
                // A missing setting gives -1 minutes, not 0, so a caller comparing elapsed minutes
                // against it needs to handle that case.
                return GetIntConfig("0800006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 过号返回跳号
        /// <summary>
        /// 过号返回跳跳号模式
        /// </summary>
        public static string PassReturnJumpMode(string DepId)
        {
            try
            {
                // Follows the 08xxxxx layout: mode as text at 0900001, then fixed position, start
                // and interval as integers at 0900002 to 0900004.
                return GetStrConfig("0900001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号返回跳号固定位置
        /// </summary>
        public static int PassReturnJumpFixedPosition(string DepId)
        {
            try
            {
                return GetIntConfig("0900002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号返回跳号起始间隔
        /// </summary>
        public static int PassReturnJumpBeginNo(string DepId)
        {
            try
            {
                return GetIntConfig("0900003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号返回跳号间隔顺序
        /// </summary>
        public static int PassReturnJumpIntervalNo(string DepId)
        {
            try
            {
                return GetIntConfig("0900004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 治疗室互转跳号
        /// <summary>
        /// 治疗室互转跳号模式
        /// </summary>
        public static string TransferTreatmentJumpMode(string DepId)
        {
            try
            {
                // Mode as text at 1000001. This region adds a fifth code, 1000005, for the second
                // check-in switch, read as an integer.
                return GetStrConfig("1000001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 治疗室互转跳号固定位置
        /// </summary>
        public static int TransferTreatmentJumpFixedPosition(string DepId)
        {
            try
            {
                return GetIntConfig("1000002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 治疗室互转跳号起始间隔
        /// </summary>
        public static int TransferTreatmentJumpBeginNo(string DepId)
        {
            try
            {
                return GetIntConfig("1000003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 治疗室互转跳号间隔顺序
        /// </summary>
        public static int TransferTreatmentJumpIntervalNo(string DepId)
        {
            try
            {
                return GetIntConfig("1000004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 治疗室互转跳号是否二次签到
        /// </summary>
        public static int TransferTreatmentJumpIsCheckIn(string DepId)
        {
            try
            {
                return GetIntConfig("1000005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 绿色通道跳号
        /// <summary>
        /// 绿色通道跳号固定位置
        /// </summary>
        public static int GreenChannelJumpFixedPosition(string DepId)
        {
            try
            {
                // The five fixed-position getters in the 12xxxxx regions read only the even codes
                // 1200002, 1200004, 1200006, 1200008 and 1200010.
                return GetIntConfig("1200002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 急救跳号
        /// <summary>
        /// 急救跳号固定位置
        /// </summary>
        public static int EmergencyJumpFixedPosition(string DepId)
        {
            try
            {
                return GetIntConfig("1200004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 老人跳号
        /// <summary>
        /// 老人跳号固定位置
        /// </summary>
        public static int OldManJumpFixedPosition(string DepId)
        {
            try
            {
                return GetIntConfig("1200006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 军属跳号
        /// <summary>
        /// 军属跳号固定位置
        /// </summary>
        public static int SoldierJumpFixedPosition(string DepId)
        {
            try
            {
                return GetIntConfig("1200008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 憋尿跳号
        /// <summary>
        /// 憋尿跳号固定位置
        /// </summary>
        public static int FullBladderJumpFixedPosition(string DepId)
        {
            try
            {
                return GetIntConfig("1200010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 语音播报及队列模块
        /// <summary>
        /// 播报式样
        /// </summary>
        public static string CallWord(string word, string patiName, string roomName, string docName)
        {
            try
            {
                // Replacements run in order {1}, {2}, {3} on the already-updated text, so a
                // patient name containing "{2}" is itself replaced by the room name. With word
                // "{1} to room {2}", patiName "P" and roomName "5", the result is "P to room 5". A
                // null word throws NullReferenceException. A null name removes its placeholder,
                // because String.Replace treats a null replacement as removal.
                word = word.Replace("{1}", patiName);
                word = word.Replace("{2}", roomName);
                word = word.Replace("{3}", docName);
                return word;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 门诊呼叫式样
        /// </summary>
        public static string OutpatientCallWord(string DepId)
        {
            try
            {
                // A template from 1300001 can be passed to CallWord. A missing setting yields the
                // literal "-1", which CallWord returns unchanged because it contains no
                // placeholder.
                return GetStrConfig("1300001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 诊室呼叫式样
        /// </summary>
        public static string TechnicalCallWord(string DepId)
        {
            try
            {
                return GetStrConfig("1300002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 药房呼叫式样
        /// </summary>
        public static string PharmacyCallWord(string DepId)
        {
            try
            {
                return GetStrConfig("1300003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 预叫式样
        /// </summary>
        public static string PreCallWord(string DepId)
        {
            try
            {
                return GetStrConfig("1300004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 请下一位提醒
        /// </summary>
        public static string RemindCallWord(string DepId)
        {
            try
            {
                // The reminder text lives at 1300007, while the switch that enables it, read by
                // IsRemindNext, lives at 1300006.
                return GetStrConfig("1300007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否隐名式样
        /// </summary>
        public static int IsHideName(string DepId)
        {
            try
            {
                // Stored values 2 and 3 are folded onto 0 and 1, so stored 0 to 3 reach the caller
                // as 0, 1, 0, 1. Any other number, including -1 for a missing setting, passes
                // through unchanged.
                var HideName = GetIntConfig("1300005", DepId);
                if (HideName == 2)
                {
                    return 0;
                }
                else if (HideName == 3)
                {
                    return 1;
                }
                else
                {
                    return HideName;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否请下一位提醒
        /// </summary>
        public static int IsRemindNext(string DepId)
        {
            try
            {
                return GetIntConfig("1300006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 综合屏 浏览器屏
        /// <summary>
        /// 是否医生呼叫
        /// </summary>
        public static int IsComprehensiveCall(string DepId)
        {
            try
            {
                // The comprehensive-screen region 14xxxxx and the room-screen region 15xxxxx share
                // one four-code layout: call switch, call count, pre-call switch and pre-call
                // count, all integers.
                return GetIntConfig("1400001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 医生叫号次数
        /// </summary>
        public static int ComprehensiveCallCount(string DepId)
        {
            try
            {
                return GetIntConfig("1400002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否开启预叫
        /// </summary>
        public static int IsComprehensivePreCall(string DepId)
        {
            try
            {
                return GetIntConfig("1400003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 预叫次数
        /// </summary>
        public static int ComprehensivePreCallCount(string DepId)
        {
            try
            {
                return GetIntConfig("1400004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 诊室屏
        /// <summary>
        /// 是否医生呼叫
        /// </summary>
        public static int IsRoomCall(string DepId)
        {
            try
            {
                // Room-screen counterpart of IsComprehensiveCall, reading 1500001 in place of
                // 1400001.
                return GetIntConfig("1500001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 医生叫号次数
        /// </summary>
        public static int RoomCallCount(string DepId)
        {
            try
            {
                return GetIntConfig("1500002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 是否开启预叫
        /// </summary>
        public static int IsRoomPreCall(string DepId)
        {
            try
            {
                return GetIntConfig("1500003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 预叫次数
        /// </summary>
        public static int RoomPreCallCount(string DepId)
        {
            try
            {
                return GetIntConfig("1500004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 多媒体
        /// <summary>
        /// 多媒体服务器URL
        /// </summary>
        public static string MediaServiceURL(string DepId)
        {
            try
            {
                // Returned as text. With no row, the caller gets "-1", which is not a URL, so it
                // has to be checked before building a request.
                return GetStrConfig("0100001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 图片服务器URL
        /// </summary>
        public static string ImageServerURL(string DepId)
        {
            try
            {
                return GetStrConfig("0100002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 其他
        #region 病人状态
        /// <summary>
        /// 呼叫后是否修改病人状态为就诊完成
        /// </summary>
        public static int IsCallToTreatmentEnd(string DepId)
        {
            try
            {
                // Integer switch from 1600001. IsTreatmentEndToCall reads the reverse status
                // change from 1600002, and nothing here checks the two against each other.
                return GetIntConfig("1600001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 就诊完成后是否修改病人状态为呼叫中
        /// </summary>
        public static int IsTreatmentEndToCall(string DepId)
        {
            try
            {
                return GetIntConfig("1600002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 过号是否修改病人状态为过号（修改为呼叫中的话默认不修改）
        /// </summary>
        public static int IsPassToCall(string DepId)
        {
            try
            {
                return GetIntConfig("1600003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 病人状态就诊完成时是否呼叫
        /// </summary>
        public static int IsCallToPreCall(string DepId)
        {
            try
            {
                return GetIntConfig("1600004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 预叫模式
        /// </summary>
        public static int PreCallModel(string DepId)
        {
            try
            {
                return GetIntConfig("1600005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 默认预叫二级页面数量
        /// </summary>
        public static int PreCallCount(string DepId)
        {
            try
            {
                return GetIntConfig("1600006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 呼叫点击间隔
        /// </summary>
        public static int CallClickTimes(string DepId)
        {
            try
            {
                return GetIntConfig("1600007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 分时段显示
        /// <summary>
        /// 是否启用分时段显示
        /// </summary>
        public static int GetIsEnabledShift(string DepId)
        {
            try
            {
                // Integer from 1700001. GetShiftNo never reads this switch; it relies only on the
                // slot count from GetShiftCount.
                return GetIntConfig("1700001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 分时显示段数
        /// </summary>
        public static int GetShiftCount(string DepId)
        {
            try
            {
                // GetShiftNo calls this with an empty DepId only when the current time lies inside
                // the slot being tested, because && short-circuits. A value of 0 or -1 makes every
                // slot ineligible, and GetShiftNo then returns "-1".
                return GetIntConfig("1700002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第一时段开始时间
        /// </summary>
        public static string GetFirstShiftStartTime(string DepId)
        {
            try
            {
                // Returned as text, but GetShiftNo parses it with Convert.ToDateTime, so it must
                // be a time or date-time string the current culture accepts, for example "08:00".
                return GetStrConfig("1700003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第一时段结束时间
        /// </summary>
        public static string GetFirstShiftEndTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第一时段起始
        /// </summary>
        public static string GetFirstShiftNo(string DepId)
        {
            try
            {
                // Slot starting numbers are returned as text, and GetShiftNo hands them back
                // unparsed.
                return GetStrConfig("1700005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第二时段开始时间
        /// </summary>
        public static string GetSecondShiftStartTime(string DepId)
        {
            try
            {
                // Each slot k uses three consecutive codes starting at 1700003 + 3 × (k − 1):
                // start, end, then starting number. For slot 2 that gives 1700006, 1700007 and
                // 1700008, and for slot 6 it gives 1700018 to 1700020.
                return GetStrConfig("1700006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第二时段结束时间
        /// </summary>
        public static string GetSecondShiftEndTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 第二时段起始号
        /// </summary>
        public static string GetSecondShiftNo(string DepId)
        {
            try
            {
                return GetStrConfig("1700008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第三时段开始时间
        /// </summary>
        public static string GetThirdShiftStartTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第三时段结束时间
        /// </summary>
        public static string GetThirdShiftEndTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第三时段起始号
        /// </summary>
        public static string GetThirdShiftNo(string DepId)
        {
            try
            {
                return GetStrConfig("1700011", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第四时段开始时间
        /// </summary>
        public static string GetFourthShiftStartTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700012", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第四时段结束时间
        /// </summary>
        public static string GetFourthShiftEndTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700013", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第四时段起始号
        /// </summary>
        public static string GetFourthShiftNo(string DepId)
        {
            try
            {
                return GetStrConfig("1700014", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第五时段开始时间
        /// </summary>
        public static string GetFifthShiftStartTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700015", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第五时段结束时间
        /// </summary>
        public static string GetFifthShiftEndTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700016", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第五时段起始
        /// </summary>
        public static string GetFifthShiftNo(string DepId)
        {
            try
            {
                return GetStrConfig("1700017", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第六时段开始时间
        /// </summary>
        public static string GetSixthShiftStartTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700018", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第六时段结束时间
        /// </summary>
        public static string GetSixthShiftEndTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700019", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 第六时段起始号
        /// </summary>
        public static string GetSixthShiftNo(string DepId)
        {
            try
            {
                return GetStrConfig("1700020", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 单独方法 返回当前所在时段要分配的起始号，
        /// 当前时间不在任何已设置的时段内返回-1
        /// </summary>
        public static string GetShiftNo()
        {
            try
            {
                // The next line formats the current time with the short time pattern "t" and
                // parses it back. This keeps today's date with hours and minutes and drops
                // seconds, so 14:30:45 becomes today at 14:30 before any comparison.
                string ShiftNo = null;
                //获取当前时间
                DateTime now = Convert.ToDateTime(DateTime.Now.ToString("t"));
                // Slot 1's bounds are loaded before the loop, and each failing pass loads the next
                // slot's, so on pass i the two variables describe slot i + 1. Time-only strings
                // parse to today's date, so a slot crossing midnight, such as 22:00 to 02:00, has
                // its end before its start and never matches.
                var StartTime = Convert.ToDateTime(GetFirstShiftStartTime(""));
                var EndTime = Convert.ToDateTime(GetFirstShiftEndTime(""));
                // Worked case with GetShiftCount 2, slot 1 at 08:00–12:00 and slot 2 at
                // 13:00–17:00. At 14:30, pass 0 fails, slot 2 is loaded, and pass 1 matches and
                // returns GetSecondShiftNo. At 12:30, assuming the later slots do not cover it,
                // every pass fails and pass 5 sets "-1".
                for (int i = 0; i < 6; i++)
                {
                    //属于第几时间段
                    if ((StartTime <= now) && (now < EndTime) && GetShiftCount("") >= i + 1)
                    {
                        // The start is inclusive and the end exclusive, so a slot running
                        // 08:00–12:00 matches at 08:00 but not at 12:00. A slot is eligible only
                        // when its zero-based index is below GetShiftCount, so with a count of 2 slots
                        // three to six are never chosen even if they contain the current time.
                        switch (i)
                        {
                            case 0:
                                ShiftNo = GetFirstShiftNo("");
                                break;
                            case 1:
                                ShiftNo = GetSecondShiftNo("");
                                break;
                            case 2:
                                ShiftNo = GetThirdShiftNo("");
                                break;
                            case 3:
                                ShiftNo = GetFourthShiftNo("");
                                break;
                            case 4:
                                ShiftNo = GetFifthShiftNo("");
                                break;
                            case 5:
                                ShiftNo = GetSixthShiftNo("");
                                break;
                            default:
                                break;
                        }
                        // Leaves the loop as soon as a slot is chosen, so when slots overlap the
                        // lower-numbered one wins.
                        break;
                    }
                    else
                    {
                        // The next slot's bounds are loaded whether or not that slot falls within
                        // GetShiftCount. All later start and end strings must therefore parse once
                        // the current time misses the earlier slots; otherwise Convert.ToDateTime
                        // throws and the catch rethrows.
                        switch (i)
                        {
                            case 0:
                                StartTime = Convert.ToDateTime(GetSecondShiftStartTime(""));
                                EndTime = Convert.ToDateTime(GetSecondShiftEndTime(""));
                                break;
                            case 1:
                                StartTime = Convert.ToDateTime(GetThirdShiftStartTime(""));
                                EndTime = Convert.ToDateTime(GetThirdShiftEndTime(""));
                                break;
                            case 2:
                                StartTime = Convert.ToDateTime(GetFourthShiftStartTime(""));
                                EndTime = Convert.ToDateTime(GetFourthShiftEndTime(""));
                                break;
                            case 3:
                                StartTime = Convert.ToDateTime(GetFifthShiftStartTime(""));
                                EndTime = Convert.ToDateTime(GetFifthShiftEndTime(""));
                                break;
                            case 4:
                                StartTime = Convert.ToDateTime(GetSixthShiftStartTime(""));
                                EndTime = Convert.ToDateTime(GetSixthShiftEndTime(""));
                                break;
                            case 5:
                                // Reached only after slot 6 also fails, meaning no eligible slot
                                // covers the current time.
                                ShiftNo = "-1";
                                break;
                            default:
                                break;
                        }

                    }
                }
                // Holds the chosen slot's starting-number text or "-1". It is null only when the
                // chosen row's stored value is itself null.
                return ShiftNo;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        #endregion



        #endregion

        #region 公共方法

        /// <summary>
        /// 获取配置类型为int配置 配置值
        /// </summary>
        public static int GetIntConfig(string ParamCode, string depId)
        {
            // Convert.ToInt32 on the text from GetStrConfig: "-1" for a missing setting becomes
            // -1, and a null stored value becomes 0. Surrounding spaces are accepted. Text such as
            // "1.5" or "abc" throws FormatException, and numbers outside the int range throw
            // OverflowException.
            return Convert.ToInt32(GetStrConfig(ParamCode, depId));
        }



        /// <summary>
        /// 获取参数配置
        /// </summary>
        /// <param name="ParamCode">参数代码</param>
        /// <returns>参数代码不存在的话，返回-1</returns>
        public static string GetStrConfig(string ParamCode, string depId)
        {

            string ConfigValue = string.Empty;
            // A new ConfigsDal is created on every call. GetConfigByParamCode is given only the
            // code, so choosing between department and global rows happens in the steps below.
            var configDal = new ConfigsDal();
            var ConfigByList = configDal.GetConfigByParamCode(ParamCode);
            // With no row at all for the code, "-1" is returned before any department logic runs.
            if (ConfigByList.Count() == 0)
            {
                return "-1";
            }
            Configs ConfigByModel = null;
            // A non-empty depId first looks for an exact DepartmentID match; a null or empty depId
            // goes straight to the global row.
            if (!string.IsNullOrEmpty(depId))
            {
                // Matching uses case-sensitive string equality. If several rows share the
                // department, only the first in the order returned by the data layer is used.
                var ConfigList = ConfigByList.Where(a => a.DepartmentID == depId).ToList();
                if (ConfigList.Count() == 0)
                {
                    // Falls back to the global row, whose DepartmentID is null or empty. With rows
                    // {A: "5", global: "3"}, depId "B" gets "3"; without the global row, it gets
                    // "-1".
                    ConfigByModel = ConfigByList.Where(a => string.IsNullOrEmpty(a.DepartmentID)).FirstOrDefault();

                }
                else
                {
                    ConfigByModel = ConfigList[0];
                }
            }
            else
            {
                ConfigByModel = ConfigByList.Where(a => string.IsNullOrEmpty(a.DepartmentID)).FirstOrDefault();
            }

            // ConfigByModel is null when no department row matched and no global row exists.
            if (null != ConfigByModel)
            {
                // DefaultValue is returned as stored, which may be null or empty; only the absence
                // of a usable row maps to "-1".
                ConfigValue = ConfigByModel.DefaultValue;
            }
            else
            {
                ConfigValue = "-1";
            }
            return ConfigValue;
        }
        #endregion

    }

}
