/*
 * Defines classes that Newtonsoft.Json fills from JSON messages, with each property bound to a
 * camel-case key by JsonProperty. ApplicationInfo holds an application's command result: the app's
 * identity, response time, failure flag with error details, running state and a nested Data with
 * version and update details. FollowModeChanged holds a command, a handle and a new boolean value.
 */
using System;
using Newtonsoft.Json;
namespace Ixtelin.Synapse3.ChelseaModel
{
    public class Data
    {
        [JsonProperty("version")]
        public string Version { get; set; }

        [JsonProperty("isUpdateAvailable")]
        public bool IsUpdateAvailable { get; set; }

        /// <summary>
        /// Typed as object, so it takes any JSON value.
        /// </summary>
        [JsonProperty("updateVersion")]
        public object UpdateVersion { get; set; }
    }

    public class ApplicationInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("responseTime")]
        public int ResponseTime { get; set; }

        [JsonProperty("data")]
        public Data Data { get; set; }

        /// <summary>
        /// If a key is absent from the JSON, its property keeps the default, such as false, 0 or
        /// null.
        /// </summary>
        [JsonProperty("failed")]
        public bool Failed { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }

        [JsonProperty("errorCode")]
        public int ErrorCode { get; set; }

        [JsonProperty("command")]
        public string Command { get; set; }

        [JsonProperty("app")]
        public string App { get; set; }

        [JsonProperty("isRunning")]
        public bool IsRunning { get; set; }
    }

    public class FollowModeChanged
    {
        [JsonProperty("command")]
        public string Command { get; set; }

        [JsonProperty("handle")]
        public long Handle { get; set; }

        [JsonProperty("newvalue")]
        public bool Newvalue { get; set; }
    }

}
