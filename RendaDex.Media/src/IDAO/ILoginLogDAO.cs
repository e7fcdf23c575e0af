/*
 * Declares login log storage as LoginLogModel from Model.File; unlike the other contracts here,
 * neither method takes a DbConnection.
 */
using System.Collections.Generic;
using RendaDex.Media.Model.File;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of LoginLogFileDAO.</summary>
    public interface ILoginLogDAO
    {
        string Add(LoginLogModel model);
        List<LoginLogModel> FindByUserName(string userName);
    }
}
