/*
 * Records one LED send error by LED and program name, with an error type, error content and
 * creation time.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class LedSendErrorModel
    {
        public string ID { get; set; }
        public string LedName { get; set; }
        public string ProgramName { get; set; }
        public string ErrorType { get; set; }
        public string ErrorContent { get; set; }
        public DateTime CreatedTime { get; set; }
    }
}
