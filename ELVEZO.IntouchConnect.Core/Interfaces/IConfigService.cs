/*
 * Contract for reading and changing application settings: the global setting, named profiles with
 * a default, the log destination, trace options and log-level switches. The loggers in this
 * document read the destination and trace settings from it at each write rather than caching them.
 */
using ELVEZO.IntouchConnect.Core.Models;
using System.Collections.Generic;

namespace ELVEZO.IntouchConnect.Core.Interfaces
{
    public interface IConfigService
    {
        void LoadSettings();

        IntouchAPIUrl GetIntouchAPIUrl();

        void UpdateGlobalSetting(GlobalSetting globalSetting);

        GlobalSetting GetGlobalSetting();

        void AddProfile(ProfileSetting profile);

        void UpdateProfile(ProfileSetting profile);

        void DeleteProfile(string name);

        bool IsProfileExists(string name);

        ProfileSetting GetProfile(string name);

        ProfileSetting GetDefaultProfile();

        List<ProfileSetting> GetProfiles();

        byte[] GetProfileAsXML(string name, string version);

        void SetLogDestination(LogDestination logDestination);

        LogDestination GetLogDestination();

        void SetTrace(bool enabled, string traceLocation);

        bool IsTraceEnabled();

        string GetTraceLocation();

        bool IsAutoUpdateCheckEnabled();

        void SetDefaultProfile(string name);

        bool IsLogInfoEnabled();

        bool IsLogErrorEnabled();

        bool IsLogWarningEnabled();

        void UpdateCustomFileNo(int number);
    }
}
