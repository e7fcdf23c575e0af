/*
 * Holds one row of a detail search: business number and type name, staff name, WinNumber and
 * network name, four timestamps from taking a number to evaluating, and an int evaluation result.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class DetailSearchModel
    {
        public string Id { get; set; }
        public string BusinessNumber { get; set; }
        public string BusinessTypeName { get; set; }
        public string StaffName { get; set; }
        public string WinNumber { get; set; }
        public string NetworkName { get; set; }
        public DateTime TakeNumberTime { get; set; }
        public DateTime HandleTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime EvaluateTime { get; set; }
        public int EvaluateResult { get; set; }
    }
}
