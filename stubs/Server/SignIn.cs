// Stand-in for the hosted sign-in service (the service's cognito_config.hosted_ui_uri) the app signs in through: not a rebuild of it, only its authorize, token, userInfo and logout steps for the user the host or a test set.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static LansaLio.Server.Store;

namespace LansaLio.Server
{
    public static class SignIn
    {
        public const string Path = "/signin";

        /// <summary>Who signs in on the hosted page (name, email, phone_number, zoneinfo); null: nobody does, and no code is given.</summary>
        public static JsonObject User;

        static readonly ConcurrentDictionary<string, (JsonObject User, string RedirectUri)> codes = new();
        static readonly ConcurrentDictionary<string, JsonObject> access = new(), refresh = new();

        /// <summary>The access tokens' hour has passed: they are refused from now on; the refresh tokens still renew them.</summary>
        public static void ExpireAccessTokens() => access.Clear();

        static string Token() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static IResult Error(int status, string error) => Results.Json(new { error }, statusCode: status);

        /// <summary>A relative hosted_ui_uri in the service data becomes a URL on this server.</summary>
        public static void UseBase(Store st, string baseUrl)
        {
            foreach (var c in st.Services.Select(s => s["cognito_config"]).OfType<JsonObject>().Where(c => S(c["hosted_ui_uri"])?.StartsWith("/") == true))
                c["hosted_ui_uri"] = baseUrl + S(c["hosted_ui_uri"]);
        }

        static bool KnownClient(Store st, string id) => st.Services.Any(s => S(s["cognito_config"]?["userpool_client_id"]) == id);

        public static void Map(WebApplication app, Store st)
        {
            // The backend refuses a change made with a sign-in whose access token has run out.
            app.Use(async (c, next) =>
            {
                var signedIn = c.Request.Headers["x-lansalio-client-auth-token"].ToString();
                if (signedIn.Length > 0 && !HttpMethods.IsGet(c.Request.Method) && !access.ContainsKey(S(JsonNode.Parse(signedIn)?["access_token"]) ?? ""))
                {
                    c.Response.StatusCode = 401;
                    await c.Response.WriteAsJsonAsync(new { msg = "Your sign-in has expired. Please sign in again." });
                    return;
                }
                await next(c);
            });

            // The hosted page: the user set signs in and goes back to the app with a code.
            app.MapGet(Path + "/oauth2/authorize", (HttpRequest r) =>
            {
                string redirect = r.Query["redirect_uri"];
                if (!KnownClient(st, r.Query["client_id"]) || string.IsNullOrEmpty(redirect) || r.Query["response_type"] != "code")
                    return Results.BadRequest("invalid_request");
                if (User == null)
                    return Results.Redirect(redirect + "?error=access_denied");
                var code = Token();
                codes[code] = (User.DeepClone().AsObject(), redirect);
                return Results.Redirect(redirect + "?code=" + code);
            });

            app.MapPost(Path + "/oauth2/token", async (HttpRequest r) =>
            {
                var form = await r.ReadFormAsync();
                if (!KnownClient(st, form["client_id"]))
                    return Error(400, "invalid_client");
                JsonObject user;
                string renew = null;
                if (form["grant_type"] == "authorization_code" && codes.TryRemove(form["code"].ToString(), out var given) && given.RedirectUri == form["redirect_uri"])
                    (user, renew) = (given.User, Token());
                else if (form["grant_type"] != "refresh_token" || !refresh.TryGetValue(form["refresh_token"].ToString(), out user))
                    return Error(400, "invalid_grant");
                var token = Token();
                access[token] = user;
                if (renew != null)
                    refresh[renew] = user;
                var answer = new JsonObject { ["id_token"] = Token(), ["access_token"] = token, ["expires_in"] = 3600, ["token_type"] = "Bearer" };
                if (renew != null)
                    answer["refresh_token"] = renew;
                return Results.Text(answer.ToJsonString(), "application/json");
            });

            app.MapGet(Path + "/oauth2/userInfo", (HttpRequest r) =>
                access.TryGetValue(r.Headers.Authorization.ToString().Replace("Bearer ", ""), out var user)
                    ? Results.Text(user.ToJsonString(), "application/json") : Error(401, "invalid_token"));

            app.MapGet(Path + "/logout", (HttpRequest r) =>
                KnownClient(st, r.Query["client_id"]) && !string.IsNullOrEmpty(r.Query["logout_uri"])
                    ? Results.Redirect(r.Query["logout_uri"]) : Results.BadRequest("invalid_request"));
        }
    }
}
