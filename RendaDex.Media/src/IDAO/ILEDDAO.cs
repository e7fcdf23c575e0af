/*
 * Declares the data access for LED records and their attribute rows, both from Model.DB. An LED
 * can be found by its own id, a device id, a group id or an ip, and AllocationGroup ties an LED id
 * to a group id. Attributes are listed and deleted through the LED id, and added or modified
 * through the attribute model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of LEDDAO.</summary>
    public interface ILEDDAO
    {
        string Add(Model.DB.LEDModel led, DbConnection connection);
        Model.DB.LEDModel FindById(string ledId, DbConnection connection);
        Model.DB.LEDModel FindByDeviceId(string deviceId, DbConnection connection);
        List<Model.DB.LEDModel> FindByGroupId(string groupId, DbConnection connection);
        List<Model.DB.LEDAttributeModel> FindAttrs(string ledId, DbConnection connection);
        bool AllocationGroup(string ledID, string groupId, DbConnection connection);
        bool ModifyAttribute(Model.DB.LEDAttributeModel attr, DbConnection connection);
        bool DeleteLED(string ledId, DbConnection connection);
        /// <summary>
        /// DeleteAttribute takes the LED id, not an attribute id.
        /// </summary>
        bool DeleteAttribute(string ledId, DbConnection connection);
        string AddAttribute(Model.DB.LEDAttributeModel attr, DbConnection connection);
        bool Modify(Model.DB.LEDModel led, DbConnection connection);
        List<Model.DB.LEDModel> FindByIp(string ip, DbConnection connection);
    }
}
