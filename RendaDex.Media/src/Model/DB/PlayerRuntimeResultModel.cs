/*
 * Unlike PlayerRuntimeModel, LogDate and Runtime are strings here, so any date or number
 * formatting happens before they are stored. PlayerName takes the place of DeviceId.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.DB
{
    public class PlayerRuntimeResultModel
    {
        public string PlayerName { get; set; }
        public string LogDate { get; set; }
        public string Runtime { get; set; }
    }
}
