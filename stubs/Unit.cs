// Stand-in for the EC_MEM01 unit, a device that cannot be had here. It serves the far side of a
// pseudo-terminal (see with-device) and answers the configurator's frames from a table of values:
// each write stores its value where the matching read gives it back. Presets NAME=VALUE on the
// command line replace the defaults, NAME being a read command (RJT=4, RLW=100200) or AD, the
// unit's present AD reading. Every frame it gets and every reply it sends is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

class Unit
{
    static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

    // What each read command answers, after "#X" (after "#XY" for SN, FW and BW).
    static readonly Dictionary<string, string> Values = new Dictionary<string, string>
    {
        { "SN", "MEM001" }, { "FW", "201" }, { "BW", "100" },
        { "ZC", "2046" }, { "RC", "13" }, { "RD", "0" }, { "RRA", "13" }, { "RRD", "20" },
        { "RMS", "2048" }, { "RSM", "0" }, { "RJT", "0" }, { "RXS", "0" },
        { "RLU", "650" }, { "RLM", "650" }, { "RLD", "650" }, { "RNT", "" },
        // Hex with the 0x100000 offset; "-" is not hex: no W or T limit is held.
        { "RLW", "-" }, { "RLT", "-" }, { "RPP", "100000" },
        { "RAO", "0" }, { "AD", "512" },
    };

    // Each write command and the read command that gives its value back.
    static readonly Dictionary<string, string> Writes = new Dictionary<string, string>
    {
        { "REVC", "RC" }, { "REVD", "RD" }, { "ZERO", "ZC" }, { "RWA", "RRA" }, { "RWD", "RRD" },
        { "NSN", "SN" }, { "WNT", "RNT" }, { "WSM", "RSM" }, { "WMS", "RMS" }, { "WDS", "RXS" },
        { "WJT", "RJT" }, { "WLM", "RLM" }, { "WLU", "RLU" }, { "WLD", "RLD" },
    };

    static void Main(string[] args)
    {
        for (int i = 1; i < args.Length; i++)
        {
            int eq = args[i].IndexOf('=');
            Values[args[i].Substring(0, eq)] = args[i].Substring(eq + 1);
        }
        // Separate streams, so that a reply never drops input that is read ahead.
        using (var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
        using (var output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
        {
            var frame = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b != '\r')
                {
                    frame.Append((char)b);
                    continue;
                }
                string reply = Answer(frame.ToString());
                frame.Clear();
                if (reply == null) continue;
                Console.WriteLine("<- " + reply);
                byte[] bytes = Latin1.GetBytes(reply + "\r");
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
            }
        }
    }

    // The reply to one line, or null where the unit sends none.
    static string Answer(string line)
    {
        if (line.Length == 0) return null;
        Console.WriteLine("-> " + line);
        int at = line.LastIndexOf('@');
        if (!line.StartsWith("#F") || at < 2)
        {
            Console.WriteLine("   not a frame, ignored");
            return null;
        }
        string body = line.Substring(2, at - 2);
        byte sum = 0xB5;
        foreach (char ch in body) sum ^= (byte)ch;
        if (line.Substring(at + 1) != sum.ToString("X2"))
        {
            Console.WriteLine("   bad checksum, ignored");
            return null;
        }
        int colon = body.IndexOf(':');
        string cmd = colon < 0 ? body : body.Substring(0, colon);
        string data = colon < 0 ? "" : body.Substring(colon + 1);
        string read;
        if (Writes.TryGetValue(cmd, out read))
        {
            Values[read] = data;
            return null;
        }
        switch (cmd)
        {
            case "LIVE":
                return "#XYECMEM01";
            case "SN":
            case "FW":
            case "BW":
                return "#XY" + Values[cmd];
            case "WAO":
                Values["RAO"] = Values["AD"];
                return null;
            case "ECLR":
                Console.WriteLine("   recorded memories cleared");
                return null;
        }
        if (Values.TryGetValue(cmd, out read)) return "#X" + read;
        Console.WriteLine("   unknown command, ignored");
        return null;
    }
}
