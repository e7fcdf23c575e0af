/*
 * Holds one option text tied to a questionId, with an int number that reads 0 unless set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class QuestionOptionModel
    {
        public string Id { get; set; }
        public string questionId { get; set; }
        public string questionOption { get; set; }
        public int number { get; set; }
    }
}
