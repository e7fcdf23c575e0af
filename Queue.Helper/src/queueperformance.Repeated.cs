using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    //app_performance
    public class queueperformance
    {
        public string Id { get; set; }
        public string Month { get; set; }
        public string Account { get; set; }
        public string Name { get; set; }
        public int CallCount { get; set; }
        public int NoBusinessVolume { get; set; }
        public decimal NoBusinessScore { get; set; }
        public int BusinessVolume { get; set; }
        public decimal BusinessScore { get; set; }
        public int GSBusinessVolume { get; set; }
        public decimal GSBusinessScore { get; set; }
        public decimal SumScore { get; set; }
        public decimal CalculatedScore { get; set; }
        public decimal ReceiveScore { get; set; }
        public decimal ServiceScore { get; set; }
        public decimal AttendanceScore { get; set; }
        public decimal OtherScore { get; set; }
        public decimal TotalScore { get; set; }
        public string GroupId { get; set; }


        public queueperformance()
        {
                Id="";
                Month="";
                Account="";
                Name="";
                CallCount=0;
                NoBusinessVolume=0;
                NoBusinessScore=0.0m;
                BusinessVolume=0;
                BusinessScore=0.0m;
                GSBusinessVolume=0;
                GSBusinessScore=0.0m;
                SumScore=0.0m;
                CalculatedScore=0.0m;
                ReceiveScore=0.0m;
                ServiceScore=0.0m;
                AttendanceScore=0.0m;
                OtherScore=0.0m;
                TotalScore=0.0m;
                GroupId="";
        }

        public string GetDescription()
        {
            StringBuilder loetr_txt = new StringBuilder();
            loetr_txt.AppendFormat("[Begin][queueperformance]\r\n");
            loetr_txt.AppendFormat("[Id]{0}\r\n", Id.ToString()); 
            loetr_txt.AppendFormat("[Month]{0}\r\n", Month.ToString()); 
            loetr_txt.AppendFormat("[Account]{0}\r\n", Account.ToString()); 
            loetr_txt.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            loetr_txt.AppendFormat("[CallCount]{0}\r\n", CallCount.ToString()); 
            loetr_txt.AppendFormat("[NoBusinessVolume]{0}\r\n", NoBusinessVolume.ToString()); 
            loetr_txt.AppendFormat("[NoBusinessScore]{0}\r\n", NoBusinessScore.ToString()); 
            loetr_txt.AppendFormat("[BusinessVolume]{0}\r\n", BusinessVolume.ToString()); 
            loetr_txt.AppendFormat("[BusinessScore]{0}\r\n", BusinessScore.ToString()); 
            loetr_txt.AppendFormat("[GSBusinessVolume]{0}\r\n", GSBusinessVolume.ToString()); 
            loetr_txt.AppendFormat("[GSBusinessScore]{0}\r\n", GSBusinessScore.ToString()); 
            loetr_txt.AppendFormat("[SumScore]{0}\r\n", SumScore.ToString()); 
            loetr_txt.AppendFormat("[CalculatedScore]{0}\r\n", CalculatedScore.ToString()); 
            loetr_txt.AppendFormat("[ReceiveScore]{0}\r\n", ReceiveScore.ToString()); 
            loetr_txt.AppendFormat("[ServiceScore]{0}\r\n", ServiceScore.ToString()); 
            loetr_txt.AppendFormat("[AttendanceScore]{0}\r\n", AttendanceScore.ToString()); 
            loetr_txt.AppendFormat("[OtherScore]{0}\r\n", OtherScore.ToString()); 
            loetr_txt.AppendFormat("[TotalScore]{0}\r\n", TotalScore.ToString()); 
            loetr_txt.AppendFormat("[GroupId]{0}\r\n", GroupId.ToString()); 
            loetr_txt.AppendFormat("[End][queueperformance]\r\n");
            return loetr_txt.ToString();
        }
    }
}
