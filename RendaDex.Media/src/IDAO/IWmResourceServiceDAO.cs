/*
 * Declares one method that adds a resource record for a user id on the caller's connection and
 * returns a String.
 */
using RendaDex.Media.Constant;
using System;
using RendaDex.Media.Model.DB.WM;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmResourceServiceDAO.</summary>
    public interface IWmResourceServiceDAO
    {
        String AddResourceInfo(WmResourceModel model, String userId,DbConnection conn);
    }
}
