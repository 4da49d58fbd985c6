/*
 * Finds devices on the local network over UDP and sends network settings to one of them.
 * FindDerice broadcasts a fixed 0xF0 scan frame to port 65433 and starts, once, a background
 * thread that reads datagrams arriving on port 65432. AskF0 stores each 0xF0 reply in static
 * dictionaries keyed by the sender's address, and AskF1 turns a 0xF1 reply's status byte into
 * DeviceData.AskFlag. SetDeviceData looks up the scanned MAC, type and name for
 * DeviceData._selectDeviceIp, so a scan must have answered before it runs; SetDeviceDataAck then
 * waits for the reply. ThreadManagement is a name-keyed thread registry that lets FindDerice start
 * the listener only once.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace UpgradeFirwareAndThreadManagementLib
{
    /// <summary>
    /// Static helpers that convert between strings and bytes, with either Encoding.Default or
    /// ASCII.
    /// </summary>
    public class MyConvert
    {
        // string转byte[]  
        public static byte[] StringToByteArray(string str)
        {
            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core, so the bytes depend on the runtime and machine.
            return Encoding.Default.GetBytes(str);
        }

        // byte[]转string  
        public static string ByteArrayToString(byte[] byteArray)
        {
           return Encoding.Default.GetString(byteArray);
        }

        // byte[]转string  
        public static string ByteArrayToString(byte[] byteArray, int len)
        {
            // Copies only the first len bytes before decoding; len larger than the array throws
            // IndexOutOfRangeException, and len 0 yields an empty string.
            byte[] _byteArray = new Byte[len];
            for (int i = 0; i < len; i++)
            {
                _byteArray[i] = byteArray[i];
            }
            return Encoding.Default.GetString(_byteArray);
        }

        // string转byte[]  
        public static byte[] StringToAsciiByte(string str)
        {
            return Encoding.ASCII.GetBytes(str);
        }

        // byte[]转string  
        public static string AsciiByteToString(byte[] byteArray)
        {
            // ASCII decoding turns every byte above 0x7F into '?'.
            return Encoding.ASCII.GetString(byteArray);
        }

        // byte[]转string  
        public static string AsciiByteToString(byte[] byteArray, int len)
        {
            // Same prefix copy as the Default overload, e.g. len 3 on {0x41,0x42,0x43,0x44} gives
            // "ABC".
            byte[] _byteArray = new Byte[len];
            for (int i = 0; i < len; i++)
            {
                _byteArray[i] = byteArray[i];
            }
            return Encoding.ASCII.GetString(_byteArray);
        }

    }

    /// <summary>
    /// Groups a command code, an index and a MyReceiveFun delegate into one object; the constructor
    /// only stores the three values.
    /// </summary>
    public class ReceiveDataStruct
    {
        public int cmd;
        public int index;
        public MyReceiveFun pMyFun;

        public ReceiveDataStruct(int cmd, int index, MyReceiveFun fun)
        {
            this.cmd = cmd;
            this.index = index;
            this.pMyFun = fun;
        }
    }



    /************************************************************************/
    /* remark:thread管理                                                     */
    /************************************************************************/
    /*
     * 这里是把线程的句柄加到一个链表里，通过这个类对线程进行管理。
     * (1)AddThread( Thread th )              将线程句柄加到链表中
     * (2)KillThread( string name )           杀掉某个线程并将其从链表中移除
     * (3)GetThreadID( string name )          根据名称获取线程句柄
     * 
     * 在将线程句柄加到链表后，在整个程序结束的时候要调用KillThread将线程杀掉
     * 
     */
    public class ThreadManagement
    {
        // 定义委托
        public delegate void MyDelegate();

        // 静态线程块管理，对所有由类"ThreadManagement"创建的进程及其线程参数进行管理
        public static Dictionary<string, Thread> _threadMana = new Dictionary<string, Thread>();   // {"thread_name1",_pThread1}, {"thread_name2",_pThread2}......

        // 当前线程插入链表
        public static void AddThread(Thread th)
        {
            // The thread's Name is the key, so a null name or a name already registered makes
            // Dictionary.Add throw.
            _threadMana.Add(th.Name, th);
        }

        // 杀掉名字为name的线程
        public static void KillThread(string name)
        {
            try
            {
                // An unknown name throws KeyNotFoundException here, and the catch below swallows
                // it.
                Thread thread = _threadMana[name];

                thread.Abort();
                _threadMana.Remove(name);
            }
            catch
            {
                // Also reached when Abort throws, so the entry is removed whether or not the abort
                // succeeded.
                if (_threadMana.ContainsKey(name))
                {
                    _threadMana.Remove(name);
                }
            }
        }


        // 根据线程的名称获取线程句柄
        public static Thread GetThreadID(string name)
        {
            try
            {
                // Returns null instead of throwing for an unregistered name; FindDerice relies on
                // this to decide whether to create the listener.
                return _threadMana[name];
            }
            catch
            {
                return null;
            }
        }


    }

    /// <summary>
    /// Static settings of the selected device; SetDeviceData copies them into the configuration
    /// frame.
    /// </summary>
    public class DeviceData
    {
        /// <summary>
        /// Key into the UDPFind dictionaries and the destination address of SetDeviceData, so it
        /// must be an address string that a scan reply came from.
        /// </summary>
        public static string _selectDeviceIp;
        public static DeviceType _deviceType;   // 水控机，充值机，补助机
        public static string _deviceName;
        /// <summary>
        /// SetDeviceData reads exactly indexes 0 to 3 of each 4-byte array.
        /// </summary>
        public static byte[] _deviceMask = new byte[4];
        public static byte[] _deviceGateway = new byte[4];
        public static byte[] _deviceIP = new byte[4];
        public static int _devicePort;
        public static byte[] _deviceTargetIP = new byte[4];
        public static int _deviceTargetPort;

        /// <summary>
        /// Cleared by SetDeviceData, then written by AskF1 and SetDeviceDataAck from F1 replies.
        /// </summary>
        public static bool AskFlag = false;
    }

    public class UDPFind
    {
        // 保存扫描到设备的信息
        public static Dictionary<string, DeviceType> _deviceType = new Dictionary<string, DeviceType>();
        public static Dictionary<string, string> _deviceName = new Dictionary<string, string>();
        public static Dictionary<string, byte[]> _deviceMask = new Dictionary<string, byte[]>();
        public static Dictionary<string, byte[]> _deviceGateway = new Dictionary<string, byte[]>();
        /// <summary>
        /// Maps arrival order 0, 1, 2 ... to a device address, so the first device found is entry
        /// 0.
        /// </summary>
        public static Dictionary<int, string> _deviceIp = new Dictionary<int, string>();
        public static Dictionary<string, int> _devicePort = new Dictionary<string, int>();
        public static Dictionary<string, byte[]> _deviceTargetIP = new Dictionary<string, byte[]>();
        public static Dictionary<string, int> _deviceTargetPort = new Dictionary<string, int>();
        public static Dictionary<string, byte[]> _bdeviceMac = new Dictionary<string, byte[]>();
        public static Dictionary<string, string> _deviceFirwareVer = new Dictionary<string, string>();

        // FindDerice 发送扫描帧的地址
        public static string _broadcastIP = "255.255.255.255";

        /// <summary>
        /// Guards the dictionaries, which the receive thread fills in AskF0 while ClearData may run
        /// on another thread.
        /// </summary>
        private static object locker = new object();
        private static bool closeUdpClientFlag = false;

        /// <summary>
        /// Port 0 lets the operating system choose a free local port for sending.
        /// </summary>
        private static UdpClient clientSend = new UdpClient(new IPEndPoint(IPAddress.Any, 0000));
        /// <summary>
        /// Bound when the class is first used; if another socket already holds port 65432, type
        /// initialization fails.
        /// </summary>
        private static UdpClient clientRec = new UdpClient(new IPEndPoint(IPAddress.Any, 65432));
        private static Socket _listenSocket;

        //                              regin 这是DLL                                //
        //////////////////////////////////////////////////////////////////////////////////////////
        [DllImport("CC200.dll", EntryPoint = "New_Add_Crc")]
        public static extern int New_Add_Crc(byte[] buff, uint addCrc);
        [DllImport("CC200.dll", EntryPoint = "New_Xor_Crc")]
        public static extern int New_Xor_Crc(byte[] buff, uint xorCrc);
        [DllImport("CC200.dll", EntryPoint = "Date2Seconds")]
        public static extern int Date2Seconds(out byte buff);
        //////////////////////////////////////////////////////////////////////////////////////////
        //                              end_regin 这是DLL                                //


        
        public void RunCmd(string cmd)
        {
            Process p = new Process();
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;

            p.Start();
            // The command goes to cmd.exe as one line on standard input; Close releases the
            // Process object without waiting for the command to finish.
            p.StandardInput.WriteLine(cmd);
            p.Close();
        }

        //                              regin 清楚数据                                //
        //////////////////////////////////////////////////////////////////////////////////////////
        public static void ClearData()
        {
            // 接收线程在 AskF0 里持同一把锁写这些字典
            lock (locker)
            {
                // Clears every scan dictionary inside the lock so a reply being stored at the same
                // moment cannot mix with the new scan.
                if(_deviceType.Count > 0)
                {
                    _deviceType.Clear();
                }
                if(_deviceName.Count > 0)
                {
                    _deviceName.Clear();
                }
                if (_deviceMask.Count > 0)
                {
                    _deviceMask.Clear();
                }
                if (_deviceGateway.Count > 0)
                {
                    _deviceGateway.Clear();
                }
                if (_deviceIp.Count > 0)
                {
                    _deviceIp.Clear();
                }
                if (_devicePort.Count > 0)
                {
                    _devicePort.Clear();
                }
                if (_deviceTargetIP.Count > 0)
                {
                    _deviceTargetIP.Clear();
                }
                if (_deviceTargetPort.Count > 0)
                {
                    _deviceTargetPort.Clear();
                }
                if (_bdeviceMac.Count > 0)
                {
                    _bdeviceMac.Clear();
                }
                if (_deviceFirwareVer.Count > 0)
                {
                    _deviceFirwareVer.Clear();
                }
            }
        }
        //////////////////////////////////////////////////////////////////////////////////////////
        //                              end_regin 清楚数据                                //


        public static void FindDerice()
        {
            // The scan goes to port 65433 while replies are read on 65432 by the receive thread.
            IPEndPoint ipend = new IPEndPoint(IPAddress.Parse(_broadcastIP), 65433);
            ClearData();                 //清楚数据

            // 19-byte scan frame: seven fixed header bytes, six zero bytes where SetDeviceData
            // puts the target MAC, command 0xF0 at byte 13, two checksum bytes and 0x5E at the
            // end.
            byte[] buff = new byte[19];
            buff[0] = 0x55;
            buff[1] = 0x14;
            buff[2] = 0x18;
            buff[3] = 0x77;
            buff[4] = 0xD4;
            buff[5] = 0xF5;
            buff[6] = 0xAA;
            buff[7] = 0;
            buff[8] = 0;
            buff[9] = 0;
            buff[10] = 0;
            buff[11] = 0;
            buff[12] = 0;
            buff[13] = 0xF0;
            buff[14] = 0;
            buff[15] = 0;
            // Passes 16, the number of bytes before this slot; the next call passes 17 so that its
            // value also covers this byte.
            buff[16] = (byte)New_Add_Crc(buff, 16);
            buff[17] = (byte)New_Xor_Crc(buff, 17);
            buff[18] = 0x5E;

            // The listener is looked up by name so repeated scans reuse the thread started by the
            // first one.
            Thread curThread = ThreadManagement.GetThreadID("UdpFindThread"); //判断是否创建线程
            if(curThread != null)
            {

            }
            else
            {
                // 创建线程来监听端口
                Thread thRead = new Thread(new ThreadStart(ReceiveFunction));
                thRead.IsBackground = true;
                thRead.Name = "UdpFindThread";

                // 是线程插入到链表中管理
                ThreadManagement.AddThread(thRead);

                // 启动线程
                thRead.Start();
                Thread.Sleep(100);
            }
            // Sent after ClearData, so the dictionaries only hold replies to this scan, plus any
            // that come in late from an earlier one.
            clientSend.Send(buff, buff.Length, ipend);
        }

        // 搜索到设备
        public static void AskF0(byte[] recData, IPEndPoint endpoint)
        {
            try
            {
                // Every datagram reaches this method; only frames starting with 0x55 and carrying
                // 0xF0 at byte 13 are parsed.
                if (recData[0] == 0x55 && recData[13] == 0xF0)
                {
                    // 物理地址
                    byte[] deviceMac = new byte[6]; 
                    // MAC at bytes 7-12, the same place SetDeviceData writes it when addressing
                    // the device.
                    for (int i = 0; i < 6; i++)
                    {
                        deviceMac[i] = recData[7 + i];
                    }

                    // 设备名称
                    byte[] deviceNameBuffer = new byte[20];
                    // The name is always 20 bytes, so trailing zero bytes become '\0' characters
                    // in the stored string.
                    for (int i = 0; i < 20; i++)
                    {
                        deviceNameBuffer[i] = recData[17 + i];
                    }
                    string deviceName = Encoding.ASCII.GetString(deviceNameBuffer);

                    // 子网掩码
                    byte[] deviceMask = new byte[4];
                    // Reply layout read below: mask 43-46, gateway 47-50, address 51-54, local
                    // port 55-56 high byte first (0x1F,0x90 gives 8080), target address 57-60,
                    // target port 61-62, firmware text 63-82.
                    for (int i = 0; i < 4; i++)
                    {
                        deviceMask[i] = recData[43 + i];
                    }

                    // 网关
                    byte[] deviceGateway = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        deviceGateway[i] = recData[47 + i];
                    }

                    // 本地端口号
                    int localPort = recData[55] * 256 + recData[56];

                    // ip地址
                    byte[] deviceIP = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        deviceIP[i] = recData[51 + i];
                    }

                    // 目标端口号
                    int targetPort = recData[61] * 256 + recData[62];

                    // 目标IP
                    byte[] deviceTargetIP = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        deviceTargetIP[i] = recData[57 + i];
                    }

                    // 固件版本
                    byte[] fBuffer = new byte[20];
                    // Byte 82 is the last one read, so a reply shorter than 83 bytes throws
                    // IndexOutOfRangeException and is only printed by the catch.
                    for(int i = 0; i < 20; i++)
                    {
                        fBuffer[i] = recData[63 + i];
                    }

                    string fWareVer = Encoding.ASCII.GetString(fBuffer);

                

                    lock (locker)
                    {
                        // The key is the sender's address from the UDP header, not the address
                        // bytes inside the reply.
                        string key = endpoint.Address.ToString();

                        #region 这那些数据放到字典里存储
                        // Byte 16 selects the type; values other than 0, 1 and 2 store no type
                        // entry for this address.
                        switch(recData[16])
                        {
                            case 0:
                                {
                                    if (!_deviceType.ContainsKey(key))
                                        _deviceType.Add(key, DeviceType.水控机);
                                    break;
                                }
                            case 1:
                                {
                                    if (!_deviceType.ContainsKey(key))
                                        _deviceType.Add(key, DeviceType.补助机);
                                    break;
                                }
                            case 2:
                                {
                                    if (!_deviceType.ContainsKey(key))
                                        _deviceType.Add(key, DeviceType.充值机);
                                    break;
                                }
                        }

                        // The ContainsKey checks keep the first reply from each address, so
                        // duplicate replies change nothing.
                        if (!_deviceName.ContainsKey(key))
                            _deviceName.Add(key, deviceName);
                        if (!_bdeviceMac.ContainsKey(key))
                            _bdeviceMac.Add(key, deviceMac);
                        if (!_deviceMask.ContainsKey(key))
                            _deviceMask.Add(key, deviceMask);
                        if (!_deviceGateway.ContainsKey(key))
                            _deviceGateway.Add(key, deviceGateway);
                        // Tests _devicePort, which is filled on the next statement, so this add
                        // must stay before it or no address would ever be listed.
                        if (!_devicePort.ContainsKey(key))
                            _deviceIp.Add(_deviceIp.Count, key);
                        if (!_devicePort.ContainsKey(key))
                            _devicePort.Add(key, localPort);
                        if (!_deviceTargetIP.ContainsKey(key))
                            _deviceTargetIP.Add(key, deviceTargetIP);
                        if (!_deviceTargetPort.ContainsKey(key))
                            _deviceTargetPort.Add(key, targetPort);
                        if (!_deviceFirwareVer.ContainsKey(key))
                            _deviceFirwareVer.Add(key, fWareVer);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print("AskF0函数：" + ex.Message);
            }
        }

        // 设备返回
        public static void AskF1(byte[] recData)
        {
            // Every datagram passes through here, but only F1 replies change AskFlag: status byte 0
            // sets it, any other status clears it. SetDeviceData clears it before each request.
            if (recData.Length > 16 && recData[0] == 0x55 && recData[13] == 0xF1 && recData[16] == 0)
            {
                // 应答正确
                DeviceData.AskFlag = true;
            }
            else if (recData.Length > 16 && recData[0] == 0x55 && recData[13] == 0xF1)
            {
                DeviceData.AskFlag = false; 
            }
        }

        /// <summary>
        /// Runs until the process ends; each datagram goes to AskF0 and AskF1, and each ignores
        /// frames with another command byte.
        /// </summary>
        public static void ReceiveFunction()
        {
            IPEndPoint clientEnd = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                // Blocks until a datagram arrives; clientEnd then holds the sender's address and
                // port.
                byte[] recData = clientRec.Receive(ref clientEnd);

                // 扫描类型为0XF0
                AskF0(recData, clientEnd);

                // 扫描类型为0XF1
                AskF1(recData);
            }
        }

        /// <summary>
        /// Builds and sends a 60-byte 0xF1 configuration frame to the selected device, taking MAC,
        /// type and name from the scan and the other fields from DeviceData.
        /// </summary>
        public static void SetDeviceData()
        {
            // Parse throws if _selectDeviceIp is null or not an address, before anything is sent.
            IPEndPoint ipend = new IPEndPoint(IPAddress.Parse(DeviceData._selectDeviceIp), 65433);
            byte[] buff = new byte[60];
            int index = 0;

            buff[index++] = 0x55;
            buff[index++] = 0x14;
            buff[index++] = 0x18;
            buff[index++] = 0x77;
            buff[index++] = 0xD4;
            buff[index++] = 0xF5;
            buff[index++] = 0xAA;
            // Throws KeyNotFoundException if no scan reply came from _selectDeviceIp.
            buff[index++] = _bdeviceMac[DeviceData._selectDeviceIp][0];
            buff[index++] = _bdeviceMac[DeviceData._selectDeviceIp][1];
            buff[index++] = _bdeviceMac[DeviceData._selectDeviceIp][2];
            buff[index++] = _bdeviceMac[DeviceData._selectDeviceIp][3];
            buff[index++] = _bdeviceMac[DeviceData._selectDeviceIp][4];
            buff[index++] = _bdeviceMac[DeviceData._selectDeviceIp][5];
            buff[index++] = 0xF1;
            buff[index++] = 0x00;
            // 41 matches the bytes written from the type byte through the target port:
            // 1+20+4+4+4+2+4+2.
            buff[index++] = 41;
            buff[index++] = (byte)_deviceType[DeviceData._selectDeviceIp];

            // A name stored by AskF0 always encodes to 20 bytes, which fills the name field
            // exactly; the padding below only runs for shorter names.
            byte[] name = Encoding.ASCII.GetBytes(_deviceName[DeviceData._selectDeviceIp]);
            for (int i = 0; i < name.Length; i++)
            {
                buff[index++] = name[i];
            }
            if (name.Length < 20)
            {
                for (int i = name.Length; i < 20; i++)
                    buff[index++] = 0X00;
            }

            // With a 20-byte name the mask starts at byte 37, so the offsets differ from the reply
            // layout that AskF0 reads.
            buff[index++] = DeviceData._deviceMask[0];
            buff[index++] = DeviceData._deviceMask[1];
            buff[index++] = DeviceData._deviceMask[2];
            buff[index++] = DeviceData._deviceMask[3];

            buff[index++] = DeviceData._deviceGateway[0];
            buff[index++] = DeviceData._deviceGateway[1];
            buff[index++] = DeviceData._deviceGateway[2];
            buff[index++] = DeviceData._deviceGateway[3];

            buff[index++] = DeviceData._deviceIP[0];
            buff[index++] = DeviceData._deviceIP[1];
            buff[index++] = DeviceData._deviceIP[2];
            buff[index++] = DeviceData._deviceIP[3];


            // Ports go out high byte first, e.g. 8080 becomes 0x1F then 0x90.
            buff[index++] = (byte)(DeviceData._devicePort >> 8);
            buff[index++] = (byte)(DeviceData._devicePort);

            buff[index++] = DeviceData._deviceTargetIP[0];
            buff[index++] = DeviceData._deviceTargetIP[1];
            buff[index++] = DeviceData._deviceTargetIP[2];
            buff[index++] = DeviceData._deviceTargetIP[3];

            buff[index++] = (byte)(DeviceData._deviceTargetPort >> 8);
            buff[index++] = (byte)DeviceData._deviceTargetPort;

            // index is 57 here, the bytes before this slot; after the increment the second call
            // gets 58, which includes this byte.
            buff[index++] = (byte)New_Add_Crc(buff, (uint)index);
            buff[index++] = (byte)New_Xor_Crc(buff, (uint)index);

            // This last byte takes index to 60, filling the buffer exactly when the name is 20
            // bytes.
            buff[index++] = 0x5E;
            // 新请求的应答到来前为未确认
            DeviceData.AskFlag = false;
            // Only sends; SetDeviceDataAck must be called afterwards to learn whether the device
            // accepted the settings.
            clientSend.Send(buff, buff.Length, ipend);
        }

        public static void SetDeviceDataAck()
        {
            // After a scan the receive thread reads this socket and hands the reply to AskF1, so
            // this only waits for AskFlag, at most 2 seconds.
            if (ThreadManagement.GetThreadID("UdpFindThread") != null)
            {
                // Leaves as soon as AskF1 sets the flag; after 20 polls the flag stays false
                // unless a 0xF1 reply came.
                for (int i = 0; i < 20 && !DeviceData.AskFlag; i++)
                {
                    Thread.Sleep(100);
                }
                // Returns without reading so it does not compete with the listener for datagrams
                // on the same socket.
                return;
            }
            IPEndPoint clientEnd = new IPEndPoint(IPAddress.Any, 0);
            // Any datagram ends the wait, including one from another device or a scan reply, and
            // then sets the flag to false.
            byte[] recData = clientRec.Receive(ref clientEnd);

            // Like AskF1, this checks status byte 16. Without the receive thread it blocks until a
            // datagram arrives.
            if (recData.Length > 16 && recData[0] == 0x55 && recData[13] == 0xF1 && recData[16] == 0)
            {
                // 应答正确
                DeviceData.AskFlag = true;
            }
            else
            {
                DeviceData.AskFlag = false;
            }
        }


        public static long IpToInt(string ip)
        {
            char[] separator = new char[] { '.' };
            string[] items = ip.Split(separator);
            // Fewer than four parts throws IndexOutOfRangeException, a part that is not a number
            // throws FormatException, and any parts after the fourth are ignored.
            return long.Parse(items[0]) << 24
                    | long.Parse(items[1]) << 16
                    | long.Parse(items[2]) << 8
                    | long.Parse(items[3]);
        }

        public static byte[] IpTobyteArr(string ip)
        {
            char[] separator = new char[] { '.' };
            string[] items = ip.Split(separator);
            byte[] data = new byte[4];
            // Byte.Parse throws OverflowException for a part above 255 and FormatException for
            // text that is not a number.
            data[0] = Byte.Parse(items[0]);
            data[1] = Byte.Parse(items[1]);
            data[2] = Byte.Parse(items[2]);
            data[3] = Byte.Parse(items[3]);
            return data;
        }

    }
}
