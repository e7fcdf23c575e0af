/*
 * Holds one user record as settable properties and renders it as labelled text. The constructor
 * starts strings empty, bytes at 0 and the time at MinValue, and GetDescription writes one
 * [Name]value line per property between Begin and End lines, each ending in CRLF.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_bwuser
    public class queuebwuser
    {
        public string ID { get; set; }
        public string Phone { get; set; }
        public string IdCardNo { get; set; }
        public string Name { get; set; }
        public byte Type { get; set; }
        public DateTime CreateTime { get; set; }
        public byte Record { get; set; }


        /// <summary>
        /// The empty-string defaults give each string a value before GetDescription calls ToString
        /// on it.
        /// </summary>
        public queuebwuser()
        {
                ID="";
                Phone="";
                IdCardNo="";
                Name="";
                Type=0;
                CreateTime=DateTime.MinValue;
                Record=0;
        }

        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queuebwuser]\r\n");
            description.AppendFormat("[ID]{0}\r\n", ID.ToString()); 
            description.AppendFormat("[Phone]{0}\r\n", Phone.ToString()); 
            description.AppendFormat("[IdCardNo]{0}\r\n", IdCardNo.ToString()); 
            description.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            // Type and Record are bytes and print as numbers, for example "[Type]0".
            description.AppendFormat("[Type]{0}\r\n", Type.ToString()); 
            description.AppendFormat("[CreateTime]{0}\r\n", CreateTime.ToString()); 
            description.AppendFormat("[Record]{0}\r\n", Record.ToString()); 
            description.AppendFormat("[End][queuebwuser]\r\n");
            return description.ToString();
        }
    }
}
