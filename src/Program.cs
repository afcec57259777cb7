/*
 * Runs one guide data download through EhepgdatHelper and reports the outcome as the process exit
 * code: 0 if DownloadEpg returns normally, 1 if it throws any exception.
 */
namespace updepgmce
{
    using System;
    using Microsoft.Ehome.Epg;
    using Microsoft.Ehome.Epg.Helper;
    using Microsoft.Ehome.Epg.IO;
    using Microsoft.Ehome.Epg.Main;
    using Microsoft.Ehome.Epg.Main.Ddsm;
    using Microsoft.Win32;

    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Updating the guide");
            bool success = false;
            try
            {
                EhepgdatHelper epghelp = new EhepgdatHelper();
                epghelp.DownloadEpg();

                success = true;
            }
            catch (Exception ex)
            {
                // The full exception text is written to standard output, not standard error.
                Console.WriteLine("Error updating guide: " + ex.ToString());
                success = false;
            }

            if (success)
                Environment.Exit(0);
            else
                Environment.Exit(1);


        }
    }
}
