/*
 * Builds a three-node area tree, stores forecast and current weather for two cities, then marks
 * one city for collection and checks that the other city's weather is gone. Build, SaveCollect and
 * Clear act on every area row, so the counts assert the size of whole tables rather than of this
 * run's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Model.SecondaryDB;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    /// <summary>The only test on the area and weather tables: Build and SaveCollect act on all their rows.</summary>
    public class WeatherTests : DaoTest
    {
        [Fact]
        public void AreaTreeCollectedCitiesAndTheirWeather()
        {
            string root = NewId("R"), city = NewId("C"), other = NewId("C");
            var areas = new AreaDAO();
            // Build stores the root and its Children in one call, which gives three rows.
            Assert.True(areas.Build(new AreaModel { Id = root, Name = "country", Url = root, Children = new List<AreaModel> {
                new AreaModel { Id = city, ParentId = root, Name = "city", Url = city, Level = 1 },
                new AreaModel { Id = other, ParentId = root, Name = "town", Url = other, Level = 1 } } }, c));
            Assert.Equal(3, areas.Count(c));
            // BuildTree returns the single root with both cities as its children; both sides are
            // sorted, so child order doesn't matter to the check.
            Assert.Equal(new[] { city, other }.OrderBy(i => i), areas.BuildTree(c).Single().Children.Select(a => a.Id).OrderBy(i => i));

            var weather = new WeatherDAO();
            var current = new CurrentWeatherDAO();
            foreach (string id in new[] { city, other })
            {
                Assert.True(weather.Add(new WeatherModel { Id = NewId(), CityId = id, Date = DateTime.Today, DayWeather = "sun", MaxTemperature = 20, MinTemperature = 5, CollectTime = DateTime.Now, IssueTime = DateTime.Now }, c));
                Assert.True(current.AddRange(new List<CurrentWeatherModel> { new CurrentWeatherModel { Id = NewId(), CityId = id, WindLevel = 3, Temperature = "12", CollectTime = DateTime.Now, IssueTime = DateTime.Now } }, c));
            }
            // A second current reading for the city: the later temperature "14" is read back, and
            // the table still has two rows.
            Assert.True(current.AddRange(new List<CurrentWeatherModel> { new CurrentWeatherModel { Id = NewId(), CityId = city, WindLevel = 4, Temperature = "14", CollectTime = DateTime.Now, IssueTime = DateTime.Now } }, c));
            Assert.Equal("14", current.FindByCityId(city, c).Temperature);
            Assert.Equal(2, weather.Count(c));
            Assert.Equal(2, current.Count(c));

            // Collecting only the city drops the weather of the others; an unknown id is refused.
            Assert.False(areas.SaveCollect(new List<string> { city, NewId() }, c));
            Assert.True(areas.SaveCollect(new List<string> { city }, c));
            // After the successful call, only the city is marked for collection.
            Assert.Equal(city, areas.FindByShouldCollect(true, c).Single().Id);
            Assert.Equal(20, weather.FindByCityId(city, c).Single().MaxTemperature);
            Assert.Empty(weather.FindByCityId(other, c));
            Assert.Null(current.FindByCityId(other, c));

            // Cleanup removes the city's weather, then Clear empties the area table, which the
            // count confirms.
            Assert.True(weather.DeleteByCityId(city, c));
            Assert.True(current.DeleteByCityID(city, c));
            Assert.True(areas.Clear(c));
            Assert.Equal(0, areas.Count(c));
        }
    }
}
