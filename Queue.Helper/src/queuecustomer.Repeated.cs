/*
 * Holds one queuecustomer row as settable properties and renders it as a labelled text block for
 * display or logging. The constructor sets a non-null default for each property so that
 * GetDescription, which calls ToString on every value, works on a new object.
 */
using System;
namespace Queue.Helper
{
   /// <summary>
   /// 业务表queuecustomer实体
   /// </summary>
   public class queuecustomer
   {
      /// <summary>
      /// Strings default to empty rather than null. A string property later set to null makes
      /// GetDescription throw NullReferenceException.
      /// </summary>
      public queuecustomer()
      {
         ID="";
         Name="";
         CardId="";
         CardInfo="";
         Phone="";
         // IsBlack is a byte, limited to 0 to 255. The constant 0 converts without a cast.
         IsBlack=0;
         WXID="";
         GroupId="";
         // Grade is the only int property here and defaults to 0.
         Grade=0;
         C1="";
         C2="";
         C3="";
         // The 0.0M defaults keep a scale of one, so they print as '0.0'.
         N1=0.0M;
         N2=0.0M;
         N3=0.0M;
         // Unassigned dates stay at DateTime.MinValue.
         T1=DateTime.MinValue;
         T2=DateTime.MinValue;
         T3=DateTime.MinValue;
      }
      ///<summary>ID</summary>
      public string ID { get; set; }
      ///<summary>Name</summary>
      public string Name { get; set; }
      ///<summary>CardId</summary>
      public string CardId { get; set; }
      ///<summary>CardInfo</summary>
      public string CardInfo { get; set; }
      ///<summary>Phone</summary>
      public string Phone { get; set; }
      ///<summary>IsBlack</summary>
      public byte IsBlack { get; set; }
      ///<summary>WXID</summary>
      public string WXID { get; set; }
      ///<summary>GroupId</summary>
      public string GroupId { get; set; }
      ///<summary>Grade</summary>
      public int Grade { get; set; }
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
      /// Builds one [Name]value line per property in declaration order, each ending in CRLF,
      /// between [Begin][queuecustomer] and [End][queuecustomer]. For example, Grade 3 gives
      /// '[Grade]3'.
      /// </summary>
      public string GetDescription()
      {
         System.Text.StringBuilder sb=new System.Text.StringBuilder();
         sb.AppendFormat("[Begin][queuecustomer]\r\n");
         sb.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
         sb.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
         sb.AppendFormat("[CardId]{0}\r\n",this.CardId.ToString());
         sb.AppendFormat("[CardInfo]{0}\r\n",this.CardInfo.ToString());
         sb.AppendFormat("[Phone]{0}\r\n",this.Phone.ToString());
         sb.AppendFormat("[IsBlack]{0}\r\n",this.IsBlack.ToString());
         sb.AppendFormat("[WXID]{0}\r\n",this.WXID.ToString());
         sb.AppendFormat("[GroupId]{0}\r\n",this.GroupId.ToString());
         sb.AppendFormat("[Grade]{0}\r\n",this.Grade.ToString());
         sb.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
         sb.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
         sb.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
         sb.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
         sb.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
         sb.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
         // DateTime.ToString uses the current culture, so the date text varies with the machine's
         // culture settings.
         sb.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
         sb.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
         sb.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
         sb.AppendFormat("[End][queuecustomer]\r\n");

         return sb.ToString();
      }
   }
}
