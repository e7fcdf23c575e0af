/*
 * Holds one hospital info item: its category by id and name, a resource id and path, a remark, an
 * order number kept as a string, and create and modify times.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class HospitalInfoModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string ResourceId { get; set; }
        public string Path { get; set; }
        public string Remark { get; set; }
        public string OrderNo { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
    }
}
