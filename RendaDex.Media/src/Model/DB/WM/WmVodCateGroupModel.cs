/*
 * Holds an Id string and declares no other fields.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB.WM
{
    public class WmVodCateGroupModel
    {
        public string Id { get; set; }
    }
}
