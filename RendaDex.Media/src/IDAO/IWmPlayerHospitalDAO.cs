/*
 * Declares two lookups for a device id: hospital info categories, and the items of one category
 * chosen by cateId. Both also take an address and a web port.
 */
using RendaDex.Media.Model.DB.WM.Player;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmPlayerHospitalDAO.</summary>
    public interface IWmPlayerHospitalDAO
    {
        InterfaceInfoCates GetHospitalInfoCateList(string DeviceId, string Adress, int WebPort, DbConnection connection);
        InterfaceInfoItems GetHospitalInfoItemList(string cateId, string DeviceId, string Adress, int WebPort, DbConnection connection);
    }
}
