/*
 * Bundles the global settings and a list of per-profile settings into one serializable object.
 */
using System;
using System.Collections.Generic;

namespace ELVEZO.IntouchConnect.Core.Models
{
    [Serializable]
    public class AppSetting
    {
        public GlobalSetting Global;

        public List<ProfileSetting> Profiles;

        /// <summary>
        /// Starts with a default GlobalSetting and an empty, non-null profile list.
        /// </summary>
        public AppSetting()
        {
            Global = new GlobalSetting();
            Profiles = new List<ProfileSetting>();
        }
    }
}
