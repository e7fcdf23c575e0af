/*
 * Calls a remote web service for player records and device IP addresses. Request carries every
 * call: it posts the class, the method and the JSON arguments as a form string to sw.aspx under
 * App.WebUrl, then deserializes the JSON reply into the requested type. The lookup methods build
 * on it. TryGetIP keeps fetched players in a static dictionary, so a device that was found once is
 * served from memory afterwards.
 */
using RendaDex.Media.Constant;
using RendaDex.Media.Model.DB;
using RendaDex.Media.NetWork;
using RendaDex.Media.Serialization;
using Queue.Helper;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using System.Web;

namespace TelreBex
{
    public static class NYWebAPI
    {
        private static string WebMainPage
        {
            get
            {
                var url = App.WebUrl;
                if (url.EndsWith("\\")) url += "sw.aspx";
                else if (url.EndsWith("/")) url += "sw.aspx";
                else url += "/sw.aspx";
                return url;
            }
        }

        public static PlayerModel FindByDeviceId(string deviceId)
        {
            return Request<PlayerModel>("PlayerService", "FindByDeviceId",deviceId);
        }
        public static List<PlayerModel> FindByDeviceIds(List<string> devIDs)
        {
            var list = new List<PlayerModel>();
            // Fetches every player and filters locally by DeviceId. The result is empty when
            // nothing matches, and Distinct drops repeats by PlayerModel's equality.
            var ps = GetAllPlayers().Where(p => devIDs.Contains(p.DeviceId));
            if (ps.Count() > 0)
            {
                list.AddRange(ps.Distinct().ToArray());
            }
            return list;
        }
        public static List<PlayerModel> GetAllPlayers()
        {
            return Request<List<PlayerModel>>("PlayerService", "GetAllPlayers");
        }
        /// <summary>
        /// For FindByDeviceId("d1") the body is
        /// responderID=common&amp;class=PlayerService&amp;method=FindByDeviceId&amp;arguments=
        /// followed by the URL-encoded text of ["d1"].
        /// </summary>
        static T Request<T>(string @class, string method, params object[] arguments)
        {
            //将参数序列化成json（不格式化）
            var argumetnsJSON = JsonHelper.SerializeObject(arguments, false);
            //UrlEncode，避免参数里带有特殊符号后不能正常通讯
            argumetnsJSON = HttpUtility.UrlEncode(argumetnsJSON);
            //拼接通讯参数字符串，返回的结果还是json
            var param = new StringBuilder(string.Empty);
            param.Append("responderID=common");
            param.AppendFormat("&class={0}", @class);
            param.AppendFormat("&method={0}", method);
            param.AppendFormat("&arguments={0}", argumetnsJSON);

            HttpClient client = new HttpClient();
            //调用服务接口发送参数并返回结果
            return JsonHelper.DeserializeObject<T>(client.Post(WebMainPage, param.ToString()));

        }
        /// <summary>
        /// Builds the same parameters as Request, but as a GET URL. It joins them with &amp; when
        /// the page URL already holds a query and with ? otherwise.
        /// </summary>
        static string GenerateGetRequestUrl(string @class, string method, params object[] argurments)
        {
            //将参数序列化成json（不格式化）
            var argumetnsJSON = JsonHelper.SerializeObject(argurments, false);
            //UrlEncode，避免参数里带有特殊符号后不能正常通讯
            argumetnsJSON = HttpUtility.UrlEncode(argumetnsJSON);
            //拼接通讯参数字符串，返回的结果还是json
            var param = new StringBuilder(string.Empty);
            param.Append("responderID=common");
            param.AppendFormat("&class={0}", @class);
            param.AppendFormat("&method={0}", method);
            param.AppendFormat("&arguments={0}", argumetnsJSON);
            var url = WebMainPage;
            if (url.Contains("?")) url += "&";
            else url += "?";
            url += param.ToString();
            return url;
        }

        /// <summary>
        /// Compares names case-insensitively through ToLower and throws ExSys when no attribute
        /// matches; TryGetIP catches that exception.
        /// </summary>
        private static string GetPlayerAttribte(string name, List<PlayerAttributeModel> atts)
        {
            foreach (PlayerAttributeModel att in atts)
            {
                if (name.ToLower() == att.Name.ToLower())
                {
                    return att.Value;
                }
            }

            throw new ExSys("未发现设备属性.{0}", name);
        }

        /// <summary>
        /// Players keyed by device ID and filled by TryGetIP; the shown code only adds entries and
        /// never removes them.
        /// </summary>
        public static Dictionary<string, PlayerModel> Player_IPs = new Dictionary<string, PlayerModel>();
        /// <summary>
        /// Returns the player_local_ip attribute. Returns null when the service knows no such
        /// device, and nothing is cached then, so the next call asks again. Returns an empty string
        /// when the request or the attribute lookup throws.
        /// </summary>
        public static string TryGetIP(string devID)
        {

            try
            {
                if (Player_IPs.ContainsKey(devID))
                {
                    return GetPlayerAttribte("player_local_ip", Player_IPs[devID].Attributes);
                }

                var m = FindByDeviceId(devID);
                if (m == null) return null;

                Player_IPs.Add(devID, m);
                return GetPlayerAttribte("player_local_ip", m.Attributes);
            }
            catch (Exception ex)
            {
                NTrace.LogError(ex);
            }
            return string.Empty;
        }
    }
}
