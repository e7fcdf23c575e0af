/*
 * Pairs a business type's name with its code.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class BusinessTypeModel
    {
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
