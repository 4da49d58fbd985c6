using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using UpgradeFirwareAndThreadManagementLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the network-device stand-in (DEV-T, firmware V1.0) and the library's upgrade listener.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        /// <summary>
        /// Four folders above the test binary's folder; the stubs folder is found under this root.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        public readonly string Output = Path.GetTempFileName();
        readonly Process device;

        public DeviceFixture()
        {
            device = Process.Start(new ProcessStartInfo("python3", $"\"{Root}/stubs/device.py\" DEV-T V1.0 \"{Output}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            device.StandardOutput.ReadLine();
            UDPFind._broadcastIP = "127.0.0.1";
            // Only the device process is killed in Dispose; this background listener runs until
            // the process exits.
            new Thread(UpgradeFirware.ListenFun) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            device.Kill();
        }
    }

    public class LibraryTests : IClassFixture<DeviceFixture>
    {
        const string DeviceIp = "127.0.0.1";
        // This machine's address as ListenFun computes it.
        static readonly IPAddress LocalIp = Array.Find(Dns.GetHostAddresses(Dns.GetHostName()), a => a.AddressFamily == AddressFamily.InterNetwork);
        readonly DeviceFixture fixture;

        public LibraryTests(DeviceFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Polls every 50 ms until the condition holds or the time runs out, then asserts it once
        /// more. A condition that turns true just at the deadline still passes.
        /// </summary>
        internal static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        static void Scan()
        {
            UDPFind.FindDerice();
            // A firmware entry for this address marks the scan reply as stored.
            WaitFor(() => UDPFind._deviceFirwareVer.ContainsKey(DeviceIp));
        }

        // The device's target becomes this machine's address as ListenFun computes it, port 65431.
        static void SendSettings()
        {
            DeviceData._selectDeviceIp = DeviceIp;
            DeviceData._deviceMask = UDPFind._deviceMask[DeviceIp];
            DeviceData._deviceGateway = UDPFind._deviceGateway[DeviceIp];
            DeviceData._deviceIP = UDPFind.IpTobyteArr(DeviceIp);
            DeviceData._devicePort = UDPFind._devicePort[DeviceIp];
            DeviceData._deviceTargetIP = LocalIp.GetAddressBytes();
            DeviceData._deviceTargetPort = 65431;
            UDPFind.SetDeviceData();
        }

        static void SelectForUpgrade(string firmwareVer)
        {
            Scan();
            UpgradeFirware.firmwareVer = firmwareVer;
            // Clearing old status stops Upgrade from returning a result left over from an earlier
            // test.
            UpgradeFirware._deviceUpdateStatus.Clear();
            UpgradeFirware._currentSelectIP[DeviceIp] = DeviceIp;
        }

        static string Upgrade(string firmwareVer)
        {
            SelectForUpgrade(firmwareVer);
            // Selection comes before the settings that aim the device at this host, so the device
            // is already chosen when it connects back.
            SendSettings();
            string status = null;
            // Only the two final statuses end the wait. Any other value keeps it going until the
            // 10 s default fails the assertion.
            WaitFor(() => UpgradeFirware._deviceUpdateStatus.TryGetValue(DeviceIp, out status) && (status == "升级完成" || status == "已是最新固件"));
            return status;
        }

        [Fact]
        public void FindDerice_FillsTablesFromTheReply()
        {
            Scan();
            Assert.Equal(DeviceIp, UDPFind._deviceIp[0]);
            // Name and version come back padded with NUL characters, hence TrimEnd.
            Assert.Equal("DEV-T", UDPFind._deviceName[DeviceIp].TrimEnd('\0'));
            Assert.Equal("V1.0", UDPFind._deviceFirwareVer[DeviceIp].TrimEnd('\0'));
            Assert.Equal(DeviceType.水控机, UDPFind._deviceType[DeviceIp]);
            Assert.Equal(new byte[] { 255, 255, 255, 0 }, UDPFind._deviceMask[DeviceIp]);
            Assert.Equal(8080, UDPFind._devicePort[DeviceIp]);
        }

        [Fact]
        public void SetDeviceData_IsAcknowledged()
        {
            Scan();
            SendSettings();
            // SetDeviceData clears AskFlag. The receive thread takes the reply, so SetDeviceDataAck
            // only waits for AskF1 to set the flag.
            Assert.True(Task.Run(() => UDPFind.SetDeviceDataAck()).Wait(5000));
            Assert.True(DeviceData.AskFlag);
        }

        // 1024 bytes is a multiple of the 512-byte frame, so its last frame is empty.
        [Theory]
        [InlineData(1300)]
        [InlineData(1024)]
        public void Upgrade_DeliversTheFileByteForByte(int length)
        {
            byte[] image = new byte[length];
            // Seeding Random with the length gives the same image on every run.
            new Random(length).NextBytes(image);
            UpgradeFirware.filePath = Path.GetTempFileName();
            File.WriteAllBytes(UpgradeFirware.filePath, image);

            Assert.Equal("升级完成", Upgrade("V2.0"));
            Assert.Equal(image, File.ReadAllBytes(fixture.Output));
        }

        // The upgrade thread that ListenFun starts after previous must end, not retry forever.
        static void AssertUpgradeThreadEnds(Thread previous)
        {
            Thread thread = null;
            // Waits until the thread registered under the device IP is a different one from
            // previous, meaning a new attempt has started, and then requires it to finish within 5
            // s.
            WaitFor(() => (thread = ThreadManagement.GetThreadID(DeviceIp)) != null && thread != previous);
            Assert.True(thread.Join(5000));
        }

        [Fact]
        public void Upgrade_EndsWhenTheFileIsMissingOrTheDeviceStopsSending()
        {
            // A fresh random name in the temp folder, so the upgrade finds no image file to read.
            UpgradeFirware.filePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            SelectForUpgrade("V2.0");
            // Captured before SendSettings so the thread of this attempt can be told apart from
            // one left by an earlier test.
            Thread previous = ThreadManagement.GetThreadID(DeviceIp);
            SendSettings();
            AssertUpgradeThreadEnds(previous);

            // A device that takes the version request and then closes its sending side.
            previous = ThreadManagement.GetThreadID(DeviceIp);
            using (Socket device = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                device.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                device.Connect(LocalIp, 65431);
                // Takes up to 11 bytes, the version request, before going quiet.
                device.Receive(new byte[11]);
                // Closing the send side gives the listener end of stream, and the upgrade thread
                // must end on it.
                device.Shutdown(SocketShutdown.Send);
                AssertUpgradeThreadEnds(previous);
            }
        }

        [Fact]
        public void Upgrade_WithTheDevicesVersion_IsAlreadyLatest()
        {
            Assert.Equal("已是最新固件", Upgrade("V1.0"));
        }

        [Fact]
        public void ThreadManagement_FindsAndKillsNamedThreads()
        {
            // An infinite sleep means only KillThread can end this thread, and the Join below
            // shows that it did.
            Thread thread = new Thread(() => Thread.Sleep(Timeout.Infinite)) { Name = "TestThread", IsBackground = true };
            thread.Start();
            ThreadManagement.AddThread(thread);
            Assert.Same(thread, ThreadManagement.GetThreadID("TestThread"));

            ThreadManagement.KillThread("TestThread");
            Assert.True(thread.Join(5000));
            // A killed thread is no longer found by name.
            Assert.Null(ThreadManagement.GetThreadID("TestThread"));
            // A second kill of a name that is gone must not throw.
            ThreadManagement.KillThread("TestThread");
        }

        [Fact]
        public void Conversions()
        {
            // 192*16777216 + 168*65536 + 1*256 + 10 = 3232235786.
            Assert.Equal(3232235786L, UDPFind.IpToInt("192.168.1.10"));
            Assert.Equal(new byte[] { 192, 168, 1, 10 }, UDPFind.IpTobyteArr("192.168.1.10"));
            // 256 does not fit in a byte, so the conversion throws OverflowException.
            Assert.Throws<OverflowException>(() => UDPFind.IpTobyteArr("192.168.1.256"));
            Assert.Equal("设备", MyConvert.ByteArrayToString(MyConvert.StringToByteArray("设备")));
            // Only the first 2 bytes are turned back into text.
            Assert.Equal("AB", MyConvert.AsciiByteToString(MyConvert.StringToAsciiByte("ABC"), 2));
        }

        [Fact]
        public void RunCmd_RunsTheCommandThroughCmdExe()
        {
            string marker = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Puts stubs first on PATH so the command interpreter RunCmd starts is looked up
            // there. PATH stays changed for the rest of the process.
            Environment.SetEnvironmentVariable("PATH", DeviceFixture.Root + "/stubs:" + Environment.GetEnvironmentVariable("PATH"));
            new UDPFind().RunCmd("touch " + marker);
            // Polling allows for the command finishing after RunCmd has returned.
            WaitFor(() => File.Exists(marker));
            File.Delete(marker);
        }
    }
}
