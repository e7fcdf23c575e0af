/*
 * A settable snapshot of current weather for one CityId: wind direction and integer wind level,
 * humidity and temperature as strings, collect and issue times, and a display name.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.SecondaryDB
{
    public class CurrentWeatherModel
    {
        public string Id { get; set; }
        public string CityId { get; set; }
        public string WindDirection { get; set; }
        public int WindLevel { get; set; }
        public string Humidity { get; set; }
        public string Temperature { get; set; }
        public DateTime CollectTime { get; set; }
        public DateTime IssueTime { get; set; }
        public string DisplayName { get; set; }
    }
}
