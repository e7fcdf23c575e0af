/*
 * Holds a questionnaire's id, name and start and end words. Its QuestionModel list stays null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class Questionnaire
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string StartWord { get; set; }
        public string EndWord { get; set; }
        public List<QuestionModel> QuestionList { get; set; }
    }
}
