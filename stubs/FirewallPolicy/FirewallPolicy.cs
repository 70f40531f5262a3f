// Stand-in for the Windows firewall policy (COM class HNetCfg.FWPolicy2), which Mono cannot create.
// InstrumentConfig creates it through its FIREWALL_POLICY_TYPE setting. The rules are the ones the
// netsh stand-in (stubs/bin/netsh) recorded in the file named by FIREWALL_STUB_RULES, one a line:
// name, protocol number and local ports, separated by tabs.
using System;
using System.Collections;
using System.IO;
using System.Linq;

namespace FirewallPolicyStub
{
    public class FirewallPolicy : NetFwTypeLib.INetFwPolicy2
    {
        public NetFwTypeLib.INetFwRules Rules {
            get { return new FirewallRules(); }
        }
    }

    public class FirewallRules : NetFwTypeLib.INetFwRules
    {
        public IEnumerator GetEnumerator() {
            string path = Environment.GetEnvironmentVariable("FIREWALL_STUB_RULES");
            string[] lines = (path != null && File.Exists(path)) ? File.ReadAllLines(path) : new string[0];
            return lines.Select(line => line.Split('\t'))
                .Where(fields => fields.Length == 3)
                .Select(fields => new FirewallRule { Name = fields[0], Protocol = int.Parse(fields[1]), LocalPorts = fields[2] })
                .GetEnumerator();
        }
    }

    public class FirewallRule : NetFwTypeLib.INetFwRule
    {
        public string Name { get; set; }
        public int Protocol { get; set; }
        public string LocalPorts { get; set; }
    }
}
