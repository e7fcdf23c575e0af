/*
 * Maps one row of an archived queue record: the ticket number, serving window and operator,
 * business type, customer identity, and timestamps for creation, call, check, start, end, finish
 * and evaluation. It also holds waiting and processing durations, status bytes, an evaluation with
 * score, spare columns, and photo and video references. The constructor gives every field an
 * empty, zero or minimum value so nothing starts null. GetDescription then walks the fields in
 * declaration order to build a bracketed text dump.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_recordhis_bak
    public class queuerecordhis_bak
    {
        /// <summary>
        /// Record key held as text; the constructor starts it as an empty string rather than null.
        /// </summary>
        public string ID { get; set; }
        ///<summary>
        ///排队编号
        ///</summary>
        public string Queue { get; set; }
        ///<summary>
        ///窗口ID
        ///</summary>
        public string WinID { get; set; }
        ///<summary>
        ///窗口名称
        ///</summary>
        public string WinName { get; set; }
        ///<summary>
        ///操作用户ID
        ///</summary>
        public string UserID { get; set; }
        ///<summary>
        ///操作用户名
        ///</summary>
        public string UserName { get; set; }
        ///<summary>
        ///业务类别ID
        ///</summary>
        public string TypeID { get; set; }
        ///<summary>
        ///业务类别名称
        ///</summary>
        public string TypeName { get; set; }
        ///<summary>
        ///创建时间
        ///</summary>
        public DateTime CreateTime { get; set; }
        ///<summary>
        ///办理时间
        ///</summary>
        public DateTime StartTime { get; set; }
        ///<summary>
        ///结束时间
        ///</summary>
        public DateTime EndTime { get; set; }
        ///<summary>
        ///等待时长(秒）
        ///</summary>
        public int WaitTime { get; set; }
        ///<summary>
        ///办理时长(秒）
        ///</summary>
        public int ProcessTime { get; set; }
        ///<summary>
        ///办理对象ID
        ///</summary>
        public string CustomID { get; set; }
        ///<summary>
        ///办理对象证件号
        ///</summary>
        public string CustomIDCard { get; set; }
        ///<summary>
        ///办理对象姓名
        ///</summary>
        public string CustomName { get; set; }
        ///<summary>
        ///办理对象手机号码
        ///</summary>
        public string CustomPhone { get; set; }
        ///<summary>
        ///办理状态(0未办理，2过号，3办理中，9办理完成)
        ///</summary>
        public byte IsProcessed { get; set; }
        ///<summary>
        ///是否办理
        ///</summary>
        public byte IsAdd { get; set; }
        ///<summary>
        ///是否被呼叫
        ///</summary>
        public byte IsCall { get; set; }
        ///<summary>
        ///被呼叫时间
        ///</summary>
        public DateTime CallTime { get; set; }
        ///<summary>
        ///是否预约
        ///</summary>
        public byte IsYY { get; set; }
        ///<summary>
        ///预约号
        ///</summary>
        public string YYNumber { get; set; }
        ///<summary>
        ///验证时间
        ///</summary>
        public DateTime CheckTime { get; set; }
        ///<summary>
        ///办毕
        ///</summary>
        public byte IsFinish { get; set; }
        ///<summary>
        ///办毕时间
        ///</summary>
        public DateTime FinishTime { get; set; }
        ///<summary>
        ///评价
        ///</summary>
        public string Evaluation { get; set; }
        ///<summary>
        ///评价时间
        ///</summary>
        public DateTime EvaluationTime { get; set; }
        ///<summary>
        ///分数
        ///</summary>
        public int Sorce { get; set; }
        ///<summary>
        ///队列优先级
        ///</summary>
        public int QueueLevel { get; set; }
        ///<summary>
        ///备注
        ///</summary>
        public string Remark { get; set; }
        /// <summary>
        /// Three spare text, three decimal and three date columns with no fixed meaning in this
        /// class. They default to empty, 0.0m and DateTime.MinValue and appear in GetDescription
        /// like any other field.
        /// </summary>
        public string C1 { get; set; }
        public string C2 { get; set; }
        public string C3 { get; set; }
        public decimal N1 { get; set; }
        public decimal N2 { get; set; }
        public decimal N3 { get; set; }
        public DateTime T1 { get; set; }
        public DateTime T2 { get; set; }
        public DateTime T3 { get; set; }
        public string OpenId { get; set; }
        public string PhotoHash { get; set; }
        /// <summary>
        /// Raw photo bytes. PhotoHash is a separate string that nothing here computes from these
        /// bytes, so the two agree only if the caller sets both.
        /// </summary>
        public byte[] Photo { get; set; }
        public string VideoPath { get; set; }
        ///<summary>
        ///是否挂起（0 未处理，1已处理）
        ///</summary>
        public byte IsPending { get; set; }


        /// <summary>
        /// Gives every property a non-null default: strings empty, numbers and status bytes zero,
        /// dates DateTime.MinValue and Photo a zero-length array. GetDescription depends on this,
        /// because it calls ToString on every property.
        /// </summary>
        public queuerecordhis_bak()
        {
                ID="";
                Queue="";
                WinID="";
                WinName="";
                UserID="";
                UserName="";
                TypeID="";
                TypeName="";
                // DateTime is a value type, so each unset timestamp holds DateTime.MinValue and
                // prints as the minimum date in GetDescription.
                CreateTime=DateTime.MinValue;
                StartTime=DateTime.MinValue;
                EndTime=DateTime.MinValue;
                // Both durations start at zero seconds. This class never derives them from
                // StartTime, EndTime or CreateTime, so whoever fills the record sets them.
                WaitTime=0;
                ProcessTime=0;
                CustomID="";
                CustomIDCard="";
                CustomName="";
                CustomPhone="";
                // Starts at 0, the first code in the property's documented list. The byte setter
                // accepts any value from 0 to 255, so codes outside that list are not rejected
                // here.
                IsProcessed=0;
                IsAdd=0;
                IsCall=0;
                CallTime=DateTime.MinValue;
                IsYY=0;
                YYNumber="";
                CheckTime=DateTime.MinValue;
                IsFinish=0;
                FinishTime=DateTime.MinValue;
                Evaluation="";
                EvaluationTime=DateTime.MinValue;
                // Score and priority both start at zero; no range is enforced on either int.
                Sorce=0;
                QueueLevel=0;
                Remark="";
                C1="";
                C2="";
                C3="";
                // Decimal keeps the scale of its literal, so these zeros print as "0.0" rather
                // than "0" in GetDescription.
                N1=0.0m;
                N2=0.0m;
                N3=0.0m;
                T1=DateTime.MinValue;
                T2=DateTime.MinValue;
                T3=DateTime.MinValue;
                OpenId="";
                PhotoHash="";
                // A zero-length array rather than null, so the Photo line of GetDescription does
                // not throw on a fresh record.
                Photo=new byte[0]{};
                VideoPath="";
                IsPending=0;
        }

        /// <summary>
        /// Builds the dump line by line: a Begin marker, then one "[Name]value" line per property
        /// ending in CRLF, then an End marker. On a fresh record the first field lines read "[ID]"
        /// and "[Queue]" with nothing after either.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queuerecordhis_bak]\r\n");
            // Every property is dereferenced with ToString, so any string or Photo set to null
            // after construction makes this method throw NullReferenceException.
            description.AppendFormat("[ID]{0}\r\n", ID.ToString()); 
            description.AppendFormat("[Queue]{0}\r\n", Queue.ToString()); 
            description.AppendFormat("[WinID]{0}\r\n", WinID.ToString()); 
            description.AppendFormat("[WinName]{0}\r\n", WinName.ToString()); 
            description.AppendFormat("[UserID]{0}\r\n", UserID.ToString()); 
            description.AppendFormat("[UserName]{0}\r\n", UserName.ToString()); 
            description.AppendFormat("[TypeID]{0}\r\n", TypeID.ToString()); 
            description.AppendFormat("[TypeName]{0}\r\n", TypeName.ToString()); 
            // DateTime.ToString uses the current culture's default format, so the same record
            // prints differently under different locale settings.
            description.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            description.AppendFormat("[StartTime]{0}\r\n", StartTime.ToString()); 
            description.AppendFormat("[EndTime]{0}\r\n", EndTime.ToString()); 
            // Durations print as raw second counts, for example "[WaitTime]90" for a ninety-second
            // wait.
            description.AppendFormat("[WaitTime]{0}\r\n", WaitTime.ToString()); 
            description.AppendFormat("[ProcessTime]{0}\r\n", ProcessTime.ToString()); 
            description.AppendFormat("[CustomID]{0}\r\n", CustomID.ToString()); 
            description.AppendFormat("[CustomIDCard]{0}\r\n", CustomIDCard.ToString()); 
            description.AppendFormat("[CustomName]{0}\r\n", CustomName.ToString()); 
            description.AppendFormat("[CustomPhone]{0}\r\n", CustomPhone.ToString()); 
            // Status bytes print as plain numbers such as "9", not as labels.
            description.AppendFormat("[IsProcessed]{0}\r\n", IsProcessed.ToString()); 
            description.AppendFormat("[IsAdd]{0}\r\n", IsAdd.ToString()); 
            description.AppendFormat("[IsCall]{0}\r\n", IsCall.ToString()); 
            description.AppendFormat("[CallTime]{0}\r\n", CallTime.ToString()); 
            description.AppendFormat("[IsYY]{0}\r\n", IsYY.ToString()); 
            description.AppendFormat("[YYNumber]{0}\r\n", YYNumber.ToString()); 
            description.AppendFormat("[CheckTime]{0}\r\n", CheckTime.ToString()); 
            description.AppendFormat("[IsFinish]{0}\r\n", IsFinish.ToString()); 
            description.AppendFormat("[FinishTime]{0}\r\n", FinishTime.ToString()); 
            description.AppendFormat("[Evaluation]{0}\r\n", Evaluation.ToString()); 
            description.AppendFormat("[EvaluationTime]{0}\r\n", EvaluationTime.ToString()); 
            description.AppendFormat("[Sorce]{0}\r\n", Sorce.ToString()); 
            description.AppendFormat("[QueueLevel]{0}\r\n", QueueLevel.ToString()); 
            description.AppendFormat("[Remark]{0}\r\n", Remark.ToString()); 
            description.AppendFormat("[C1]{0}\r\n", C1.ToString()); 
            description.AppendFormat("[C2]{0}\r\n", C2.ToString()); 
            description.AppendFormat("[C3]{0}\r\n", C3.ToString()); 
            description.AppendFormat("[N1]{0}\r\n", N1.ToString()); 
            description.AppendFormat("[N2]{0}\r\n", N2.ToString()); 
            description.AppendFormat("[N3]{0}\r\n", N3.ToString()); 
            description.AppendFormat("[T1]{0}\r\n", T1.ToString()); 
            description.AppendFormat("[T2]{0}\r\n", T2.ToString()); 
            description.AppendFormat("[T3]{0}\r\n", T3.ToString()); 
            description.AppendFormat("[OpenId]{0}\r\n", OpenId.ToString()); 
            description.AppendFormat("[PhotoHash]{0}\r\n", PhotoHash.ToString()); 
            // Arrays do not override ToString, so this line prints the type name "System.Byte[]"
            // rather than the photo's bytes or length.
            description.AppendFormat("[Photo]{0}\r\n", Photo.ToString()); 
            description.AppendFormat("[VideoPath]{0}\r\n", VideoPath.ToString()); 
            description.AppendFormat("[IsPending]{0}\r\n", IsPending.ToString()); 
            // The End marker repeats the class name, so a reader can pair it with the Begin line
            // written first.
            description.AppendFormat("[End][queuerecordhis_bak]\r\n");
            return description.ToString();
        }
    }
}
