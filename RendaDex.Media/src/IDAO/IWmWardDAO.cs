/*
 * Declares one paged select of wards, in which start and limit bound the page and a list of ward
 * codes narrows it.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmWardDAO.</summary>
    public interface IWmWardDAO
    {
        IList<WmWardModel> Select(System.Data.Common.DbConnection connection, int start, int limit, List<string> WardCode);
    }
}
