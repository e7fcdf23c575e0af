/*
 * Holds a data source's id, name, src, remarks, type and status, with its time kept as a string
 * rather than a DateTime.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class DatasourceModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Src { get; set; }
        public string Remarks { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public string Time { get; set; }
    }
}
