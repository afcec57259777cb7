// Stand-in for the media centre host's guide library: the file that EPG_SOURCE names stands in for the guide service.
namespace Microsoft.Ehome.Epg
{
    using System;
    using System.IO;

    public class EhepgdatHelper
    {
        public bool DownloadEpg()
        {
            File.Copy(Environment.GetEnvironmentVariable("EPG_SOURCE"), "ehepgdat.xml", true);
            return true;
        }
    }
}

namespace Microsoft.Ehome.Epg.Helper
{
}

namespace Microsoft.Ehome.Epg.IO
{
}

namespace Microsoft.Ehome.Epg.Main.Ddsm
{
}
