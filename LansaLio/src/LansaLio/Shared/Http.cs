/*
 * Sends GET, POST, PUT and DELETE requests with HttpClient and turns responses into strings or
 * exceptions. GetClientForUrl builds a fresh client for each request. Only for URLs under the
 * app's own base does it add identity, locale, place and auth headers, taken from the shared
 * Config. Every verb but DELETE passes its response to ReadResponse. ReadResponse returns bodies
 * for success, 403 and 404, and throws HttpRequestException for other statuses, with a stricter
 * 401 mode for POSTs. Protocol-level web errors and most 401 responses trigger a platform logout.
 */
namespace LansaLio.Shared
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web;

    using Newtonsoft.Json;

    public abstract class Http
    {
        /// <summary>
        /// Error body shape read by ReadResponse; error wins over msg, which wins over message.
        /// </summary>
        public class ErrorJson
        {
            public string msg { get; set; }
            public string message { get; set; }
            public string error { get; set; }
        }

        protected Config mConfig;

        public Http(Config config)
        {
            this.mConfig = config;
        }

        /// <summary>
        /// Virtual so a subclass can supply its own client; the default uses the native message
        /// handler with a 30-second timeout.
        /// </summary>
        public virtual HttpClient CreateClient()
        {
            return new HttpClient(new ModernHttpClient.NativeMessageHandler()) { Timeout = TimeSpan.FromSeconds(30) };
        }

        /// <summary>
        /// URLs outside AppConfig.LANSALIO_BASE get a bare client, so none of the headers or tokens
        /// below are sent to other hosts.
        /// </summary>
        public HttpClient GetClientForUrl(string url)
        {
            if (url.StartsWith(AppConfig.LANSALIO_BASE, StringComparison.InvariantCulture))
            {
                var client = this.CreateClient();
                client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", this.mConfig.UserAgent);
                client.DefaultRequestHeaders.TryAddWithoutValidation("X-LansaLio-Locale", this.mConfig.RClocale);
                client.DefaultRequestHeaders.TryAddWithoutValidation("X-App-Version", AppConfig.VERSION);
                client.DefaultRequestHeaders.TryAddWithoutValidation("X-API-Version", Page.API_VERSION);

                // Without a unique_id the instance header still goes out, with the literal value
                // "true".
                if (String.IsNullOrEmpty(this.mConfig.unique_id))
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("X-App-Instance", "true");
                }
                else
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("X-App-Instance", this.mConfig.unique_id);
                }

                // Calendar URLs with a qualifier name the place as qualifier and service, so
                // QualifierId 7 and ServiceId 3 give "qualifier.7:3". Otherwise PlaceId is sent if
                // set, and no place header is added when both are empty.
                if (url.Contains("place_calendar") && !string.IsNullOrEmpty(this.mConfig.QualifierId))
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("X-LansaLio-Place", $"qualifier.{this.mConfig.QualifierId}:{this.mConfig.ServiceId}");
                }
                else if (!string.IsNullOrEmpty(this.mConfig.PlaceId))
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("X-LansaLio-Place", this.mConfig.PlaceId);
                }

                if (!string.IsNullOrEmpty(this.mConfig.device_location))
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("X-Device-Location", this.mConfig.device_location);
                }

                // The JWT bearer header and the Cognito token header can be sent together; each is
                // skipped when its value is empty.
                if (!string.IsNullOrEmpty(this.mConfig.AccessJWT))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.mConfig.AccessJWT);
                }

                if (!string.IsNullOrEmpty(this.mConfig.StringForKey("ACCESS_TOKEN_COGNITO")))
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("x-lansalio-client-auth-token", this.mConfig.StringForKey("ACCESS_TOKEN_COGNITO"));
                }

                return client;
            }

            return this.CreateClient();
        }

        public Task<string> Get(string url, string cache_file = null)
        {
            return Get(url, cache_file, CancellationToken.None);
        }

        /// <summary>
        /// Returns the body, or null when the request is cancelled or an unexpected error occurs.
        /// Throws WebException on web errors and other cancellations, and HttpRequestException from
        /// ReadResponse passes through.
        /// </summary>
        public virtual async Task<string> Get(string url, string cache_file, CancellationToken token)
        {
            var client = this.GetClientForUrl(url);

            
            this.mConfig.LogDebug("Fetching URL: {0}", url);

            HttpResponseMessage response;
            try {
                response = await client.GetAsync(url, token);
            }
            catch (System.Net.WebException ex) {
                // A protocol error logs the user out before a new, message-less WebException is
                // thrown.
                if (ex.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    Config.PlatformInstance.Auth0Logout();
                }
                this.mConfig.LogInfo("Exception: {0} URL: {1}", ex.Message, url);
                throw new System.Net.WebException();
            }
            catch (TaskCanceledException ex) {
                // When the exception's token has been cancelled the method logs and returns null;
                // otherwise it throws a WebException.
                if (ex.CancellationToken.IsCancellationRequested) {
                    this.mConfig.LogInfo("Exception: {0} URL: {1}", ex.Message, url);
                    return null;
                }

                throw new System.Net.WebException();
            }
            catch (Exception ex) {
                if (ex is System.Net.WebException)
                {
                    if (((System.Net.WebException)ex).Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        Config.PlatformInstance.Auth0Logout();
                    }
                }

                this.mConfig.LogInfo("Exception: {0} URL: {1}", ex.Message, url);
                return null;
            }

            var result = await this.ReadResponse(response);

            // The cache file is written only for a successful response, so error bodies, also the
            // 404 and 403 bodies that ReadResponse hands back, are never cached.
            if (cache_file != null && response.IsSuccessStatusCode)
            {
                this.mConfig.WriteFile(cache_file, result);
            }

            return result;

        }

        /// <summary>
        /// isPost only changes 401 handling. A non-POST 401 with a JSON body is returned to the
        /// caller as is. A POST 401 or a non-JSON 401 logs the user out and throws.
        /// </summary>
        public async Task<string> ReadResponse(HttpResponseMessage response, bool isPost = false)
        {
            var result = await response.Content.ReadAsStringAsync();
            if ((int)response.StatusCode == 401) {
                if (result != null && result.StartsWith("{", StringComparison.InvariantCulture) && !isPost) {
                    return result;
                }

                Config.PlatformInstance.Auth0LogoutUnauthorized();
                try {
                    // The exception message prefers error, then msg, then message, so
                    // {"msg":"a","error":"b"} throws "b"; if parsing fails the raw body is the
                    // message.
                    var json = JsonConvert.DeserializeObject<ErrorJson>(result);
                    result = json.msg ?? json.message;
                    if (!string.IsNullOrEmpty(json.error))
                    {
                        result = json.error;
                    }
                }
                catch
                {
                    this.mConfig.LogInfo("Error parsing response: {0}", result);
                }
                throw new HttpRequestException(result);
            }
                
            // 404 and 403 bodies come back just like a success body, so callers receive them as
            // normal results.
            if ((int)response.StatusCode == 404 || response.IsSuccessStatusCode || (int)response.StatusCode == 403)
            {
                return result;
            }

            // Other failures with a JSON body throw the parsed error text; non-JSON bodies are
            // thrown verbatim.
            if (result != null && result.StartsWith("{", StringComparison.InvariantCulture)) {
                try {
                    var json = JsonConvert.DeserializeObject<ErrorJson>(result);
                    result = json.msg ?? json.message;
                    if (!string.IsNullOrEmpty(json.error))
                    {
                        result = json.error;
                    }
                }
                catch
                {
                    this.mConfig.LogInfo("Error parsing response: {0}", result);
                }
                throw new HttpRequestException(result);
            }

            throw new HttpRequestException(result);
        }

        /// <summary>
        /// Sends data as a plain string body; transport errors from PostAsync are not caught here,
        /// and ReadResponse runs in POST mode.
        /// </summary>
        public async Task<string> Post(string url, string data)
        {
            this.mConfig.LogDebug("POST {0} to {1}", data, url);

            var client = this.GetClientForUrl(url);

            var content = new StringContent(data);

            var response = await client.PostAsync(url, content);
            this.mConfig.LogDebug("Got result: {0}", response.StatusCode);

            return await this.ReadResponse(response, true);
        }

        /// <summary>
        /// Sends the pairs form-url-encoded; the debug log shows them as JSON.
        /// </summary>
        public async Task<string> Post(string url, Dictionary<string, string> data)
        {
            this.mConfig.LogDebug("POST {0} to {1}", JsonConvert.SerializeObject(data), url);

            var client = this.GetClientForUrl(url);

            var content = new FormUrlEncodedContent(data);
            
            var response = await client.PostAsync(url, content);
            this.mConfig.LogDebug("Got result: {0}", response.StatusCode);

            return await this.ReadResponse(response, true);
        }

        /// <summary>
        /// A 204 returns an empty string without reading the body; other responses go through
        /// ReadResponse in non-POST mode.
        /// </summary>
        public async Task<string> Put(string url, string data)
        {
            this.mConfig.LogDebug("PUT {0} to {1}", data, url);

            var client = this.GetClientForUrl(url);

            var content = new StringContent(data);

            var response = await client.PutAsync(url, content);
            this.mConfig.LogDebug("Got result: {0}", response.StatusCode);

            if ((int)response.StatusCode == 204) {
                return "";
            }

            return await this.ReadResponse(response);
        }

        /// <summary>
        /// Request failures are logged rather than thrown, and a protocol error logs the user out;
        /// the response itself is not inspected.
        /// </summary>
        public async Task Delete(string url)
        {
            var client = this.GetClientForUrl(url);

            try
            {
                // Awaited, so failures after the call starts reach this catch and log out on a
                // protocol error.
                await client.DeleteAsync(url);
            }
            catch (Exception ex)
            {
                if (ex is System.Net.WebException)
                {
                    if (((System.Net.WebException)ex).Status == System.Net.WebExceptionStatus.ProtocolError)
                    {
                        Config.PlatformInstance.Auth0Logout();
                    }
                }

                this.mConfig.LogInfo("Exception: {0} URL: {1}", ex.Message, url);
            }
        }
    }
}
