// Stand-in of Spotnet.exe, for runs and tests of the launcher on this machine. It carries a file version
// (Spotnet.csproj) and, when started, writes one line to Spotnet.log beside itself and to the console.
using System;
using System.IO;

namespace Spotnet
{
    static class Program
    {
        static void Main()
        {
            string line = DateTime.Now + " Spotnet gestart";
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Spotnet.log"), line + Environment.NewLine);
        }
    }
}
