/*
 * Two plain data carriers with no logic. One pairs a title with an integer count and a double
 * value. The other holds a person's name, account, group, remark, photo bytes, a double count and
 * one spare text field.
 */
using System.Collections.Generic;
namespace Queue.Helper
{
    public class MonitorStatisticModel
    {
        public string Title { get; set; }
        public int Count { get; set; }
        public double Value { get; set; }
    }
    public class MonitorNextServerStar
    {
        public string UserName { get; set; }
        public byte[] Photo { get; set; }
        public string GroupName { get; set; }
        public string Account { get; set; }
        public string Remark { get; set; }
        public double Count { get; set; }
        public string C1 { get; set; }
    }
}
