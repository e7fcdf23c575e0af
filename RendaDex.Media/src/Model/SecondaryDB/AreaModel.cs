/*
 * A tree node of areas: ParentId names the parent and Children holds nested AreaModel items, with
 * an integer Level, coordinates kept as strings and a ShouldCollect flag.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.SecondaryDB
{
    public class AreaModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string ParentId { get; set; }
        public string Url { get; set; }
        public string CityX { get; set; }
        public string CityY { get; set; }
        public int Level { get; set; }
        public bool ShouldCollect { get; set; }
        public List<AreaModel> Children { get; set; }
    }
}
