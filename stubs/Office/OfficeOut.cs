// Part of the Word and Excel stand-ins (Word and Excel can't run here): what they would show on
// screen or print goes to a text file in one folder (OFFICE_OUT, else office-out beside the exe),
// and the file's path is printed to stdout.
using System;
using System.IO;
using System.Text;

static class OfficeOut
{
    internal static void Write(string how, string name, string text)
    {
        string dir = Environment.GetEnvironmentVariable("OFFICE_OUT");
        if (string.IsNullOrEmpty(dir)) dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "office-out");
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + "-" + how + "-" + name + ".txt");
        File.WriteAllText(path, text, Encoding.UTF8);
        Console.WriteLine(how + ": " + path);
    }

    // Word and Excel take '\' as a folder separator, as the program's paths use.
    internal static string Local(object path)
    {
        return path.ToString().Replace('\\', Path.DirectorySeparatorChar);
    }
}
