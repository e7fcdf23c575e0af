/*
 * One day's forecast row for a CityId: the Date, day and night weather text, integer maximum and
 * minimum temperatures, wind and its description, collect and issue times, and a display name.
 */
using System;
using System.Collections.Generic;

namespace RendaDex.Media.Model.SecondaryDB
{
    public class WeatherModel
    {
        public string Id { get; set; }
        public string CityId { get; set; }
        public DateTime Date { get; set; }
        public string DayWeather { get; set; }
        public string NightWeather { get; set; }
        public int MaxTemperature { get; set; }
        public int MinTemperature { get; set; }
        public string Wind { get; set; }
        public string WindDescription { get; set; }
        public DateTime CollectTime { get; set; }
        public DateTime IssueTime { get; set; }
        public string DisplayName { get; set; }
    }
}
