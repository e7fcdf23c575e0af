/*
 * Declares Vod access for a device id: the category list, a paged film list whose page arguments
 * are strings plus an address and a web port, and one film's info. Two submit methods take a film,
 * video and device id and return a bool.
 */
using RendaDex.Media.Model.DB.WM.Player;
using RendaDex.Media.Model.DB.WM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmPlayerVodDAO.</summary>
    public interface IWmPlayerVodDAO
    {
        Film GetFilmInfo(string FilmId, string DeviceId, DbConnection connection);
        InterfaceFilms GetFilmList(string VodCateId, string DeviceId,string curPage,string pageSize,string Adress, int WebPort, DbConnection connection);
        InterfaceVodCates GetVodCateList(string DeviceId, DbConnection connection);
        bool SubmitPlayCount(string FilmId,string VideoId,string DeviceId, DbConnection connection);
        bool SubmitAccessTime(string FilmId, string VideoId, string DeviceId, DbConnection connection);
    }
}
