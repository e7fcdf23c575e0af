/*
 * Keeps a WinForms grid of per-call-address status rows current, from calls made on any thread.
 * Register stores the grid once. Each Update is queued onto the grid's UI thread, then either
 * rewrites the matching rows in place or adds a new model, rebinds the list sorted by CallAddress
 * and restores row colours. ApplyStatus, GetStatusText and GetStatusColor turn a one-letter status
 * code into localized text and a row foreground colour. Cells are looked up by column name, so the
 * grid needs columns named CallAddress, Status, RefreshTime, Ticket, Message and WinNumber.
 */
using TelreBex.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using Queue.Helper;
using RendaDex.Media.Constant;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreBex.Services;
using RendaDex.Media.Localization;
using System.Drawing;

namespace TelreBex
{
    public class MonitoringManager
    {
        /// <summary>
        /// Shared by all calls and null until Register runs; Update does nothing while it is null.
        /// </summary>
        static DataGridView grid = null;
        public static void Register(DataGridView _grid)
        {
            grid = _grid;
            // With auto-generation off, only the columns defined on the grid are shown, so their
            // names must match the string keys used in Update and ApplyStatus.
            grid.AutoGenerateColumns = false;
        }
        static object obj = new object();
        /// <summary>
        /// Returns at once: the work is queued with BeginInvoke and runs later on the thread that
        /// owns the grid, so callers on network threads never touch the control directly. Any
        /// exception inside is logged, not thrown back to the caller.
        /// </summary>
        public static void Update(string callAddress, string status, string winNumber, string ticket,string msg = "")
        {
            if (grid == null) return;
            grid.BeginInvoke(new Action(() =>
            {
                try
                {
                    var model = new MonitoringModel();
                    model.CallAddress = callAddress;
                    model.Status = status;
                    model.WinNumber = winNumber;
                    model.Ticket = ticket;
                    model.Message = msg;
                    model.RefreshTime = DateTime.Now.ToString();

                    var list = grid.DataSource as List<MonitoringModel>;
                    // A grid bound to nothing, or to a source that is not a List of
                    // MonitoringModel, is rebound to a new one-item list, and the rows from the
                    // earlier source are dropped.
                    if (grid.DataSource == null || list == null)
                    {
                        var newlist = new List<MonitoringModel>();
                        newlist.Add(model);
                        grid.DataSource = null;
                        grid.DataSource = newlist;
                        ApplyStatus(model.CallAddress, model.Status);
                        return;
                    }
                    var has = false;
                    // The loop has no break, so every row with this CallAddress gets the new
                    // values.
                    for (var i = 0; i < grid.RowCount; i++)
                    {
                        try
                        {
                            if (grid["CallAddress", i].Value == null)
                            {
                                continue;
                            }
                            string cid = grid["CallAddress", i].Value.ToString();
                            if (cid != model.CallAddress.ToString())
                            {
                                continue;
                            }
                            has = true;
                            // In-place updates write the localized status text into the cell. The
                            // row's bound model keeps its old values; a model added below gets its
                            // status text and colour once it is bound.
                            grid["Status", i].Value = GetStatusText(model.Status);
                            grid["RefreshTime", i].Value = DateTime.Now.ToString();
                            grid["Ticket", i].Value = model.Ticket;
                            grid["Message", i].Value = model.Message;
                            grid["WinNumber", i].Value = model.WinNumber.ToString();
                            var color = GetStatusColor(model.Status);
                            // The whole row takes the colour; for example, status E paints every
                            // cell of the row red.
                            for (int j = 0; j < grid.ColumnCount; j++)
                            {
                                grid[j, i].Style.ForeColor = color;
                            }
                        }
                        catch (Exception ex)
                        {
                            NTrace.LogAppError(App.AppName, ex);
                        }
                    }
                    if (!has)
                    {
                        // No row had this address, so the model joins the bound list and the grid
                        // is rebound to show it.
                        list.Add(model);
                        // Rebinding recreates the rows and drops per-cell styles, so each
                        // address's current colour is read from its first cell beforehand and
                        // written back afterwards.
                        var colors = new Dictionary<string, Color>();
                        for (var i = 0; i < grid.RowCount; i++)
                        {
                            var v = grid["CallAddress", i].Value;
                            if (v != null)
                            {
                                colors[v.ToString()] = grid[0, i].Style.ForeColor;
                            }
                        }
                        grid.DataSource = null;
                        // OrderBy builds a new sorted list, and that copy becomes the DataSource,
                        // so the next Update adds to it rather than to the old list. Setting
                        // DataSource to null first makes the grid rebuild its rows.
                        grid.DataSource = list.OrderBy(o => o.CallAddress).ToList();
                        for (var i = 0; i < grid.RowCount; i++)
                        {
                            var v = grid["CallAddress", i].Value;
                            Color c;
                            if (v != null && colors.TryGetValue(v.ToString(), out c))
                            {
                                for (int j = 0; j < grid.ColumnCount; j++)
                                {
                                    grid[j, i].Style.ForeColor = c;
                                }
                            }
                        }
                        // Until this call the new row's Status cell shows the raw code from the
                        // model; this replaces it with localized text and sets the row colour.
                        ApplyStatus(model.CallAddress, model.Status);
                    }
                }
                catch (Exception ex)
                {
                    NTrace.LogAppError(App.AppName, ex);
                }
            }));
        }
        /// <summary>
        /// Finds rows by the text of their CallAddress cell and writes the status text and colour
        /// to each match; it touches the grid, so it runs on the grid's thread, as it does when
        /// called from Update.
        /// </summary>
        private static void ApplyStatus(string callAddress, string status)
        {
            for (var i = 0; i < grid.RowCount; i++)
            {
                var v = grid["CallAddress", i].Value;
                if (v == null || v.ToString() != callAddress)
                {
                    continue;
                }
                grid["Status", i].Value = GetStatusText(status);
                var color = GetStatusColor(status);
                for (int j = 0; j < grid.ColumnCount; j++)
                {
                    grid[j, i].Style.ForeColor = color;
                }
            }
        }
        /// <summary>
        /// E gives red, N and L give green, S gives blue; any other code, including null, leaves
        /// the row black.
        /// </summary>
        private static Color GetStatusColor(string status)
        {
            var color = Color.Black;
            switch (status)
            {
                case "E":
                    color = Color.Red;
                    break;
                case "N":
                case "L":
                    color = Color.Green;
                    break;
                case "S":
                    color = Color.Blue;
                    break;
            }
            return color;
        }
        /// <summary>
        /// Maps a status code to a localized label through a resource key; for example, S gives the
        /// text for Processing. An unknown or null code gives an empty string, which leaves the
        /// Status cell blank.
        /// </summary>
        private static string GetStatusText(string status)
        {
            switch (status)
            {
                case "T":
                    return LocalizationManager.Get("call");
                case "P":
                    return LocalizationManager.Get("Specialcallorrecall");
                case "F":
                    return LocalizationManager.Get("wait");
                case "E":
                    return LocalizationManager.Get("timeout");
                case "N":
                    return LocalizationManager.Get("idlenotlogin");
                case "S":
                    return LocalizationManager.Get("Processing");
                case "L":
                    return LocalizationManager.Get("idlelogin");
                case "B":
                    return LocalizationManager.Get("Transfer");
                case "Q":
                    return LocalizationManager.Get("login");
            }
            return string.Empty;
        }
    }
}
