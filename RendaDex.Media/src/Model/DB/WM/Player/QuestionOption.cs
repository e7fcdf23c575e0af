/*
 * Pairs an option Id with its Option text.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class QuestionOption
    {
        public string Id { get; set; }
        public string Option { get; set; }
    }
}
