// Stand-in for the printers' communication DLL and for the printers on the LAN (see README).
// It sends nothing on the network: the printers are read from printers.txt beside the program,
// one a line, "IP/prefix MAC name [slow]", IP 0.0.0.0 for a printer that has no address yet; a
// slow printer's answer comes too late for the first probe, so only a retry finds it. Each call
// computes its answer from that file and its arguments. Rows are {IP, MAC, name}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace LANSettingTool
{
    public static class LANComm
    {
        private class Printer
        {
            public uint IP, Mask;
            public string MAC, Name;
            public bool Slow;
            public string[] Row { get { return new[] { IP == 0 ? "0.0.0.0\0" : ToText(IP), MAC, Name }; } }
        }

        private const int ProbeWaitMs = 1;

        private static uint lastProbe;

        private static readonly Dictionary<int, List<Printer>> modules = new Dictionary<int, List<Printer>>();

        /// <summary>
        /// Loads the library: a non-zero handle, or 0 when the printer file is missing.
        /// </summary>
        public static int Load(string printerFile)
        {
            if (!File.Exists(printerFile))
                return 0;

            List<Printer> printers = new List<Printer>();
            foreach (string line in File.ReadAllLines(printerFile))
            {
                string[] cols = line.Split(new[] { ' ', '\t' }, 4, StringSplitOptions.RemoveEmptyEntries);
                if (cols.Length < 3 || cols[0].StartsWith("#"))
                    continue;
                string[] ipPrefix = cols[0].Split('/');
                printers.Add(new Printer
                {
                    IP = ToNumber(IPAddress.Parse(ipPrefix[0])),
                    Mask = PrefixMask(int.Parse(ipPrefix[1])),
                    MAC = cols[1],
                    Name = cols[2].Trim(),
                    Slow = cols.Length > 3 && cols[3].Trim() == "slow",
                });
            }
            lock (modules)
            {
                int handle = modules.Count + 1;
                modules[handle] = printers;
                return handle;
            }
        }

        /// <summary>
        /// Search on this machine's own segments: printers whose network is the network of one of
        /// this machine's IPv4 addresses.
        /// </summary>
        public static string[][] Search(int hModule)
        {
            List<uint[]> local = LocalNetworks();
            return Rows(hModule, p => p.IP != 0 && local.Any(n => n[1] == p.Mask && (n[0] & n[1]) == (p.IP & p.Mask)));
        }

        /// <summary>
        /// DHCP requests: the printers without an address; adapters gets a row {IP, mask} per local
        /// IPv4 address.
        /// </summary>
        public static string[][] DhcpRequest(int hModule, ref string[][] adapters)
        {
            adapters = LocalNetworks().Select(n => new[] { ToText(n[0]), ToText(n[1]) }).ToArray();
            return Rows(hModule, p => p.IP == 0);
        }

        /// <summary>
        /// Broadcast to an address: the printers whose broadcast address equals it.
        /// </summary>
        public static string[][] Broadcast(int hModule, string brdAddr)
        {
            uint target = ToNumber(IPAddress.Parse(brdAddr));
            return Rows(hModule, p => p.IP != 0 && (p.IP | ~p.Mask) == target);
        }

        /// <summary>
        /// Unicast probe of one address: that printer's row, or null when none answers. Like a
        /// real probe, it waits a moment for the answer; a slow printer's late answer is caught by
        /// the next probe of the same address.
        /// </summary>
        public static string[] Unicast(int hModule, string ip)
        {
            Thread.Sleep(ProbeWaitMs);
            uint target = ToNumber(IPAddress.Parse(ip));
            bool retry = lastProbe == target;
            lastProbe = target;
            return Rows(hModule, p => p.IP != 0 && p.IP == target && (!p.Slow || retry)).FirstOrDefault();
        }

        private static string[][] Rows(int hModule, Func<Printer, bool> answers)
        {
            List<Printer> printers;
            lock (modules)
            {
                if (!modules.TryGetValue(hModule, out printers))
                    return null;
            }
            return printers.Where(answers).Select(p => p.Row).ToArray();
        }

        /// <summary>
        /// This machine's IPv4 networks as {address, mask}; 127.0.0.0/8 is always one.
        /// </summary>
        private static List<uint[]> LocalNetworks()
        {
            List<uint[]> networks = new List<uint[]> { new[] { ToNumber(IPAddress.Loopback), PrefixMask(8) } };
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ua in nic.GetIPProperties().UnicastAddresses)
                {
                    if (ua.Address.AddressFamily != AddressFamily.InterNetwork || IPAddress.IsLoopback(ua.Address) || ua.IPv4Mask == null)
                        continue;
                    networks.Add(new[] { ToNumber(ua.Address), ToNumber(ua.IPv4Mask) });
                }
            }
            return networks;
        }

        private static uint PrefixMask(int prefix)
        {
            return prefix == 0 ? 0 : uint.MaxValue << (32 - prefix);
        }

        private static uint ToNumber(IPAddress address)
        {
            byte[] b = address.GetAddressBytes();
            return (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }

        private static string ToText(uint ip)
        {
            return (ip >> 24) + "." + (ip >> 16 & 0xFF) + "." + (ip >> 8 & 0xFF) + "." + (ip & 0xFF);
        }
    }
}
