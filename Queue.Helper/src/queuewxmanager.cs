/*
 * Holds one entry with a name, an icon and a link as four strings plus a byte Record, each a plain
 * get/set over a private field. The constructor sets empty strings and zero, and GetDescription
 * prints each value as a "[name]value" line between Begin and End markers.
 */
using System.Collections;
using System.Text;

namespace Queue.Helper
{
	//queuewxmanager
	public class queuewxmanager
	{
        public queuewxmanager()
		{
            this.Id = "";
            this.Name = "";
            this.Icon = "";
            this.Url = "";
            // Record is a byte and starts at zero.
            this.Record = 0;
		}
		#region Model
		
        private string _id;
        public string Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        private string _name;
        public string Name
        {
            set{ _name=value;}
            get{return _name;}
        }
        private string _icon;
        public string Icon
        {
            set{ _icon=value;}
            get{return _icon;}
        }
        private string _url;
        public string Url
        {
            set{ _url=value;}
            get{return _url;}
        }
        private byte _record;
        /// <summary>
        /// Record can hold only 0 to 255; an int such as 300 cast to byte in an unchecked context
        /// becomes 44.
        /// </summary>
        public byte Record
        {
            set{ _record=value;}
            get{return _record;}
        }
        public string GetDescription()
        {
            // Name, Icon and Url all go through ToString(), so setting any of them to null makes
            // this method throw.
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queuewxmanager]\r\n");
			description.AppendFormat("[Id]{0}\r\n",this.Id.ToString());
			description.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
			description.AppendFormat("[Icon]{0}\r\n",this.Icon.ToString());
			description.AppendFormat("[Url]{0}\r\n",this.Url.ToString());
			// A byte prints as plain digits, so a fresh record shows "[Record]0".
			description.AppendFormat("[Record]{0}\r\n",this.Record.ToString());
			description.AppendFormat("[End][queuewxmanager]\r\n");
            return description.ToString();
        }
		#endregion
	}
}
