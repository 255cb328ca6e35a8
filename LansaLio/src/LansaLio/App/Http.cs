/*
 * Wraps HttpClient for GET, POST, PUT and DELETE calls, adding app headers when a request goes to
 * the app's own host. Each call builds a new client through GetClientForUrl, which starts from the
 * overridable GetClient. Responses go through ReadResponse, which turns failure statuses into
 * HttpRequestException. Get catches every error and returns null, while Post and Put log the error
 * and rethrow it.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ModernHttpClient;
using Newtonsoft.Json;

namespace Lansalio.App
{
	public abstract class Http
	{
		/// <summary>
		/// Supplies the header values and the file writer that Get uses for caching.
		/// </summary>
		protected Config mConfig;
		public Http(Config config)
		{
			this.mConfig = config;
		}

		public virtual void ShowError(int status_code)
		{
			Console.WriteLine("Received status code: {0}", status_code);
		}

		/// <summary>
		/// Shape of a JSON error body; ReadResponse takes msg first and falls back to message.
		/// </summary>
		public class ErrorJson
		{
			public string msg { get; set; }
			public string message { get; set; }
		}

		/// <summary>
		/// Each call makes a new client with a 10-second timeout. Because this is virtual, a
		/// subclass can change how clients are built and GetClientForUrl still adds its headers.
		/// </summary>
		public virtual HttpClient GetClient()
		{
			return new HttpClient(new NativeMessageHandler()) {
				Timeout = TimeSpan.FromSeconds(10)
			};
		}

		/**
     	* Custom-configured HttpClient depending on the target host
     	**/
    	public HttpClient GetClientForUrl(string url)
		{
			HttpClient client = GetClient();

			// Only URLs starting with the app's host prefix get the extra headers; any other URL
			// gets the plain client.
			if (url.StartsWith("https://lansalio.net"))
			{
				client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", mConfig.UserAgent);
				string unique_id = mConfig.unique_id;
				// With no stored instance id the header is still sent, carrying the literal value
				// true.
				if (string.IsNullOrEmpty(unique_id)) {
					client.DefaultRequestHeaders.TryAddWithoutValidation("X-App-Instance", "true");    
				} else {
					client.DefaultRequestHeaders.TryAddWithoutValidation("X-App-Instance", mConfig.unique_id);
				}
				// The place and location headers are left out when empty, not sent blank.
				if (!string.IsNullOrEmpty(mConfig.PlaceId))
				{
					client.DefaultRequestHeaders.TryAddWithoutValidation("X-Lansalio-Place", mConfig.PlaceId);
				}
				if (!string.IsNullOrEmpty(mConfig.device_location)) {
		          	client.DefaultRequestHeaders.TryAddWithoutValidation("X-Device-Location", mConfig.device_location);
		        }
				
			}
	      
			return client;
    	}

		public Task<string> Get(string url, string cache_file = null)
		{
			return Get(url, cache_file, CancellationToken.None);
		}

		public async Task<string> Get(string url, string cache_file, CancellationToken token)
		{
			HttpClient client = GetClientForUrl(url);

			try
			{
				HttpResponseMessage response = await client.GetAsync(url, token);

				var result = await ReadResponse(response);

				// A 404 body comes back from ReadResponse without an exception, but it is not
				// cached.
				if (cache_file != null && response.IsSuccessStatusCode) {
					this.mConfig.WriteFile(cache_file, result);
				}

				return result;
			}
			catch(Exception e)
			{
				// Cancellation, timeouts and HttpRequestException from ReadResponse all end here
				// as null, so callers must check for null.
				Console.WriteLine("Exception: {0} URL: {1}", e.Message, url);
				return null;
			}
		}

  	    /// <summary>
	    /// Processes the response from the server - if successful, the content
	    /// of the response as string; otherwise an exception.
	    /// </summary>
	    /// <param name="response">The response from the server</param>
	    public async Task<string> ReadResponse(HttpResponseMessage response)
	    {
	      var content = await response.Content.ReadAsStringAsync();

	      if ((int)response.StatusCode == 404)
	      {
	        return content;
	      }
	      
	      if (response.IsSuccessStatusCode)
	      {
	      	return content;
	      }
	      else
	      {
	      	// Only bodies that look like JSON objects are parsed. For example, a body whose msg is
	      	// "Invalid email" gives an exception whose message is Invalid email. A body that fails
	      	// to parse keeps its raw text as the message.
	      	if (content != null && content.StartsWith("{"))
	      	{
		        try
		        {
		          var error = JsonConvert.DeserializeObject<ErrorJson>(content);
		          content = error.msg ?? error.message;
		        }
		        catch
		        {
		          Console.WriteLine("Error parsing response: {0}", content);
		        }
	      	}
	        throw new HttpRequestException(content);
	      }
	    }

		public async Task<string> Post(string url, string data)
		{
			HttpClient client = GetClientForUrl(url);

			var content = new StringContent(data);

			try
			{
				HttpResponseMessage response = await client.PostAsync(url, content);

				var result = await ReadResponse(response);

				return result;
			}
			catch (Exception e)
			{
				// Unlike Get, the failure reaches the caller after logging.
				Console.WriteLine("Tried to post: {0} {1}", url, data);
				Console.WriteLine("Exception: {0} URL: {1}", e.Message, url);
				throw;
			}
		}

		public async Task<string> Put(string url, string data)
		{
			HttpClient client = GetClientForUrl(url);

			var content = new StringContent(data);

			try
			{
				HttpResponseMessage response = await client.PutAsync(url, content);

				var result = await ReadResponse(response);

				return result;
			}
			catch (Exception e)
			{
				Console.WriteLine("Tried to post: {0} {1}", url, data);
				Console.WriteLine("Exception: {0} URL: {1}", e.Message, url);
				throw;
			}
		}

		/// <summary>
	    /// DELETE method - Use carefully!
	    /// </summary>
	    /// <param name="url">URL to delete</param>
	    public async Task Delete(string url)
	    {
	      var client = GetClientForUrl(url);
	      // Awaited, so the method returns after the request finishes, and its errors reach the
	      // caller.
	      await client.DeleteAsync(url);  
	    }
	}

}
