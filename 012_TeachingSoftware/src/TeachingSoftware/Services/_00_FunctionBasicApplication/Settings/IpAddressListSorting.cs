using System.Net;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings
{
    public class IpAddressListSorting
    {
        /// <summary>
        /// Parses every entry, so one malformed string throws FormatException and nothing is
        /// returned; output is the canonical IPAddress text, not the input text.
        /// </summary>
        public static List<string> SortIpAddress(List<string> ipAddresses)
        {
            return ipAddresses
                .Select(ip => IPAddress.Parse(ip))
                .OrderBy(
                    ip => ip.GetAddressBytes(),
                    Comparer<byte[]>.Create((a, b) =>
                    {
                        for (int i = 0; i < a.Length && i < b.Length; i++)
                        {
                            int comparison = a[i].CompareTo(b[i]);
                            if (comparison != 0)
                                return comparison;
                        }
                        // Equal prefixes fall back to length, so 4-byte IPv4 addresses sort before
                        // 16-byte IPv6 ones.
                        return a.Length.CompareTo(b.Length);
                    })
                )
                .Select(ip => ip.ToString())
                .ToList();
        }

        /// <summary>
        /// Sorts by address, then entries with a port before those without, then by port ascending;
        /// an unparsable IpAddress throws.
        /// </summary>
        public static List<IpAddressSettingData> SortIpAddress(List<IpAddressSettingData> ipAddresses)
        {
            return ipAddresses
                .OrderBy(
                    data => IPAddress.Parse(data.IpAddress).GetAddressBytes(),
                    Comparer<byte[]>.Create((a, b) =>
                    {
                        for (int i = 0; i < a.Length && i < b.Length; i++)
                        {
                            int comparison = a[i].CompareTo(b[i]);
                            if (comparison != 0)
                                return comparison;
                        }
                        return a.Length.CompareTo(b.Length);
                    })
                )
                .ThenBy(data => data.PortNumber.HasValue ? 0 : 1)  // NoPortをPortありより後に
                .ThenBy(data => data.PortNumber ?? ushort.MaxValue)
                .ToList();
        }
    }
}
