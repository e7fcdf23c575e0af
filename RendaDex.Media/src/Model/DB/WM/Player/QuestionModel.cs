/*
 * Holds one question with its text, an int OptionType and an int HaveTo value. Its options sit in
 * QuestionOptionList, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class QuestionModel
    {
        public string Id { get; set; }
        public string Question { get; set; }
        public int OptionType { get; set; }
        public int HaveTo { get; set; }
        public List<QuestionOption> QuestionOptionList { get; set; }
    }
}
