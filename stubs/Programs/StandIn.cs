// Stand-in for the programs that the launcher downloads and starts: the update installer
// (Setup.exe) and the remote-assistance tool (Fjarrhjalp.exe). Built from this one source by the
// start command. It only records that it ran: a line in <its own path>.ran.txt.
using System;
using System.IO;
using System.Reflection;

class StandIn
{
    static void Main(string[] args)
    {
        var exe = Assembly.GetEntryAssembly().Location;
        File.AppendAllText(exe + ".ran.txt", $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {Path.GetFileName(exe)} startades {string.Join(" ", args)}{Environment.NewLine}");
    }
}
