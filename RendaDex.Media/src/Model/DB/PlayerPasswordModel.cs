/*
 * Holds a device's current and previous password strings with CreateTime and LastTime. Enable is
 * an int, so it reads 0 unless set.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class PlayerPasswordModel
    {
        public string DeviceID { get; set; }
        public string LastPassword { get; set; }
        public string Password { get; set; }
        public DateTime CreateTime { get; set; }
        public int Enable { get; set; }
        public DateTime LastTime { get; set; }
    }
}
