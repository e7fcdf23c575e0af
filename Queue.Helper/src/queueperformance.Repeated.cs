/*
 * Holds one monthly performance row for an account: counts of calls and business, several decimal
 * scores and a group id. The constructor sets strings to "", ints to 0 and decimals to 0.0m.
 * GetDescription prints every property as a [Name]value line between Begin and End marker lines,
 * in declaration order. Nothing here computes one score from others; TotalScore, SumScore and
 * CalculatedScore hold whatever was assigned.
 */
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


        /// <summary>
        /// Month is text, not a date, so its format is whatever the caller stores.
        /// </summary>
        public queueperformance()
        {
                Id="";
                Month="";
                Account="";
                Name="";
                CallCount=0;
                NoBusinessVolume=0;
                // The 0.0m literals carry one decimal place, because decimal keeps scale. A fresh
                // object prints "0.0" for each score, while one later set to 0m prints "0".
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

        /// <summary>
        /// Each value goes through ToString with the current culture, so decimal scores use that
        /// culture's decimal separator.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder description = new StringBuilder();
            description.AppendFormat("[Begin][queueperformance]\r\n");
            description.AppendFormat("[Id]{0}\r\n", Id.ToString()); 
            description.AppendFormat("[Month]{0}\r\n", Month.ToString()); 
            description.AppendFormat("[Account]{0}\r\n", Account.ToString()); 
            description.AppendFormat("[Name]{0}\r\n", Name.ToString()); 
            description.AppendFormat("[CallCount]{0}\r\n", CallCount.ToString()); 
            description.AppendFormat("[NoBusinessVolume]{0}\r\n", NoBusinessVolume.ToString()); 
            // Example: a new object gives "[NoBusinessScore]0.0", and a score set to 12.50m gives
            // "12.50", since trailing zeros are kept.
            description.AppendFormat("[NoBusinessScore]{0}\r\n", NoBusinessScore.ToString()); 
            description.AppendFormat("[BusinessVolume]{0}\r\n", BusinessVolume.ToString()); 
            description.AppendFormat("[BusinessScore]{0}\r\n", BusinessScore.ToString()); 
            description.AppendFormat("[GSBusinessVolume]{0}\r\n", GSBusinessVolume.ToString()); 
            description.AppendFormat("[GSBusinessScore]{0}\r\n", GSBusinessScore.ToString()); 
            description.AppendFormat("[SumScore]{0}\r\n", SumScore.ToString()); 
            description.AppendFormat("[CalculatedScore]{0}\r\n", CalculatedScore.ToString()); 
            description.AppendFormat("[ReceiveScore]{0}\r\n", ReceiveScore.ToString()); 
            description.AppendFormat("[ServiceScore]{0}\r\n", ServiceScore.ToString()); 
            description.AppendFormat("[AttendanceScore]{0}\r\n", AttendanceScore.ToString()); 
            description.AppendFormat("[OtherScore]{0}\r\n", OtherScore.ToString()); 
            description.AppendFormat("[TotalScore]{0}\r\n", TotalScore.ToString()); 
            description.AppendFormat("[GroupId]{0}\r\n", GroupId.ToString()); 
            description.AppendFormat("[End][queueperformance]\r\n");
            return description.ToString();
        }
    }
}
