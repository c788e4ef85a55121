/*
 * Enumerations shared by the logging code and by configuration settings. In the logging code,
 * EventType selects which entries to read, LogLevel supplies the numeric level an event-log query
 * filters on, EventCode is written as the event id and mapped back to a category name, and
 * LogDestination picks the logger.
 */
using System;

namespace ELVEZO.IntouchConnect.Core
{
    public enum LogLevel
    {
        Unknown = -1,
        All = 0,
        Errors = 2,
        Warnings = 3,
        Information = 4
    }

    public enum EventCategory
    {
        Unknown,
        None,
        Communications,
        Diagnostics,
        Update
    }

    [Serializable]
    public enum LogDestination
    {
        Unknown,
        WindowsEventLog,
        XmlFile
    }

    public enum EventType
    {
        Unknown,
        Error,
        Warning,
        Information,
        All
    }

    public enum EventCode
    {
        Unknown = 0,
        Outbound = 5001,
        Inbound = 5002,
        Communication = 5003,
        Application = 5004
    }

    [Serializable]
    public enum Proxy
    {
        Unknown,
        DontUse,
        AutoDetect,
        Custom
    }

    [Serializable]
    public enum SendFileType
    {
        Unknown,
        All,
        Custom
    }

    [Serializable]
    public enum ReceiveFileType
    {
        Unknown,
        ServerDefined,
        CustomWithServerNotDefined,
        Custom
    }
}
