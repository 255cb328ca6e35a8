/*
 * Android subclass of the shared Http client that passes config straight to its base.
 */
using System.Net.Http;
using ModernHttpClient;

using Lansalio.App;

namespace Lansalio.Droid
{
    class Http : Lansalio.App.Http
    {
        public Http (Lansalio.App.Config config) : base(config)
        { }
    }
}
