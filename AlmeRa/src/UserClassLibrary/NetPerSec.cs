using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;

namespace UserClassLibrary
{
    public static class NetPerSec
    {
        /// <summary>
        /// "网络未连接，请检查网络." when no network interface besides loopback is up; otherwise the bytes
        /// received by those interfaces over a short sample, as "x.x KB/s".
        /// </summary>
        public static string GetNetSpeedInfo()
        {
            NetworkInterface[] up = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .ToArray();
            if (up.Length == 0)
            {
                return "网络未连接，请检查网络.";
            }
            const int sampleMilliseconds = 200;
            long before = up.Sum(n => n.GetIPv4Statistics().BytesReceived);
            Thread.Sleep(sampleMilliseconds);
            long after = up.Sum(n => n.GetIPv4Statistics().BytesReceived);
            double kbPerSecond = (after - before) / 1024.0 * 1000 / sampleMilliseconds;
            return kbPerSecond.ToString("0.0") + " KB/s";
        }
    }
}
