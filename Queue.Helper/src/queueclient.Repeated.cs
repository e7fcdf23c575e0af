/*
 * Holds one queueclient row as settable properties and renders it as a bracketed multi-line text
 * block. The constructor gives every property a non-null default, which GetDescription depends on
 * because it calls ToString on each value.
 */
using System;
namespace Queue.Helper
{
   /// <summary>
   /// 业务表queueclient实体
   /// </summary>
   public class queueclient
   {
      /// <summary>
      /// Strings start empty rather than null, so a freshly created object can be described without
      /// error. A string property later set to null makes GetDescription throw
      /// NullReferenceException.
      /// </summary>
      public queueclient()
      {
         ClientID="";
         Customer="";
         IC="";
         ID="";
         CardInfo="";
         Phone="";
         // IsBack is a byte holding 0 to 255. The constant 0 converts to byte implicitly because
         // it is in range.
         IsBack=0;
         WXID="";
         C1="";
         C2="";
         C3="";
         // The 0.0M literal keeps one decimal place, so an untouched N1 prints as '0.0', not '0'.
         N1=0.0M;
         N2=0.0M;
         N3=0.0M;
         // A time never assigned stays at DateTime.MinValue, the earliest representable date.
         T1=DateTime.MinValue;
         T2=DateTime.MinValue;
         T3=DateTime.MinValue;
      }
      ///<summary>ClientID</summary>
      public string ClientID { get; set; }
      ///<summary>Customer</summary>
      public string Customer { get; set; }
      ///<summary>IC</summary>
      public string IC { get; set; }
      ///<summary>ID</summary>
      public string ID { get; set; }
      ///<summary>CardInfo</summary>
      public string CardInfo { get; set; }
      ///<summary>Phone</summary>
      public string Phone { get; set; }
      ///<summary>IsBack</summary>
      public byte IsBack { get; set; }
      ///<summary>WXID</summary>
      public string WXID { get; set; }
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
      /// Writes one line per property in declaration order between [Begin] and [End] marker lines,
      /// each as [Name]value plus CRLF. For example, ClientID 'A1' yields '[ClientID]A1'.
      /// </summary>
      public string GetDescription()
      {
         System.Text.StringBuilder sb=new System.Text.StringBuilder();
         sb.AppendFormat("[Begin][queueclient]\r\n");
         sb.AppendFormat("[ClientID]{0}\r\n",this.ClientID.ToString());
         sb.AppendFormat("[Customer]{0}\r\n",this.Customer.ToString());
         sb.AppendFormat("[IC]{0}\r\n",this.IC.ToString());
         sb.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
         sb.AppendFormat("[CardInfo]{0}\r\n",this.CardInfo.ToString());
         sb.AppendFormat("[Phone]{0}\r\n",this.Phone.ToString());
         sb.AppendFormat("[IsBack]{0}\r\n",this.IsBack.ToString());
         sb.AppendFormat("[WXID]{0}\r\n",this.WXID.ToString());
         sb.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
         sb.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
         sb.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
         sb.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
         sb.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
         sb.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
         // DateTime.ToString follows the current culture, so the text of the T lines can differ
         // between machines.
         sb.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
         sb.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
         sb.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
         sb.AppendFormat("[End][queueclient]\r\n");

         return sb.ToString();
      }
   }
}
