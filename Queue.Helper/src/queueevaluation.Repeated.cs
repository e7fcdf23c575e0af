/*
 * Holds one queueevaluation row as settable properties, including an integer Score, and renders
 * them as a labelled text block. The constructor gives each property a non-null default because
 * GetDescription calls ToString on all of them.
 */
using System;
namespace Queue.Helper
{
   /// <summary>
   /// 业务表queueevaluation实体
   /// </summary>
   public class queueevaluation
   {
      /// <summary>
      /// Empty strings stand in for null so a new object can be described. A string set to null
      /// later would make GetDescription throw NullReferenceException.
      /// </summary>
      public queueevaluation()
      {
         ID="";
         Description="";
         // Score is an int defaulting to 0, so an unscored evaluation and a score of 0 look the
         // same.
         Score=0;
         C1="";
         C2="";
         C3="";
         // Defaults written as 0.0M print as '0.0' because the decimal keeps its one-digit scale.
         N1=0.0M;
         N2=0.0M;
         N3=0.0M;
         T1=DateTime.MinValue;
         T2=DateTime.MinValue;
         T3=DateTime.MinValue;
      }
      ///<summary>ID</summary>
      public string ID { get; set; }
      ///<summary>Description</summary>
      public string Description { get; set; }
      ///<summary>Score</summary>
      public int Score { get; set; }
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
      /// Emits [Begin][queueevaluation], then [Name]value plus CRLF for each property in
      /// declaration order, then [End][queueevaluation]. For example, Score 5 gives '[Score]5'.
      /// </summary>
      public string GetDescription()
      {
         System.Text.StringBuilder sb=new System.Text.StringBuilder();
         sb.AppendFormat("[Begin][queueevaluation]\r\n");
         sb.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
         sb.AppendFormat("[Description]{0}\r\n",this.Description.ToString());
         sb.AppendFormat("[Score]{0}\r\n",this.Score.ToString());
         sb.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
         sb.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
         sb.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
         sb.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
         sb.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
         sb.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
         // T values print in the current culture's format, so the same object can produce
         // different text on different machines.
         sb.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
         sb.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
         sb.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
         sb.AppendFormat("[End][queueevaluation]\r\n");

         return sb.ToString();
      }
   }
}
