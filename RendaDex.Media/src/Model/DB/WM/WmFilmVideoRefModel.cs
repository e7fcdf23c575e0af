/*
 * Ties a FilmId to one FilmResourceId with the resource's name, a text OrderNo, and the creating
 * and modifying user ids.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmFilmVideoRefModel
    {
        public string Id { get; set; }
        public string FilmId { get; set; }
        public string FilmResourceId { get; set; }
        public string ResourceName { get; set; }
        public string OrderNo { get; set; }
        public string CreateId { get; set; }
        public string ModifyId { get; set; }
    }
}
