/*
 * Command-line driver for the upgrade library. It may first run a command, then scans the given
 * address and prints each device found. It points the first device's target at this host on port
 * 65431, starts the upgrade listener and polls the status table until either final status appears
 * or time runs out. The exit code is 0 when the device was upgraded or already current, 1 when no
 * device or no final status was found, and 2 when there are too few arguments.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UpgradeFirwareAndThreadManagementLib;

namespace Example
{
    /// <summary>
    /// 调用方示例：扫描设备、设置目标地址、升级固件
    /// 用法: Example.exe 扫描地址 固件文件 新固件版本 [命令]
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: Example.exe <scan address> <firmware file> <firmware version> [command]");
                return 2;
            }
            if (args.Length > 3)
            {
                // The optional fourth argument runs before the scan starts.
                new UDPFind().RunCmd(args[3]);
            }

            UDPFind._broadcastIP = args[0];
            UDPFind.FindDerice();
            // Gives replies a fixed second to arrive; the device table is checked only once after
            // that.
            Thread.Sleep(1000);
            if (UDPFind._deviceIp.Count == 0)
            {
                Console.WriteLine("no device found");
                // Stops the named scan thread before returning.
                ThreadManagement.KillThread("UdpFindThread");
                return 1;
            }
            foreach (string ip in UDPFind._deviceIp.Values)
            {
                Console.WriteLine("device {0}: name {1}, type {2}, mask {3}, gateway {4}, port {5}, target {6}:{7}, firmware {8}",
                    ip, UDPFind._deviceName[ip].Trim('\0'), UDPFind._deviceType[ip],
                    new IPAddress(UDPFind._deviceMask[ip]), new IPAddress(UDPFind._deviceGateway[ip]), UDPFind._devicePort[ip],
                    new IPAddress(UDPFind._deviceTargetIP[ip]), UDPFind._deviceTargetPort[ip], UDPFind._deviceFirwareVer[ip].Trim('\0'));
            }

            // 第一个设备的目标地址指向本机，端口与 ListenFun 监听的一致
            string deviceIp = UDPFind._deviceIp[0];
            // Takes the first IPv4 address the host name resolves to. It becomes the device's
            // target address below.
            IPAddress localIp = Array.Find(Dns.GetHostAddresses(Dns.GetHostName()), a => a.AddressFamily == AddressFamily.InterNetwork);
            DeviceData._selectDeviceIp = deviceIp;
            DeviceData._deviceMask = UDPFind._deviceMask[deviceIp];
            DeviceData._deviceGateway = UDPFind._deviceGateway[deviceIp];
            DeviceData._deviceIP = UDPFind.IpTobyteArr(deviceIp);
            DeviceData._devicePort = UDPFind._devicePort[deviceIp];
            DeviceData._deviceTargetIP = UDPFind.IpTobyteArr(localIp.ToString());
            DeviceData._deviceTargetPort = 65431;
            UDPFind.SetDeviceData();
            // SetDeviceData sends the settings, and SetDeviceDataAck waits for the reply that sets
            // AskFlag, which is printed next.
            UDPFind.SetDeviceDataAck();
            Console.WriteLine("settings acknowledged: {0}", DeviceData.AskFlag);

            UpgradeFirware.filePath = args[1];
            UpgradeFirware.firmwareVer = args[2];
            // Selects this device for the upgrade that the listener runs.
            UpgradeFirware._currentSelectIP[deviceIp] = deviceIp;
            Thread listen = new Thread(UpgradeFirware.ListenFun);
            listen.IsBackground = true;
            // A background thread, so the process can exit while the listener is still blocked.
            listen.Start();

            string status = "";
            // Polls every 100 ms for at most 300 rounds, about 30 seconds, and stops early at
            // either final status.
            for (int i = 0; i < 300 && status != "升级完成" && status != "已是最新固件"; i++)
            {
                Thread.Sleep(100);
                // TryGetValue sets status to null when the key is absent, so the loop keeps
                // running until an entry appears.
                UpgradeFirware._deviceUpdateStatus.TryGetValue(deviceIp, out status);
            }
            Console.WriteLine("upgrade status: {0}", status);
            ThreadManagement.KillThread("UdpFindThread");
            return status == "升级完成" || status == "已是最新固件" ? 0 : 1;
        }
    }
}
