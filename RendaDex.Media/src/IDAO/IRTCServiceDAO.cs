/*
 * Declares storage for RTC calls between devices, on a caller-supplied DbConnection. It finds
 * which devices to call, transfer to or cancel, and adds, keeps, receives and removes calls keyed
 * by serial_no. It also writes a call log. Some members spell out System.Data.Common.DbConnection,
 * which is the same type as the imported DbConnection.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of RTCServiceDAO.</summary>
    public interface IRTCServiceDAO
    {
        List<string> GetDevicesToCall(string fromDeviceId, DbConnection connection);
        List<string> GetDevicesToTransfer(string deviceId, DbConnection connection);
        List<string> GetDevicesToCancelCall(string answerDeviceId,string serial_no, DbConnection connection);
        /// <summary>
        /// Takes the target device id separately from the RtcCallModel.
        /// </summary>
        bool AddRtcCall(string toDeviceId, RtcCallModel rtcCallModel, System.Data.Common.DbConnection connection);
        bool KeepRtcCall(string serial_no, System.Data.Common.DbConnection connection);
        /// <summary>
        /// Returns a string rather than a bool for a device and serial_no pair.
        /// </summary>
        string IsLiveCall(string toDeviceId, string serial_no, DbConnection connection);
        List<string> GetRtcCallNoResponse(string serial_no, DbConnection connection);
        bool RemoveRtcCall(string serial_no, DbConnection connection);
        /// <summary>
        /// Removal works either by serial_no, as in RemoveRtcCall, or by device id here.
        /// </summary>
        bool RemoveRtcCallByDeviceId(string deviceId, DbConnection connection);
        bool ReceiveCall(string toDeviceId, string serial_no, DbConnection connection);
        bool AddRtcCallLog(RtcCallModel rtcCallModel, DbConnection connection);
        /// <summary>
        /// Sets an int status for an answering device and serial_no.
        /// </summary>
        bool UpdateRtcCallLog(string answerDevice, string serial_no, int status, DbConnection connection);
    }
}
