/*
 * Picks a base directory from the current AppDomain: its private bin path if that is set and
 * exists on disk, otherwise its application base if that is set and exists, otherwise its base
 * directory.
 */
using System;
using System.IO;

namespace NORTATRO.HWG.Server.Common
{
    public static class BaseUtil
    {
        /// <summary>
        /// 获取配置文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetConfigPath()
        {
            try
            {
                string filepath;
                // Both candidates must be non-empty and present on disk, while BaseDirectory is
                // returned without a check. The result is a directory, never a file path.
                if (!string.IsNullOrEmpty(AppDomain.CurrentDomain.SetupInformation.PrivateBinPath)
            && Directory.Exists(AppDomain.CurrentDomain.SetupInformation.PrivateBinPath))
                    filepath = AppDomain.CurrentDomain.SetupInformation.PrivateBinPath;
                else if (!string.IsNullOrEmpty(AppDomain.CurrentDomain.SetupInformation.ApplicationBase
            )
                    && Directory.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase
))
                    filepath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

                else filepath = AppDomain.CurrentDomain.BaseDirectory;
                return filepath;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
