/*
 * Gathers one player's fixed columns in PascalCase, the lower-case string values, and the raw
 * Attributes list into a single object. Most values here are plain strings, including addresses,
 * versions and times such as lastonlinetime. State is an unsigned int, while Variation and
 * ScreenState are signed ints, and all three read 0 when unset. The DateTime fields CreateTime,
 * RefreshTime, SDTime and ScreenTime read DateTime.MinValue until assigned.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    /// <summary>A player (table player); the lower-case fields are its player_attribute values by name.</summary>
    public class PlayerModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string uptime { get; set; }
        /// <summary>
        /// switch is a C# keyword, so it is escaped with @ in source; reflection and serializers
        /// see the property name as switch.
        /// </summary>
        public string @switch { get; set; }
        public string player_network_ip { get; set; }
        public string platform { get; set; }
        public string password { get; set; }
        public string code { get; set; }
        public string playerprograminfo { get; set; }
        public string playerdownloadinfo { get; set; }
        public string playerscreeninfo { get; set; }
        public string version { get; set; }
        public string receiver_version { get; set; }
        public string lastonlinetime { get; set; }
        public string mac { get; set; }
        public string player_local_ip { get; set; }
        public string server_ip { get; set; }
        public string playersystemruntime { get; set; }
        public string network_statu { get; set; }
        public string downloadthreshold { get; set; }
        public string downloadtime { get; set; }
        public string registered { get; set; }
        public string remark { get; set; }
        public string DeviceId { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// State is declared as uint, so it cannot hold a negative value.
        /// </summary>
        public uint State { get; set; }
        public int Variation { get; set; }
        public DateTime RefreshTime { get; set; }
        public string SDInfo { get; set; }
        public DateTime SDTime { get; set; }
        public int ScreenState { get; set; }
        public DateTime ScreenTime { get; set; }
        public string SysDateTime { get; set; }
        public string SetScreenTime { get; set; }
        public string SetMachineTime { get; set; }
        public string ExeScreenTime { get; set; }
        public string ExeMachineTime { get; set; }
        public string SysMemory { get; set; }
        public string SysCPU { get; set; }
        public string SysSD { get; set; }
        public string bk1 { get; set; }
        public string bk2 { get; set; }
        public string bk3 { get; set; }
        /// <summary>
        /// Attributes stays null until assigned, so code that iterates it must handle null.
        /// </summary>
        public List<PlayerAttributeModel> Attributes { get; set; }
    }
}
