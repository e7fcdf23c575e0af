/*
 * Holds one category record in settable properties. The Enable value and the GroupId are kept as
 * strings beside the ward code and ward name. CreateTime and ModifyTime are non-nullable DateTime
 * values, so either one reads DateTime.MinValue until it is set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class OnDemandCategoryModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Belong { get; set; }
        public string WardCode { get; set; }
        public string WardName { get; set; }
        public string OrderNo { get; set; }
        public string Enable { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public string GroupId { get; set; }
    }
}
