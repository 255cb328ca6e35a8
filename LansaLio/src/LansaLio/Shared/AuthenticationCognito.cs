namespace LansaLio.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Sign-in through the service's hosted sign-in pages (its CognitoConfig). The pages answer on
    /// {scheme}://{package}/cognito_user_auth, with a code after sign-in and none after sign-out.
    /// The tokens are kept as JSON under ACCESS_TOKEN_COGNITO (Http sends it to the service), the
    /// refresh token apart under REFRESH_TOKEN_COGNITO.
    /// </summary>
    public static class AuthenticationCognito
    {
        const string ACCESS_TOKEN = "ACCESS_TOKEN_COGNITO";
        const string REFRESH_TOKEN = "REFRESH_TOKEN_COGNITO";

        public class CognitoUserToken
        {
            [JsonProperty("id_token")] public string IdToken { get; set; }
            [JsonProperty("access_token")] public string AccessToken { get; set; }
        }

        static string RedirectUri(string scheme, string package)
        {
            return string.Format("{0}://{1}/cognito_user_auth", scheme, package);
        }

        public static string GetLoginURL(string scheme, string package, CognitoConfig config)
        {
            return string.Format("{0}/oauth2/authorize?identity_provider={1}&redirect_uri={2}&response_type={3}&client_id={4}",
                config.hosted_ui_uri, Uri.EscapeDataString(config.identity_provider ?? ""),
                Uri.EscapeDataString(RedirectUri(scheme, package)), config.response_type ?? "code", config.userpool_client_id);
        }

        public static string Logout(string scheme, string package, CognitoConfig config)
        {
            return string.Format("{0}/logout?client_id={1}&logout_uri={2}",
                config.hosted_ui_uri, config.userpool_client_id, Uri.EscapeDataString(RedirectUri(scheme, package)));
        }

        /// <summary>
        /// Trades the code the sign-in page gave for the tokens, and stores them.
        /// </summary>
        public static async Task<string> GetTokenURL(string scheme, string package, CognitoConfig config, string code)
        {
            var result = await RequestToken(config, new Dictionary<string, string> {
                { "grant_type", "authorization_code" },
                { "client_id", config.userpool_client_id },
                { "code", code },
                { "redirect_uri", RedirectUri(scheme, package) }
            });
            SeparateRefreshTokenAndSave(result);
            return result;
        }

        /// <summary>
        /// Keeps the refresh token apart, so the token sent with every request does not carry it.
        /// </summary>
        public static void SeparateRefreshTokenAndSave(string tokens)
        {
            var json = JObject.Parse(tokens);
            var refresh = (string)json["refresh_token"];
            if (!string.IsNullOrEmpty(refresh))
            {
                Config.PlatformInstance.SetString(REFRESH_TOKEN, refresh);
            }
            json.Remove("refresh_token");
            Config.PlatformInstance.SetString(ACCESS_TOKEN, json.ToString(Formatting.None));
        }

        /// <summary>
        /// The signed-in user, or null. Expired tokens are renewed once with the refresh token.
        /// </summary>
        public static async Task<CognitoUser> GetUser(CognitoConfig config)
        {
            var stored = Config.PlatformInstance.StringForKey(ACCESS_TOKEN);
            if (string.IsNullOrEmpty(stored) || config == null)
            {
                return null;
            }
            try
            {
                var response = await UserInfo(config, stored);
                var refresh = Config.PlatformInstance.StringForKey(REFRESH_TOKEN);
                if ((int)response.StatusCode == 401 && !string.IsNullOrEmpty(refresh))
                {
                    var renewed = await RequestToken(config, new Dictionary<string, string> {
                        { "grant_type", "refresh_token" },
                        { "client_id", config.userpool_client_id },
                        { "refresh_token", refresh }
                    });
                    SeparateRefreshTokenAndSave(renewed);
                    response = await UserInfo(config, Config.PlatformInstance.StringForKey(ACCESS_TOKEN));
                }
                if (!response.IsSuccessStatusCode)
                {
                    return null;
                }
                return JsonConvert.DeserializeObject<CognitoUser>(await response.Content.ReadAsStringAsync());
            }
            catch (HttpRequestException e)
            {
                // The sign-in service refused the renewal: the sign-in is over. Without a network
                // the user is only unknown for now.
                if (e.StatusCode != null)
                {
                    Config.PlatformInstance.RemoveKey(ACCESS_TOKEN);
                    Config.PlatformInstance.RemoveKey(REFRESH_TOKEN);
                }
                return null;
            }
        }

        static async Task<HttpResponseMessage> UserInfo(CognitoConfig config, string stored)
        {
            var client = new HttpClient(new ModernHttpClient.NativeMessageHandler());
            var token = JsonConvert.DeserializeObject<CognitoUserToken>(stored);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
            return await client.GetAsync(config.hosted_ui_uri + "/oauth2/userInfo");
        }

        static async Task<string> RequestToken(CognitoConfig config, Dictionary<string, string> form)
        {
            var client = new HttpClient(new ModernHttpClient.NativeMessageHandler());
            var response = await client.PostAsync(config.hosted_ui_uri + "/oauth2/token", new FormUrlEncodedContent(form));
            var result = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                throw new HttpRequestException(result, null, response.StatusCode);
            }
            return result;
        }
    }

    /// <summary>
    /// The signed-in user's details, as the sign-in service's user info gives them.
    /// </summary>
    public class CognitoUser
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
        [JsonProperty("phone_number")] public string PhoneNumber { get; set; }
        [JsonProperty("zoneinfo")] public string ZoneInfo { get; set; }
    }
}
