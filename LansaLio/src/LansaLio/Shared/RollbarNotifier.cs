/*
 * Builds Rollbar item payloads for messages and exceptions and posts them as JSON to Rollbar's
 * item API. Each report puts a body inside a data record, and that record carries the level,
 * platform, code version and a client record of app and device identifiers. The data record is
 * then wrapped with the access token. Both public report methods catch and log errors. Because
 * send runs as async void, callers neither wait for the post nor see its outcome.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LansaLio.Shared
{
    public class RollbarNotifier
    {
        /// <summary>
        /// The access token placed in every payload this notifier sends.
        /// </summary>
        private string Token;
        public RollbarNotifier(string post_client_item)   
        {
            this.Token = post_client_item;
        }

        /// <summary>
        /// log_level becomes the Rollbar level string, and each extra_params entry becomes an extra
        /// key beside "body" in the message.
        /// </summary>
        public void ReportMessage(String message, String log_level, Dictionary<string, string> extra_params = null)
        {
            try {
                var payload_body = new RollbarPayloadBody.Message(message, extra_params);
                var payload_data = new RollbarPayloadData(payload_body, log_level);
                var payload = new RollbarPayload(Token, payload_data);

                // send is async void, so this call returns once the post has started. Errors from
                // the post itself are logged inside send, not caught here.
                payload.send();
            }
            catch (Exception e) {
                Config.PlatformInstance.LogInfo("Error reporting to Rollbar: {0}", e.ToString());
            }
        }

        public void ReportException(Exception ex)
        {
            try {
                // No level is passed, so the data record's default of "error" applies.
                var payload_body = new RollbarPayloadBody.Crash(ex);
                var payload_data = new RollbarPayloadData(payload_body);
                var payload = new RollbarPayload(Token, payload_data);

                payload.send();
            }
            catch (Exception e) {
                Config.PlatformInstance.LogInfo("Error reporting to Rollbar: {0}", e.ToString());
            }
        }
            
        class RollbarPayload 
        {
            public RollbarPayload(string _token, RollbarPayloadData _data)
            {
                access_token = _token;
                data = _data;
            }

            public string access_token { get; set; }

            public RollbarPayloadData data { get; set; }

            /// <summary>
            /// The whole object is serialized, so its property names access_token and data become
            /// the top-level JSON keys.
            /// </summary>
            public async void send()
            {
                try {
                    Console.WriteLine("Successfully reported to rollbar: $" + await Config.PlatformInstance.Http.Post("https://api.rollbar.com/api/1/item/", JsonConvert.SerializeObject(this)));
                }
                catch (Exception e) {
                    Config.PlatformInstance.LogInfo("Error reporting to rollbar: $" + e.Message);
                }
            }
        }

        class RollbarPayloadData
        {
            public string environment { get; set; }

            public RollbarPayloadBody body { get; set; }

            public string level { get; set; }

            public string language { get; set; }

            public string platform { get; set; }

            public string code_version { get; set; }

            public RollbarClient client { get; set; }

            public RollbarPayloadData(RollbarPayloadBody _body, string log_level = "error")
            {
                body = _body;
                level = log_level;
                // The environment is fixed, so every report is tagged production.
                environment = "production";
                code_version = AppConfig.CODE_VERSION;
                // The platform name is lowercased, for example "iOS" becomes "ios".
                platform = Config.PlatformInstance.Platform.ToLower();
                language = "C#";
                client = new RollbarClient(Config.PlatformInstance);
            }
        }

        /// <summary>
        /// Subclasses only fill message, so the serialized body holds one message object whose
        /// "body" key carries the text.
        /// </summary>
        abstract class RollbarPayloadBody
        {
            public Dictionary<string, string> message { get; set; }

            protected RollbarPayloadBody() {}

            public class Crash : RollbarPayloadBody
            {
                public Crash(Exception ex)
                {
                    // The exception message and stack trace are joined by a newline into one body
                    // string.
                    this.message = new Dictionary<string, string> { { "body", String.Format("{0}\n{1}", ex.Message, ex.StackTrace) } };
                }
            }

            public class Message : RollbarPayloadBody
            {
                public Message(string msg, Dictionary<string, string> extra_params = null)
                {
                    this.message = new Dictionary<string, string> { { "body", msg } };

                    if (extra_params != null) {
                        foreach (KeyValuePair<string, string> entry in extra_params) {
                            // Dictionary.Add throws on a duplicate key. An extra_params entry
                            // named "body" makes this constructor throw, and ReportMessage then
                            // logs the error instead of sending.
                            this.message.Add(entry.Key, entry.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the identifiers from the config when the payload is created, so each report
        /// carries the values current at that moment.
        /// </summary>
        class RollbarClient
        {
            public string application { get; set; }

            public string os { get; set; }

            public string device { get; set; }

            public string reminder_id { get; set; }

            public string place_id { get; set; }

            public RollbarClient(Config config)
            {
                application = config.AppIdentifier;
                os = config.OperatingSystemIdentifier;
                device = config.DeviceIdentifier;
                reminder_id = config.NotifyReminderId;
                place_id = config.PlaceId;
            }
        }
    }
}
