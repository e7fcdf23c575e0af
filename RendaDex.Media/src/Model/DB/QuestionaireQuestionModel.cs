/*
 * Holds one question with its questionaireId, an int optionType and a countNumber. Its options sit
 * in a nested list that is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class QuestionaireQuestionModel
    {
        public string questionId { get; set; }
        public string questionaireId { get; set; }
        public string question { get; set; }
        public int optionType { get; set; }
        public List<QuestionOptionModel> questionOptions { get; set; }
        public int countNumber { get; set; }
    }
}
