/*
 * Holds a questionnaire with its start and end words and int version, state and check_state
 * values. Its questions sit in a nested list that stays null until assigned, so code walking
 * questionaireQuestions must handle null.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class QuestionaireModel
    {
        public string questionaireId { get; set; }
        public string name { get; set; }
        public string startWord { get; set; }
        public string endWord { get; set; }
        public List<QuestionaireQuestionModel> questionaireQuestions { get; set; }
        public int version { get; set; }
        public int state { get; set; }
        public int check_state { get; set; }
    }
}
