/*
 * Holds one log entry with QuestionId, OptionId and QuestionaireId strings, FromContent and
 * ToContent text, and a Version kept as a string.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmQuestionaireLogModel
    {
        public string Id { get; set; }
        public string QuestionId { get; set; }
        public string OptionId { get; set; }
        public string QuestionaireId { get; set; }
        public string FromContent { get; set; }
        public string ToContent { get; set; }
        public string Version { get; set; }
    }
}
