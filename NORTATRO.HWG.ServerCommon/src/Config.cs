/*
 * Reads settings keyed by string parameter codes, optionally per department, and returns them to
 * callers as ints, bools or strings. Each setting getter ends in GetStrConfig, which fetches the
 * code's rows through ConfigsDal, prefers a row for the given department, falls back to the row
 * with no department, and returns ParamValue when StopFlag is 0 or DefaultValue otherwise.
 * GetIntConfig converts that text, and the bool getters compare the integer with 1. A code with no
 * rows yields "-1". Nothing is cached, so every call queries again; GetShiftNo chains many getters
 * to find the current shift number, and CallWord fills a call template.
 */
using System;
using System.Linq;

namespace NORTATRO.HWG.Server.Common
{
    /// <summary>
    /// Every member is static, and none keeps a result, so a changed row is seen on the next call.
    /// </summary>
    public class Config
    {

        #region static readonly Value
        /// <summary>
        /// Department-scoped text: a row for DepId wins, otherwise the shared row is used. A code
        /// with no rows comes back as the text "-1", not null.
        /// </summary>
        public static string MediaServiceURL(string DepId)
        {
            try
            {
                return GetStrConfig("0100001",DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// An empty department id sends GetStrConfig straight to the shared row. Only a resolved 1
        /// gives true, so 0 and the -1 for a missing code both read as false.
        /// </summary>
        public static bool IsShowWechatHttp()
        {
            try
            {
                return GetIntConfig("0100007","") == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shared-row text returned as stored, with no URL format check.
        /// </summary>
        public static string WechatHttpURL()
        {
            try
            {
                return GetStrConfig("0100008","");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same department-then-shared resolution as MediaServiceURL, but reads its own
        /// code.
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

        /// <summary>
        /// Passes null rather than ""; string.IsNullOrEmpty treats both alike, so this still reads
        /// the shared row. A stored value that is not an integer makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public static int LogInfoTableCreateType()
        {
            try
            {
                return GetIntConfig("0100003", null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// HIS接口调用显示类型：1为按注册日期排序，0为正常业态
        /// </summary>
        /// <returns></returns>
        public static bool RegDateOrderBy()
        {
            try
            {
                // Compares with 1, so 0, the -1 for a missing code and any other integer all
                // select the non-1 behaviour.
                return GetIntConfig("0100004", null) == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string NetMQTcpIp()
        {
            try
            {
                // Shared-row text; no address format check is made here.
                return GetStrConfig("0100009", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int NetMQTcpPort()
        {
            try
            {
                // Converts the text here instead of through GetIntConfig, with the same result:
                // "6000" gives 6000, a missing code gives -1, and non-numeric text throws
                // FormatException.
                return Convert.ToInt32(GetStrConfig("0100010", ""));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 启用网络叫号模式：1为开启，0为不开启
        /// </summary>
        /// <returns></returns>
        public static bool NewCallMechanism()
        {
            try
            {
                // Shared setting read with a null department; true only for a resolved 1.
                return GetIntConfig("0100011", null) == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static long OnlineCount()
        {
            try
            {
                // The stored text goes to DESEncrypt.Decrypt, whose result becomes the count. A
                // missing code sends the text "-1" into Decrypt.
                return DESEncrypt.Decrypt(GetStrConfig("0200004", ""));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int IsSexDiscrimination(string DepId)
        {
            try
            {
                // Returned as the raw integer, so callers decide which values mean on; -1 means
                // the code has no rows.
                return GetIntConfig("0200007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string LoginDoctorFrm(string DepId)
        {
            try
            {
                // Maps 1 to 6 each to one client form type name. Any other value, including 0 and
                // the -1 for a missing code, falls back to the same name as 1. Example: a
                // department row holding 3 returns the frmDoctor_Clinic_Mini name.
                int type = GetIntConfig("0200009", DepId);
                if (type == 1)
                {
                    return "NORTATRO.HWG.Client.Business.frmDoctor_Outpatient";
                }
                else if (type == 2)
                {
                    return "NORTATRO.HWG.Client.Business.DoctorFrm.frmDoctor_New";
                }
                else if (type == 3)
                {
                    return "NORTATRO.HWG.Client.Business.DoctorFrm.frmDoctor_Clinic_Mini";
                }
                else if (type == 4)
                {
                    return "NORTATRO.HWG.Client.Business.DoctorFrm.frmDoctor_MedicalTechnology";
                }
                else if (type == 5)
                {
                    return "NORTATRO.HWG.Client.Business.DoctorFrm.frmDoctor_BingCall";
                }
                else if (type == 6)
                {
                    return "NORTATRO.HWG.Client.Business.DoctorFrm.frmDoctor_MedicalTechnologyCC";
                }
                else return "NORTATRO.HWG.Client.Business.frmDoctor_Outpatient";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否开启医生分流
        /// </summary>
        /// <returns></returns>
        public static int IsOpenDoctorDistribution(string DepId)
        {
            try
            {
                // Department row first, then the shared row; the integer is returned unchecked.
                return GetIntConfig("0200019", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到功能
        ///  （0：不启用【在以上的配置之前新增一个配置】；1：原号；2：新号）
        /// </summary>
        /// <returns></returns>
        public static int CheckInGenerateQueueNo(string DepId)
        {
            try
            {
                // No range check is made, so values outside those listed reach callers unchanged,
                // and a missing code arrives as -1.
                return GetIntConfig("1100014", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 早到过号签到创建号码
        /// 0：原号；1：新号；2：根据时间算前后位置
        /// </summary>
        /// <returns></returns>
        public static int ArriveEarlyCheckInGenerateQueueNo(string DepId)
        {
            try
            {
                // Resolved per department with shared fallback, with no check that the value is 0,
                // 1 or 2.
                return GetIntConfig("1100015", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 迟到签到创建号码
        /// 0：原号；1：新号
        /// </summary>
        /// <returns></returns>
        public static int LateCheckInGenerateQueueNo(string DepId)
        {
            try
            {
                // Same resolution as the other check-in getters; a stopped setting returns its
                // DefaultValue as an integer.
                return GetIntConfig("1100016", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到根据时间创建号码固定位置
        /// </summary>
        /// <returns></returns>
        public static int CheckInGenerateQueueNoTime(string DepId)
        {
            try
            {
                // Integer position read per department; this getter applies no bounds.
                return GetIntConfig("1100002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到超前时间提醒
        /// </summary>
        /// <returns></returns>
        public static int CheckInAdvanceTime(string DepId)
        {
            try
            {
                // Per-department integer; an empty DepId reads only the shared row.
                return GetIntConfig("1100003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到超前时间描述（超前时间提醒不做时候使用）
        /// </summary>
        /// <returns></returns>
        public static int CheckInAdvanceDescription(string DepId)
        {
            try
            {
                // Returned as an integer even though it is described as a description, so the
                // stored value must parse as Int32.
                return GetIntConfig("1100004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到超前插到固定位置
        /// </summary>
        /// <returns></returns>
        public static int CheckInAdvancJumpFixedPosition(string DepId)
        {
            try
            {
                // Per-department fixed position; an empty or null DepId reads the shared row.
                return GetIntConfig("1100005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到过号时间提醒
        /// </summary>
        /// <returns></returns>
        public static int CheckInLateTime(string DepId)
        {
            try
            {
                // Integer read per department, with shared fallback when the department has no
                // row.
                return GetIntConfig("1100006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到过号时间描述（过号时间提醒不做时候使用）
        /// </summary>
        /// <returns></returns>
        public static int CheckInLateDescription(string DepId)
        {
            try
            {
                // Like CheckInAdvanceDescription, the stored text must be an integer or
                // FormatException is thrown.
                return GetIntConfig("1100007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到过号插到固定位置
        /// </summary>
        /// <returns></returns>
        public static int CheckInLateJumpFixedPosition(string DepId)
        {
            try
            {
                // Per-department position, returned unchecked.
                return GetIntConfig("1100008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机签到是否启用签到人员分流
        /// </summary>
        /// <returns></returns>
        public static int CheckInIsDistributionQueue(string DepId)
        {
            try
            {
                // Raw integer flag; -1 comes back when the code has no rows.
                return GetIntConfig("1100009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否启用1+N模式
        /// </summary>
        /// <returns></returns>
        public static int CheckInSoldier(string DepId)
        {
            try
            {
                // Returns the integer rather than a bool, so callers decide what counts as
                // enabled.
                return GetIntConfig("1100011", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 1+N起始号码
        /// </summary>
        /// <returns></returns>
        public static int CheckInSoldierInterual(string DepId)
        {
            try
            {
                // Per-department integer from its own parameter code.
                return GetIntConfig("1100010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 1+N每个号码中间插入退伍号个数，即1+N中的N
        /// </summary>
        /// <returns></returns>
        public static int CheckInSoldierBeginNo(string DepId)
        {
            try
            {
                // Per-department integer; N in 1+N is taken as stored, with no lower bound applied
                // here.
                return GetIntConfig("1100012", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 医院是否启用卡片取号预览界面
        /// </summary>
        /// <returns></returns>
        public static int IsOpenCardViewCheckIn()
        {
            try
            {
                // Shared setting only, since it passes an empty department id.
                return GetIntConfig("1100013", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int IsSelfCheckIn()
        {
            try
            {
                // Shared setting read with an empty department id; the value is returned as is.
                return GetIntConfig("1100017", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 自助机取号是否启用过号功能：1为启用，0为不启用
        /// </summary>
        /// <returns></returns>
        public static int ForgivePassTimes(string DepId)
        {
            try
            {
                // Integer flag per department; 0 and -1 both fall outside the enabled value.
                return GetIntConfig("0600001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 过号第一次时插队固定位置
        /// </summary>
        /// <returns></returns>
        public static int FirstPassBackNo(string DepId)
        {
            try
            {
                // Per-department position for the first pass; the second to fourth passes use
                // their own codes.
                return GetIntConfig("0600002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 过号第二次时插队固定位置
        /// </summary>
        /// <returns></returns>
        public static int SecondPassBackNo(string DepId)
        {
            try
            {
                // Same resolution as FirstPassBackNo, reading the second-pass code.
                return GetIntConfig("0600003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 过号第三次插队固定位置
        /// </summary>
        /// <returns></returns>
        public static int ThirdPassBackNo(string DepId)
        {
            try
            {
                // Same resolution as FirstPassBackNo, reading the third-pass code.
                return GetIntConfig("0600004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 过号第四次时插队固定位置
        /// </summary>
        /// <returns></returns>
        public static int FourthPassBackNo(string DepId)
        {
            try
            {
                // Same resolution as FirstPassBackNo, reading the fourth-pass code.
                return GetIntConfig("0600005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 再次分诊插队模式A：固定位置插队，B：间隔3人出队
        /// </summary>
        /// <returns></returns>
        public static string AgainJumpMode(string DepId)
        {
            try
            {
                // Returned as text, not converted, so a mode letter survives; a missing code still
                // comes back as "-1".
                return GetStrConfig("0800001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 固定位置插队位置
        /// </summary>
        /// <returns></returns>
        public static int AgainJumpFixedPosition(string DepId)
        {
            try
            {
                // Integer position used with the fixed-position mode, resolved per department.
                return GetIntConfig("0800002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 间隔人数起始号码
        /// </summary>
        /// <returns></returns>
        public static int AgainJumpBeginNo(string DepId)
        {
            try
            {
                // Per-department integer start number.
                return GetIntConfig("0800003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 间隔人数中间插队号个数
        /// </summary>
        /// <returns></returns>
        public static int AgainJumpIntervalNo(string DepId)
        {
            try
            {
                // Per-department interval count, returned unchecked.
                return GetIntConfig("0800004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否按分钟插队
        /// </summary>
        /// <returns></returns>
        public static int AgainJumpIsCheckByMint(string DepId)
        {
            try
            {
                // Integer switch per department; callers compare the raw value.
                return GetIntConfig("0800005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 间隔几分钟插队号个数
        /// </summary>
        /// <returns></returns>
        public static int AgainJumpmint(string DepId)
        {
            try
            {
                // Per-department minute count, returned as stored.
                return GetIntConfig("0800006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 回诊插队模式
        /// </summary>
        /// <returns></returns>
        public static string PassReturnJumpMode(string DepId)
        {
            try
            {
                // Text mode like AgainJumpMode, resolved per department with shared fallback.
                return GetStrConfig("0900001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 使用固定插队号
        /// </summary>
        /// <returns></returns>
        public static int PassReturnJumpFixedPosition(string DepId)
        {
            try
            {
                // Integer position per department.
                return GetIntConfig("0900002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 开始号开始插队
        /// </summary>
        /// <returns></returns>
        public static int PassReturnJumpBeginNo(string DepId)
        {
            try
            {
                // Per-department start number.
                return GetIntConfig("0900003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 间隔几个号插入
        /// </summary>
        /// <returns></returns>
        public static int PassReturnJumpIntervalNo(string DepId)
        {
            try
            {
                // Per-department interval count.
                return GetIntConfig("0900004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转诊插队模式A：固定位置插队，B：间隔3人出队
        /// </summary>
        /// <returns></returns>
        public static string TransferTreatmentJumpMode(string DepId)
        {
            try
            {
                // Text mode, not converted to an integer; a missing code gives "-1".
                return GetStrConfig("1000001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 使用固定插队号
        /// </summary>
        /// <returns></returns>
        public static int TransferTreatmentJumpFixedPosition(string DepId)
        {
            try
            {
                // Integer position per department.
                return GetIntConfig("1000002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 开始号开始插队
        /// </summary>
        /// <returns></returns>
        public static int TransferTreatmentJumpBeginNo(string DepId)
        {
            try
            {
                // Per-department start number.
                return GetIntConfig("1000003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 间隔几个号插入
        /// </summary>
        /// <returns></returns>
        public static int TransferTreatmentJumpIntervalNo(string DepId)
        {
            try
            {
                // Per-department interval count.
                return GetIntConfig("1000004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转诊是否活动签到列
        /// </summary>
        /// <returns></returns>
        public static int TransferTreatmentJumpIsCheckIn(string DepId)
        {
            try
            {
                // Raw integer flag per department.
                return GetIntConfig("1000005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 病情分类插队:绿色通道
        /// </summary>
        /// <returns></returns>
        public static int GreenChannelJumpFixedPosition(string DepId)
        {
            try
            {
                // Each condition category reads its own code; all resolve per department with
                // shared fallback.
                return GetIntConfig("1200002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 病情分类插队:急诊
        /// </summary>
        /// <returns></returns>
        public static int EmergencyJumpFixedPosition(string DepId)
        {
            try
            {
                // Fixed position for this category, returned as an integer.
                return GetIntConfig("1200004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 病情分类插队:老人
        /// </summary>
        /// <returns></returns>
        public static int OldManJumpFixedPosition(string DepId)
        {
            try
            {
                // Fixed position for this category, returned as an integer.
                return GetIntConfig("1200006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 病情分类插队:军人
        /// </summary>
        /// <returns></returns>
        public static int SoldierJumpFixedPosition(string DepId)
        {
            try
            {
                // Fixed position for this category, returned as an integer.
                return GetIntConfig("1200008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 病情分类插队:备用字段
        /// </summary>
        /// <returns></returns>
        public static int FullBladderJumpFixedPosition(string DepId)
        {
            try
            {
                // Fixed position read from its own code; the method name and summary differ, and
                // the code is what decides the value.
                return GetIntConfig("1200010", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取呼叫文本
        /// </summary>
        /// <param name="word">模板</param>
        /// <param name="patiName">病人姓名</param>
        /// <param name="roomName">诊室名</param>
        /// <param name="docName">医生名</param>
        /// <param name="printNum">打印序列号</param>
        /// <param name="RscType">资源分类</param>
        /// <returns></returns>
        public static string CallWord(string word, string patiName, string roomName, string docName, string printNum, string RscType)
        {
            try
            {

                // Plain substitution, not string.Format: each placeholder is replaced wherever it
                // occurs, and only {0}, {1}, {2}, {3} and {5} are substituted, so any other brace
                // token stays as written. A null word throws NullReferenceException; a null value
                // removes its placeholder, since string.Replace treats a null replacement as
                // empty.
                word = word.Replace("{0}", printNum);
                // Order matters: printNum goes in first, so text such as "{1}" inside it is
                // replaced by the next step as well.
                word = word.Replace("{1}", patiName);
                // Example: "{0} please go to {2}" with printNum "A12" and roomName "Room 3" gives
                // "A12 please go to Room 3".
                word = word.Replace("{2}", roomName);
                word = word.Replace("{3}", docName);
                word = word.Replace("{5}", RscType);
                return word;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 门诊呼叫词模板
        /// </summary>
        /// <returns></returns>
        public static string OutpatientCallWord(string DepId)
        {
            try
            {
                // The template that CallWord fills in. A missing code returns "-1", which has no
                // placeholders and passes through CallWord unchanged.
                return GetStrConfig("1300001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查申请单呼叫词模板
        /// </summary>
        /// <returns></returns>
        public static string TechnicalCallWord(string DepId)
        {
            try
            {
                // Template text per department, returned as stored for CallWord.
                return GetStrConfig("1300002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取药呼叫词模板
        /// </summary>
        /// <returns></returns>
        public static string PharmacyCallWord(string DepId)
        {
            try
            {
                // Template text per department, returned as stored for CallWord.
                return GetStrConfig("1300003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 预叫号呼叫词模板
        /// </summary>
        /// <returns></returns>
        public static string PreCallWord(string DepId)
        {
            try
            {
                // Template text per department, returned as stored for CallWord.
                return GetStrConfig("1300004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string RemindCallWord(string DepId)
        {
            try
            {
                // Template text per department with shared fallback, read from its own code.
                return GetStrConfig("1300007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 隐藏病案信息：1为隐藏，0为显示，2为姓名加*显示（例：张三*）
        /// </summary>
        /// <returns></returns>
        public static int IsHideName(string DepId)
        {
            try
            {
                int hideName= GetIntConfig("1300005", DepId);
                // Folds stored values: 2 is returned as 0 and 3 as 1; every other value, including
                // -1 for a missing code, passes through. Example: a department row holding 3 makes
                // callers see 1.
                if (hideName == 2)
                    return 0;
                else if (hideName == 3)
                    return 1;
                else return hideName;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 开启呼叫下一位按钮(开了之后，医生通知页面只显示呼叫按钮与重复呼叫按钮)
        /// </summary>
        /// <returns></returns>
        public static int IsRemindNext(string DepId)
        {
            try
            {
                // Raw integer flag per department.
                return GetIntConfig("1300006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否开启综合呼叫
        /// </summary>
        /// <returns></returns>
        public static int IsComprehensiveCall(string DepId)
        {
            try
            {
                // Integer switch per department; callers compare the value themselves.
                return GetIntConfig("1400001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 综合呼叫次数
        /// </summary>
        /// <returns></returns>
        public static int ComprehensiveCallCount(string DepId)
        {
            try
            {
                // Count returned as stored; a missing code gives -1.
                return GetIntConfig("1400002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否开启综合预呼叫
        /// </summary>
        /// <returns></returns>
        public static int IsComprehensivePreCall(string DepId)
        {
            try
            {
                // Integer switch per department.
                return GetIntConfig("1400003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 综合预呼叫次数
        /// </summary>
        /// <returns></returns>
        public static int ComprehensivePreCallCount(string DepId)
        {
            try
            {
                // Count returned as stored, with no upper bound applied.
                return GetIntConfig("1400004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 开启诊室呼叫
        /// </summary>
        /// <returns></returns>
        public static int IsRoomCall(string DepId)
        {
            try
            {
                // Integer switch per department.
                return GetIntConfig("1500001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 诊室呼叫次数
        /// </summary>
        /// <returns></returns>
        public static int RoomCallCount(string DepId)
        {
            try
            {
                // Count returned as stored.
                return GetIntConfig("1500002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 开启诊室预呼叫
        /// </summary>
        /// <returns></returns>
        public static int IsRoomPreCall(string DepId)
        {
            try
            {
                // Integer switch per department.
                return GetIntConfig("1500003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 诊室预呼叫次数
        /// </summary>
        /// <returns></returns>
        public static int RoomPreCallCount(string DepId)
        {
            try
            {
                // Count returned as stored.
                return GetIntConfig("1500004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 开启诊室显示预约患者
        /// </summary>
        /// <returns></returns>
        public static int IsRoomAppointment(string DepId)
        {
            try
            {
                // Integer switch per department.
                return GetIntConfig("1500005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 开启诊室打印功能
        /// </summary>
        /// <returns></returns>
        public static int IsPrintQueueNO(string DepId)
        {
            try
            {
                // Integer switch per department.
                return GetIntConfig("1500006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 点击呼叫后病人状态是否变为诊毕
        /// </summary>
        /// <returns></returns>
        public static int IsCallToTreatmentEnd(string DepId)
        {
            try
            {
                // Raw integer per department; callers decide the status change.
                return GetIntConfig("1600001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 点击诊毕后病人状态是否变为呼叫
        /// </summary>
        /// <returns></returns>
        public static int IsTreatmentEndToCall(string DepId)
        {
            try
            {
                // Raw integer per department.
                return GetIntConfig("1600002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 过号是否触发呼叫
        /// </summary>
        /// <returns></returns>
        public static int IsPassToCall(string DepId)
        {
            try
            {
                // Raw integer per department.
                return GetIntConfig("1600003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 点击呼叫返回默认返回配置的 是否点击调用false 
        /// </summary>
        /// <returns></returns>
        public static int IsCallToPreCall(string DepId)
        {
            try
            {
                // Raw integer per department; a missing code gives -1.
                return GetIntConfig("1600004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int PreCallModel(string DepId)
        {
            try
            {
                // Model number per department, returned unchecked.
                return GetIntConfig("1600005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int PreCallCount(string DepId)
        {
            try
            {
                // Count per department, returned as stored.
                return GetIntConfig("1600006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 二次呼叫相关配置
        public static int CallClickTimes(string DepId)
        {
            try
            {
                // Integer per department from the repeat-call group of codes.
                return GetIntConfig("1600007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool IsCallCount(string DepId)
        {
            try
            {
                // True only for a resolved 1; CallCount holds the related number.
                return GetIntConfig("1600008", DepId) == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int CallCount(string DepId)
        {
            try
            {
                // Count per department, returned as stored.
                return GetIntConfig("1600009", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 医生工作站两套分诊与叫号
        public static int GetIsEnabledShift(string DepId)
        {
            try
            {
                // Integer switch per department; GetShiftNo reads GetShiftCount but not this
                // value.
                return GetIntConfig("1700001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int GetShiftCount(string DepId)
        {
            try
            {
                // GetShiftNo lets window i+1 match only when this value is greater than i, so 0 or
                // -1 disables every window and values above 6 act as 6.
                return GetIntConfig("1700002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// GetShiftNo parses this text as a time of day on today's date, so it must be readable by
        /// Convert.ToDateTime, such as "08:00".
        /// </summary>
        public static string GetFirstShiftStartTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string GetFirstShiftEndTime(string DepId)
        {
            try
            {
                // The start is inclusive and the end exclusive in GetShiftNo, so 08:00 to 12:00
                // matches from 08:00 through 11:59.
                return GetStrConfig("1700004", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Text that GetShiftNo returns when the first window holds the current minute; it is
        /// returned without validation.
        /// </summary>
        public static string GetFirstShiftNo(string DepId)
        {
            try
            {
                return GetStrConfig("1700005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Second window start; GetShiftNo loads it only after the first window fails to match.
        /// </summary>
        public static string GetSecondShiftStartTime(string DepId)
        {
            try
            {
                return GetStrConfig("1700006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Second window end; the current minute must be strictly before it.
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
        /// Returned by GetShiftNo when the second window matches and the shift count is at least 2.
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
        /// Third window start, loaded after the second window fails.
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
        /// Third window end, compared exclusively.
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
        /// Returned when the third window matches and the shift count is at least 3.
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
        /// Fourth window start, loaded after the third window fails.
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
        /// Fourth window end, compared exclusively.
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
        /// Returned when the fourth window matches and the shift count is at least 4.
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
        /// Fifth window start, loaded after the fourth window fails.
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
        /// Fifth window end, compared exclusively.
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
        /// Returned when the fifth window matches and the shift count is at least 5.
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
        /// Sixth window start, loaded after the fifth window fails.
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
        /// Sixth window end, compared exclusively.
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
        /// Returned when the sixth window matches and the shift count is 6 or more.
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

        public static string GetShiftNo(string DepartmentID)
        {
            try
            {
                // Stays null until a match returns a configured shift number or the last pass sets
                // "-1".
                string shiftNo = null;
                // Formatting with the short time pattern "t" and parsing the result back keeps
                // only hours and minutes on today's date, so seconds are dropped and comparisons
                // work to the minute; both steps use the current culture.
                DateTime now = Convert.ToDateTime(DateTime.Now.ToString("t"));
                // A value such as "08:00" becomes today at 08:00, so every window lies within one
                // day, and a window whose end is at or before its start, such as 22:00 to 06:00,
                // never matches.
                DateTime shiftStartTime = Convert.ToDateTime(Config.GetFirstShiftStartTime(DepartmentID));
                DateTime shiftEndTime = Convert.ToDateTime(Config.GetFirstShiftEndTime(DepartmentID));

                // Tests up to six windows in order and returns on the first match, so overlapping
                // windows resolve to the lower-numbered shift. Example: count 2, first window
                // 08:00 to 12:00, second 13:00 to 17:30, time 14:05: pass 0 fails, the second
                // window is loaded and matches on pass 1, and GetSecondShiftNo is returned; at
                // 12:30 nothing matches and "-1" comes back.
                for (int i = 0; i < 6; i++)
                {
                    // The start minute is inclusive and the end minute exclusive, so the shift
                    // matches at its start but not at its end. GetShiftCount is read again on every pass.
                    if (shiftStartTime <= now && now < shiftEndTime && Config.GetShiftCount(DepartmentID) > i)
                    {
                        // Pass i returns the number getter of shift i+1.
                        switch (i)
                        {
                            case 0:
                                shiftNo = Config.GetFirstShiftNo(DepartmentID);
                                break;
                            case 1:
                                shiftNo = Config.GetSecondShiftNo(DepartmentID);
                                break;
                            case 2:
                                shiftNo = Config.GetThirdShiftNo(DepartmentID);
                                break;
                            case 3:
                                shiftNo = Config.GetFourthShiftNo(DepartmentID);
                                break;
                            case 4:
                                shiftNo = Config.GetFifthShiftNo(DepartmentID);
                                break;
                            case 5:
                                shiftNo = Config.GetSixthShiftNo(DepartmentID);
                                break;
                        }
                        //跳出for循环
                        return shiftNo;
                    }

                    // Loads the next window for pass i+1 even when the shift count is already
                    // exceeded, so later start and end values are parsed whenever the earlier
                    // windows miss, and text Convert.ToDateTime cannot read throws
                    // FormatException.
                    switch (i)
                    {
                        case 0:
                            shiftStartTime = Convert.ToDateTime(Config.GetSecondShiftStartTime(DepartmentID));
                            shiftEndTime = Convert.ToDateTime(Config.GetSecondShiftEndTime(DepartmentID));
                            break;
                        case 1:
                            shiftStartTime = Convert.ToDateTime(Config.GetThirdShiftStartTime(DepartmentID));
                            shiftEndTime = Convert.ToDateTime(Config.GetThirdShiftEndTime(DepartmentID));
                            break;
                        case 2:
                            shiftStartTime = Convert.ToDateTime(Config.GetFourthShiftStartTime(DepartmentID));
                            shiftEndTime = Convert.ToDateTime(Config.GetFourthShiftEndTime(DepartmentID));
                            break;
                        case 3:
                            shiftStartTime = Convert.ToDateTime(Config.GetFifthShiftStartTime(DepartmentID));
                            shiftEndTime = Convert.ToDateTime(Config.GetFifthShiftEndTime(DepartmentID));
                            break;
                        case 4:
                            shiftStartTime = Convert.ToDateTime(Config.GetSixthShiftStartTime(DepartmentID));
                            shiftEndTime = Convert.ToDateTime(Config.GetSixthShiftEndTime(DepartmentID));
                            break;
                        case 5:
                            // Last pass with no match: the result becomes "-1".
                            shiftNo = "-1";
                            break;
                    }
                }
                // Reached only after all six passes, when shiftNo holds "-1".
                return shiftNo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 语音播报配置
        public static int VoicePlay5(string DepId)
        {
            try
            {
                // Raw integer per department with shared fallback.
                return GetIntConfig("1800005", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int VoicePlay6(string DepId)
        {
            try
            {
                // Raw integer per department with shared fallback.
                return GetIntConfig("1800006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int VoicePlay7(string DepId)
        {
            try
            {
                // Raw integer per department with shared fallback.
                return GetIntConfig("1800007", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int VoicePlay8(string DepId)
        {
            try
            {
                // Raw integer per department with shared fallback.
                return GetIntConfig("1800008", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        /// <summary>
        /// 是否允许获取当天HIS方就诊队列数据
        /// </summary>
        /// <returns></returns>
        public static bool IsGetHisView()
        {
            try
            {
                // Shared setting; true only when the resolved value is exactly 1.
                return GetIntConfig("2000001", "") == 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }

        /// <summary>
        /// 导诊是否滚动叫号
        /// </summary>
        /// <returns></returns>
        public static int PhyexamCallNOpenWaitTime(string DepId)
        {
            try
            {
                // Integer per department, returned as stored.
                return Config.GetIntConfig("2100001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 导诊请号时游标移动向后延时
        /// </summary>
        /// <returns></returns>
        public static int PhayexamWalktime(string DepId)
        {
            try
            {
                // Integer delay per department, with no unit conversion here.
                return Config.GetIntConfig("2100002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 恢复上一个号是否需要判定病人不能已分诊
        /// </summary>
        /// <returns></returns>
        public static int ReStoreQueueNo()
        {
            try
            {
                // Shared setting read with an empty department id.
                return Config.GetIntConfig("2100003", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 特殊病癖
        /// </summary>
        /// <returns></returns>
        public static int SpecialDepartmentWaitCoun(string DepId)
        {
            try
            {
                return Config.GetIntConfig("2100006", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有病癖之前
        /// </summary>
        /// <returns></returns>
        public static int BeforeDepartmentWaitCoun(string DepId)
        {
            try
            {
                return Config.GetIntConfig("2100007", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所有病癖最后
        /// </summary>
        /// <returns></returns>
        public static int DeptminWaitCoun(string DepId)
        {
            try
            {
                return Config.GetIntConfig("2100008", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 导诊患者指定分诊队列
        /// </summary>
        /// <returns></returns>
        public static int PhyexamDistributionFlag()
        {
            try
            {
                return Config.GetIntConfig("2100006", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分诊显示导诊姓名
        /// </summary>
        /// <returns></returns>
        public static int PhyexamHidePatiInfoName()
        {
            try
            {
                return Config.GetIntConfig("2100007", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 叫号是否转发LED引擎
        /// </summary>
        /// <returns></returns>
        public static int IsCallLEDEngine(string DepId)
        {
            try
            {
                // Integer switch per department.
                return Config.GetIntConfig("2300001", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// LED设备Id
        /// </summary>
        /// <returns></returns>
        public static string LEDEngineDviceId(string DepId)
        {
            try
            {
                // Device id kept as text, so leading zeros or letters survive.
                return Config.GetStrConfig("2300002", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// LED引擎Ip
        /// </summary>
        /// <returns></returns>
        public static string LEDEngineIp(string DepId)
        {
            try
            {
                // Address text per department, returned as stored.
                return Config.GetStrConfig("2300003", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 1+全开关
        /// </summary>
        /// <returns></returns>
        public static int NumberOfPeopleAllocated()
        {
            try
            {
                // Shared setting read with an empty department id.
                return Config.GetIntConfig("1100029", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 1+全开关科室ID
        /// </summary>
        /// <returns></returns>
        public static string NumberOfPeopleAllocatedDEPID()
        {
            try
            {
                // Shared text returned as stored; any list format in it is left to callers.
                return Config.GetStrConfig("1100030", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 返回Config整数类型值
        /// </summary>
        /// <param name="ParamCode"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        public static int GetIntConfig(string ParamCode, string depId)
        {
            // Convert.ToInt32 uses the current culture: "-1" from a missing code gives -1, " 7 "
            // gives 7 because surrounding white space is allowed, null gives 0, "" or "1.0" throw
            // FormatException, and values beyond Int32 throw OverflowException.
            return Convert.ToInt32(GetStrConfig(ParamCode, depId));
        }

        /// <summary>
        /// 根据参数值和科室值获取配置信息
        /// </summary>
        /// <param name="ParamCode"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        public static string GetStrConfig(string ParamCode, string depId)
        {
            string configValue = string.Empty;
            // A new ConfigsDal is created on every lookup, so each getter call repeats the fetch
            // through GetConfigByParamCode.
            var configsDal = new ConfigsDal();
            var configs = configsDal.GetConfigByParamCode(ParamCode);
            // A code with no rows short-circuits to the text "-1", which GetIntConfig turns into
            // -1 and the "== 1" getters read as false.
            if (configs.Count() == 0)
            {
                return "-1";
            }

            NORTATRO.HWG.Model.Configs conf = null;
            // null and "" both mean no department and go straight to the shared row.
            if (!string.IsNullOrEmpty(depId))
            {
                // The department match uses ordinal string equality, so ids must match exactly,
                // case included; if several rows share the department, the first in the returned
                // order wins.
                var departmentConfigs = configs.Where(a => a.DepartmentID == depId).ToList();
                if (departmentConfigs.Count() == 0)
                {
                    // With no row for this department, the first row whose DepartmentID is null or
                    // empty is used; if the code has only department rows, indexing the empty list
                    // throws ArgumentOutOfRangeException. Example: rows (department "A": 5,
                    // shared: 2) give 5 for "A" and 2 for "B".
                    conf = configs.Where(a => string.IsNullOrEmpty(a.DepartmentID)).ToList()[0];
                }
                else
                {
                    conf = departmentConfigs[0];
                }
            }
            else
            {
                // Same shared-row rule as the fallback above, which also needs at least one row
                // without a department.
                conf = configs.Where(a => string.IsNullOrEmpty(a.DepartmentID)).ToList()[0];
            }

            if (conf != null)
            {


                // Only a StopFlag of 0 selects ParamValue; any other flag selects DefaultValue, so
                // a stopped setting still returns a value instead of "-1".
                if (conf.StopFlag == 0)//0启用
                {
                    configValue = conf.ParamValue; //启用时使用配置表的ParamValue
                }
                else
                {
                    configValue = conf.DefaultValue; //停用时使用配置表的DefaultValue
                }
            }
            else
            {
                configValue = "-1";
            }

            // The text may be null or empty when the chosen column holds that; GetIntConfig then
            // gives 0 for null and throws FormatException for empty.
            return configValue;
        }


        /// <summary>
        /// logo 提示语
        /// </summary>
        /// <returns></returns>
        public static string GetModuleName(string DepId)
        {
            try
            {
                // Department-scoped text with shared fallback, returned without conversion, so a
                // stopped setting yields its DefaultValue text.
                return Config.GetStrConfig("0100006", DepId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion
    }
}
