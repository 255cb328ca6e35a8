/*
 * Android HTTP fetch that runs the shared Get and rethrows any Java IOException it raises as an
 * HttpRequestException.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Java.IO;
using LansaLio.Shared;

using HttpClient = System.Net.Http.HttpClient;

namespace LansaLio.Droid
{
	internal class Http : Shared.Http
	{
        public Http(Config config) : base(config)
        {
		}

		public override async Task<string> Get(string url, string cache_file, CancellationToken token)
		{
			try
			{
				return await base.Get(url, cache_file, token);
			}
			catch(IOException error)
			{
				// Only the message is kept; the Java exception is not attached as the inner
				// exception.
				throw new HttpRequestException(error.Message);
			}
		}
	}
}
