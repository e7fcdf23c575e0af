/*
 * Holds one queuecustomergroup row: identity, name, parent link, remark, and creation and
 * modification stamps. GetDescription prints them as a labelled text block and depends on the
 * non-null defaults the constructor sets.
 */
using System;
namespace Queue.Helper
{
   /// <summary>
   /// 业务表queuecustomergroup实体
   /// </summary>
   public class queuecustomergroup
   {
      /// <summary>
      /// Unlike the other entities, this one has no C, N or T fields, and both timestamps default
      /// to DateTime.MinValue.
      /// </summary>
      public queuecustomergroup()
      {
         ID="";
         Name="";
         ParentId="";
         Remark="";
         CreateTime=DateTime.MinValue;
         // Empty-string defaults keep the ToString calls in GetDescription from throwing. Setting
         // any string property to null would make it throw.
         CreateUserId="";
         ModifyTime=DateTime.MinValue;
         ModifyUserId="";
      }
      ///<summary>ID</summary>
      public string ID { get; set; }
      ///<summary>Name</summary>
      public string Name { get; set; }
      ///<summary>ParentId</summary>
      public string ParentId { get; set; }
      ///<summary>Remark</summary>
      public string Remark { get; set; }
      ///<summary>CreateTime</summary>
      public DateTime CreateTime { get; set; }
      ///<summary>CreateUserId</summary>
      public string CreateUserId { get; set; }
      ///<summary>ModifyTime</summary>
      public DateTime ModifyTime { get; set; }
      ///<summary>ModifyUserId</summary>
      public string ModifyUserId { get; set; }

      /// <summary>
      /// One line per property in declaration order, formatted as [Name]value plus CRLF and framed
      /// by [Begin] and [End] lines. For example, Name 'VIP' gives '[Name]VIP'.
      /// </summary>
      public string GetDescription()
      {
         System.Text.StringBuilder sb=new System.Text.StringBuilder();
         sb.AppendFormat("[Begin][queuecustomergroup]\r\n");
         sb.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
         sb.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
         sb.AppendFormat("[ParentId]{0}\r\n",this.ParentId.ToString());
         sb.AppendFormat("[Remark]{0}\r\n",this.Remark.ToString());
         // CreateTime and ModifyTime are formatted with the current culture, so the output text
         // depends on the machine.
         sb.AppendFormat("[CreateTime]{0}\r\n",this.CreateTime.ToString());
         sb.AppendFormat("[CreateUserId]{0}\r\n",this.CreateUserId.ToString());
         sb.AppendFormat("[ModifyTime]{0}\r\n",this.ModifyTime.ToString());
         sb.AppendFormat("[ModifyUserId]{0}\r\n",this.ModifyUserId.ToString());
         sb.AppendFormat("[End][queuecustomergroup]\r\n");

         return sb.ToString();
      }
   }
}
