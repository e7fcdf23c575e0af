/*
 * Holds one film with its category id and name, an Icon string, the cast, director, year and
 * introduction, a text PlayCount and an int Duration. ResourcePaths and VideoIds are separate
 * lists that stay null until assigned. Nothing here keeps the two lists the same length or in
 * matching order.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class Film
    {
        public string FilmId { get; set; }
        public string VodCateId { get; set; }
        public string FilmName { get; set; }
        public string Icon { get; set; }
        public string VodCateName { get; set; }
        public string Star { get; set; }
        public string Director { get; set; }
        public string Year { get; set; }
        public string Introduction { get; set; }
        public string PlayCount { get; set; }
        public int Duration { get; set; }
        public List<string> ResourcePaths { get; set; }
        public List<string> VideoIds { get; set; }
    }
}
