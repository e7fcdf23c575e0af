/*
 * Pairs a string Id with a ModuleName as settable properties; both stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class ModuleInfoModel
    {
        public string Id { get; set; }
        public string ModuleName { get; set; }
    }
}
