/*
 * Holds one queueconfig row as settable properties and turns it into a labelled text block. Every
 * property gets a non-null default in the constructor because GetDescription calls ToString on
 * each one.
 */
using System;
namespace Queue.Helper
{
   /// <summary>
   /// 业务表queueconfig实体
   /// </summary>
   public class queueconfig
   {
      /// <summary>
      /// Empty strings instead of nulls let GetDescription run on a new object. Assigning null to
      /// any string property later makes it throw NullReferenceException.
      /// </summary>
      public queueconfig()
      {
         ID="";
         Flag="";
         SysName="";
         Remarks="";
         // IsDisabled is a byte, so its range is 0 to 255, and it prints as a number such as '0'
         // or '1'.
         IsDisabled=0;
         MoreInfo="";
         C1="";
         C2="";
         C3="";
         // Written as 0.0M, the default carries one decimal place and prints as '0.0'.
         N1=0.0M;
         N2=0.0M;
         N3=0.0M;
         // Dates left unassigned remain DateTime.MinValue.
         T1=DateTime.MinValue;
         T2=DateTime.MinValue;
         T3=DateTime.MinValue;
      }
      ///<summary>ID</summary>
      public string ID { get; set; }
      ///<summary>Flag</summary>
      public string Flag { get; set; }
      ///<summary>SysName</summary>
      public string SysName { get; set; }
      ///<summary>Remarks</summary>
      public string Remarks { get; set; }
      ///<summary>IsDisabled</summary>
      public byte IsDisabled { get; set; }
      ///<summary>MoreInfo</summary>
      public string MoreInfo { get; set; }
      ///<summary>C1</summary>
      public string C1 { get; set; }
      ///<summary>C2</summary>
      public string C2 { get; set; }
      ///<summary>C3</summary>
      public string C3 { get; set; }
      ///<summary>N1</summary>
      public decimal N1 { get; set; }
      ///<summary>N2</summary>
      public decimal N2 { get; set; }
      ///<summary>N3</summary>
      public decimal N3 { get; set; }
      ///<summary>T1</summary>
      public DateTime T1 { get; set; }
      ///<summary>T2</summary>
      public DateTime T2 { get; set; }
      ///<summary>T3</summary>
      public DateTime T3 { get; set; }

      /// <summary>
      /// Lines appear in property order, each as [Name]value ending in CRLF, framed by
      /// [Begin][queueconfig] and [End][queueconfig]. For example, SysName 'Q' gives '[SysName]Q'.
      /// </summary>
      public string GetDescription()
      {
         System.Text.StringBuilder sb=new System.Text.StringBuilder();
         sb.AppendFormat("[Begin][queueconfig]\r\n");
         sb.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
         sb.AppendFormat("[Flag]{0}\r\n",this.Flag.ToString());
         sb.AppendFormat("[SysName]{0}\r\n",this.SysName.ToString());
         sb.AppendFormat("[Remarks]{0}\r\n",this.Remarks.ToString());
         sb.AppendFormat("[IsDisabled]{0}\r\n",this.IsDisabled.ToString());
         sb.AppendFormat("[MoreInfo]{0}\r\n",this.MoreInfo.ToString());
         sb.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
         sb.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
         sb.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
         sb.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
         sb.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
         sb.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
         // These DateTime lines use the current culture's default format, so their text depends on
         // the machine's settings.
         sb.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
         sb.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
         sb.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
         sb.AppendFormat("[End][queueconfig]\r\n");

         return sb.ToString();
      }
   }
}
