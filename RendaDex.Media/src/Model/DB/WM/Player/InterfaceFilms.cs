/*
 * Wraps one page of Film objects in FilmList with the same Total, PageSize and CurPage ints as the
 * doctor page.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM.Player
{
    public class InterfaceFilms
    {
        public List<Film> FilmList { get; set; }
        public int Total { get; set; }
        public int PageSize { get; set; }
        public int CurPage { get; set; }
    }
}
