/*
 * Runs a TCP firmware-upgrade server for devices on the local network. ListenFun binds the host's
 * first IPv4 address on port 65431 and accepts device connections, keyed by client IP. It starts a
 * background RecviceData thread for a device only when UDPFind reports a firmware version
 * different from firmwareVer and the device's IP is selected in _currentSelectIP. RecviceData
 * walks paired send and receive tables: read the version (F2), enter upgrade mode (F3), then send
 * file frames (F4) until no frames remain. The static dictionaries are shared by the accept loop
 * and the upgrade threads and guarded by locker, and UpdateStatus records per-IP progress text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
namespace UpgradeFirwareAndThreadManagementLib
{
    public class UpgradeFirware
    {
        /// <summary>
        /// Bound and listened on by ListenFun, which then blocks on it in its accept loop.
        /// </summary>
        public static Socket _listenSocket;
        /// <summary>
        /// Set by ListenFun from the MAC of the interface owning the chosen IPv4 address;
        /// PhysicalAddress.ToString gives hex digits with no separators, which SendCmdFun_F0 splits
        /// into pairs.
        /// </summary>
        public static string computerMac;
        /// <summary>
        /// Open device sockets keyed by client IP string; only one socket is kept per IP, so a
        /// reconnect replaces and closes the old one.
        /// </summary>
        public static Dictionary<string, Socket> _sendDicSocket = new Dictionary<string, Socket>();
        /// <summary>
        /// Maps each connected client IP to itself; entries are added on accept and removed on
        /// reconnect, on a missing version or when an upgrade completes.
        /// </summary>
        public static Dictionary<string, string> _deviceIP = new Dictionary<string, string>();
        public static Dictionary<string, string> _deviceUpdateStatus = new Dictionary<string, string>();
        /// <summary>
        /// Upgrade selection keyed by IP; ListenFun starts an upgrade thread only when the value
        /// stored for an IP equals that IP.
        /// </summary>
        public static Dictionary<string, string> _currentSelectIP = new Dictionary<string, string>();
        /// <summary>
        /// Guards the shared dictionaries and ThreadManagement._threadMana; Monitor locks are
        /// re-entrant, so UpdateStatus can take it again while a caller already holds it.
        /// </summary>
        private static  Object locker = new Object();
        #region  DLL
        /// <summary>
        ///  CRC校验加
        /// </summary>
        [DllImport("CC200.dll",EntryPoint ="New_Add_Crc")]
        public static extern int New_Add_Crc(byte[] buff, uint addCrc);
        /// <summary>
        /// CRC校验异或
        /// </summary>
        [DllImport("CC200.dll", EntryPoint = "New_Xor_Crc")]
        public static extern int New_Xor_Crc(byte[] buff, uint xorCrc);
        /// <summary>
        /// 日期转换成秒数返回8字节，从2000年1月1号开始到当前时间的秒数 
        /// </summary>
        [DllImport("CC200.dll", EntryPoint = "Date2Seconds")]
        public static extern int Date2Seconds(out byte buff);
        #endregion

        #region  变量
        /// <summary>
        /// Path handed to CFileManager.ReadFile before every F4 data frame.
        /// </summary>
        public static string filePath = "";
        public static string fileName = "";
        /// <summary>
        /// Firmware version the devices are compared against; a device whose trimmed reported
        /// version equals it is marked up to date and gets no upgrade thread.
        /// </summary>
        public static string firmwareVer="";//读取出来的FirewareVer
       
        #endregion
        #region  指令集

        //发送指令集
        public static SendDataStruct[] snedCmd =
        {
            new SendDataStruct(0xF0,0, SendCmdFun_F0)//读取设备ID

        };
        /// <summary>
        /// RecviceData indexes this table and recUpdateCmd with the same step index, so entry n
        /// here must pair with entry n there; the second argument matches each entry's position.
        /// </summary>
        public static SendDataStruct[] snedUpdateCmd =
        {
            new SendDataStruct(0xF2,0, SendCmdFun_F2),//读取设备固件版本
            new SendDataStruct(0xF3,1, SendCmdFun_F3),//设备进入升级模式
            new SendDataStruct(0xF4,2, SendCmdFun_F4)//开始传输数据
    
        };
        /// <summary>
        /// Holds the handler for the F0 reply; RecCmdFun_F0 reads this entry's cmd to check the
        /// reply's command byte.
        /// </summary>
        public static ReceiveDataStruct[] recCmd =
        {
            new ReceiveDataStruct(0xF0,0, RecCmdFun_F0)

        };
        /// <summary>
        /// Each handler's return value is added to the step index in RecviceData: 1 moves to the
        /// next step, 0 repeats the step, 2 ends the upgrade and -1 steps back.
        /// </summary>
        public static ReceiveDataStruct[] recUpdateCmd =
        {
            new ReceiveDataStruct(0xF2,0, RecCmdFun_F2),//读取设备固件版本
            new ReceiveDataStruct(0xF3,1, RecCmdFun_F3),//设备进入升级模式
            new ReceiveDataStruct(0xF4,2, RecCmdFun_F4)//开始传输数据   
        };
        #endregion
        #region  打印
        /// <summary>
        /// 输出文字
        /// </summary>
        /// <param name="str"></param>
        private static void PrintfFun(String str)
        {
        }
        #endregion
        #region  //【数据发送信令】
        /// <summary>
        /// F0 发送命令集合
        /// </summary>
        /// <param name="obj">设备socket</param>
        /// <param name="fileManagerObj">文件管理对象</param>
        public static void SendCmdFun_F0(object obj,object fileManagerObj)
        {
    
            // Frame layout: 0x55 header, six MAC bytes, six zero bytes, command at offset 13, two
            // length bytes, add checksum, XOR checksum, and 0x5E tail, 19 bytes in all.
            byte[] sendData = new byte[19];
            Socket socket = obj as Socket;
            try
            {

                sendData[0] = 0x55;
                // Needs computerMac to hold at least 12 hex characters; otherwise Substring or
                // Convert throws, the empty catch swallows it, and nothing is sent.
                sendData[1] = Convert.ToByte(computerMac.Substring(0, 2), 16);
                sendData[2] = Convert.ToByte(computerMac.Substring(2, 2), 16);
                sendData[3] = Convert.ToByte(computerMac.Substring(4, 2), 16);
                sendData[4] = Convert.ToByte(computerMac.Substring(6, 2), 16);
                sendData[5] = Convert.ToByte(computerMac.Substring(8, 2), 16);
                sendData[6] = Convert.ToByte(computerMac.Substring(10, 2), 16);
                sendData[7] = 0;
                sendData[8] = 0;
                sendData[9] = 0;
                sendData[10] = 0;
                sendData[11] = 0;
                sendData[12] = 0;
                sendData[13] = 0xF0;
                sendData[14] = 0x00;
                sendData[15] = 0x00;    
                // Each checksum call gets the offset it is written to as its count, so the XOR
                // call's count of 17 also takes in the add byte just stored at 16.
                sendData[16] = (byte)New_Add_Crc(sendData, 16);
                sendData[17] = (byte)New_Xor_Crc(sendData, 17);
                sendData[18] = 0x5E;
                foreach(var item in sendData)
                {
                    // Writes each frame byte in decimal, one per line.
                    Console.WriteLine("{0}\t", item);
                }
                socket.Send(sendData);

            }
            catch 
            {
            }
        }
        /// <summary>
        /// 更新设备升级状态
        /// </summary>
        /// <param name="ipStr"></param>
        /// <param name="UpdateInfo"></param>
        public static void UpdateStatus(string ipStr,string UpdateInfo)
        {
            // Remove-then-Add under the lock overwrites any earlier status for the IP, so each
            // device keeps only its latest status text.
            lock (locker)
            {
                if (!_deviceUpdateStatus.ContainsKey(ipStr))
                {
                    _deviceUpdateStatus.Add(ipStr, UpdateInfo);
                }
                else
                {
                    _deviceUpdateStatus.Remove(ipStr);
                    _deviceUpdateStatus.Add(ipStr, UpdateInfo);
                }
            }
        }
        /// <summary>
        /// 读取设备固件版本号F2
        /// </summary>
        /// <param name="obj"></param>
        public static void SendCmdFun_F2(object obj, object fileManagerObj)
        {

            // Short command frame: 0x55, four zero bytes, command at offset 5, zero length at 6
            // and 7, checksums at 8 and 9, 0x5E tail, 11 bytes in all.
            byte[] sendData = new byte[11];
            Socket socket = obj as Socket;
            try
            {
                sendData[0] = 0x55;
                sendData[1] = 0x00;
                sendData[2] = 0x00;
                sendData[3] = 0x00;
                sendData[4] = 0x00;
                sendData[5] = 0xF2;
                sendData[6] = 0x00;
                sendData[7] = 0x00;
                sendData[8] = (byte)New_Add_Crc(sendData, 8);
                sendData[9] = (byte)New_Xor_Crc(sendData, 9);
                sendData[10] = 0x5E;
                socket.Send(sendData);
                // The status changes only after Send returns; if Send or the endpoint cast throws,
                // the catch leaves the status as it was.
                IPEndPoint clientip = (IPEndPoint)socket.RemoteEndPoint;
                UpdateStatus(clientip.Address.ToString(), "读取设备版本号");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设备进入升级F3
        /// </summary>
        /// <param name="obj"></param>
        public static void SendCmdFun_F3(object obj, object fileManagerObj)
        {

            byte[] sendData = new byte[11];
            // fileManager must be the CFileManager passed by RecviceData; if it is null, the field
            // writes below throw into the empty catch and the command is not sent.
            CFileManager fileManager = fileManagerObj as CFileManager;
            Socket socket = obj as Socket;
            try
            {
                sendData[0] = 0x55;
                sendData[1] = 0x00;
                sendData[2] = 0x00;
                sendData[3] = 0x00;
                sendData[4] = 0x00;
                sendData[5] = 0xF3;
                sendData[6] = 0x00;
                sendData[7] = 0x00;
                sendData[8] = (byte)New_Add_Crc(sendData, 8);
                sendData[9] = (byte)New_Xor_Crc(sendData, 9);
                sendData[10] = 0x5E;
                // Clears the file counters before entering upgrade mode, so the F4 step starts
                // from the values ReadFile sets.
                fileManager.fileLength = 0;
                fileManager.totalFreamNum = 0;
                fileManager.remainFreamNum = 0;
                socket.Send(sendData);
                IPEndPoint clientip = (IPEndPoint)socket.RemoteEndPoint;
                UpdateStatus(clientip.Address.ToString(), "正在进入升级...");

            }
            catch
            {               
            }
        }
        /// <summary>
        /// 进入升级 F4【开始传输数据】
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fileManagerObj"></param>
        public static void SendCmdFun_F4(object obj, object fileManagerObj)
        {

            Socket socket = obj as Socket;
            CFileManager fileManager = fileManagerObj as CFileManager;
            // This call sits outside any try, so a failure to read the file reaches RecviceData's
            // catch and ends that device's upgrade.
            fileManager.ReadFile(filePath);
            IPEndPoint clientip = (IPEndPoint)socket.RemoteEndPoint;

            UpdateStatus(clientip.Address.ToString(), "正在升级中...");
            // While frames remain after ReadFile, a full 512-byte payload is sent; when
            // remainFreamNum is 0, this is the last frame and it carries only the remainder.
            if (fileManager.remainFreamNum > 0)
            {
                //{ 十四字节帧头}+512 + 两个CRC + 帧尾
                byte[] sendData = new byte[14 + 512 + 1 + 1 + 1];
                sendData[0] = 0x55;
                sendData[1] = 0x00; 
                sendData[2] = 0x00;
                sendData[3] = 0x00;
                sendData[4] = 0x00;
                sendData[5] = 0xF4;
                // Length 6 + 512 = 518 is written big-endian as 0x02, 0x06, which counts the six
                // file-length and frame-count bytes plus the payload.
                var tmp = 6 + 512;//长度
                sendData[6] = (byte)(tmp >> 8);
                sendData[7] = (byte)tmp;
                // Bytes 8 to 11 hold the total file length big-endian, and bytes 12 and 13 hold
                // the remaining frame count after ReadFile.
                sendData[8] = (byte)(fileManager.fileLength >> 24);
                sendData[9] = (byte)(fileManager.fileLength >> 16);
                sendData[10] = (byte)(fileManager.fileLength >> 8);//文件总帧长
                sendData[11] = (byte)fileManager.fileLength;
                sendData[12] = (byte)(fileManager.remainFreamNum>>8);
                sendData[13] = (byte)fileManager.remainFreamNum;
                for (int i = 0; i < 512; i++)
                {
                    sendData[14 + i] = fileManager.freamData[i];
                }
                // The checksums cover the 526 bytes before offset 526 and the 527 bytes before
                // offset 527, giving a 529-byte frame with the tail.
                sendData[14 + 512] = (byte)New_Add_Crc(sendData, 526);
                sendData[14 + 512 + 1] = (byte)New_Xor_Crc(sendData, 527);
                sendData[14 + 512 + 2] = 0x5E;
                try
                {
                    socket.Send(sendData);
                }
                catch 
                {
                   
                }
               
            }
            else if (fileManager.remainFreamNum == 0)
            {
                //{ 十四字节帧头}+n + 两个CRC + 帧尾
                byte[] sendData = new byte[14 + fileManager.fileLength % 512 + 1 + 1 + 1];
                sendData[0] = 0x55;
                sendData[1] = 0x00;
                sendData[2] = 0x00;
                sendData[3] = 0x00;
                sendData[4] = 0x00;
                sendData[5] = 0xF4;
                var tmp = 6 + fileManager.fileLength % 512;//长度
                sendData[6] = (byte)(tmp >> 8);
                sendData[7] = (byte)tmp;
                sendData[8] = (byte)(fileManager.fileLength >> 24);
                sendData[9] = (byte)(fileManager.fileLength >> 16);
                sendData[10] = (byte)(fileManager.fileLength >> 8);//文件总帧长
                sendData[11] = (byte)fileManager.fileLength;
                sendData[12] = (byte)(fileManager.remainFreamNum >> 8);
                sendData[13] = (byte)fileManager.remainFreamNum;
                for (int i = 0; i < fileManager.fileLength % 512; i++)
                {
                    sendData[14 + i] = fileManager.freamData[i];
                }
                sendData[14 + fileManager.fileLength % 512] = (byte)New_Add_Crc(sendData, (uint)(14 + fileManager.fileLength % 512));
                sendData[15 + fileManager.fileLength % 512] = (byte)New_Xor_Crc(sendData, (uint)(15 + fileManager.fileLength % 512));
                sendData[16 + fileManager.fileLength % 512] = 0x5E;
                try
                {
                    socket.Send(sendData);
                }
                catch 
                {
                  
                }
                
            }
            
        }
        #endregion
        #region   //【数据接受】 
        /// <summary>
        ///F0接受
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int RecCmdFun_F0(object obj,object fileManagerObj)
        {  
            // data is the whole receive buffer, so its Length is the buffer's capacity (1024 from
            // RecviceData), not the count of bytes received.
            byte[] data = obj as byte[];

            int allLength = data.Length - 3;
            byte crc_Add = (byte)New_Add_Crc(data, (uint)allLength);//CRC加
            byte crc_Xor = (byte)New_Xor_Crc(data, (uint)allLength + 1);//crc异或
            string strTest;
            // In the F0 reply the command byte is expected at offset 14, and the six bytes at
            // offsets 7 to 12 are collected when it matches.
            if (data[14] == recCmd[0].cmd)
            {
                var temp = new List<byte>();
                for (int i = 0; i < 6; i++)
                {
                    temp.Add(data[7 + i]);
                }
                strTest = temp.ToString();
                // Returns 1 on a matching command and 0 otherwise.
                return 1;
            }
            else
            {
                return 0;
            }        
        }
        /// <summary>
        /// 读取固件版本
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fileManagerObj"></param>
        /// <returns></returns>
        public static int RecCmdFun_F2(object obj, object fileManagerObj)
        {
            byte[] data = obj as byte[];

            int allLength = data.Length - 3;
            int msgLength = data[6] * 256 + data[7];
            DeviceType deviceType = DeviceType.水控机;
            string DeviceIDStr = "";
            string FirewareVer = "";
            byte crc_Add = (byte)New_Add_Crc(data, 8);//CRC加
            byte crc_Xor = (byte)New_Xor_Crc(data, 9);//crc异或  
            // Replies carry their command byte at offset 5, the same layout as the F2, F3 and F4
            // frames sent.
            if (data[5] == recUpdateCmd[0].cmd)
            {              
                // The type code at offset 8 uses the DeviceType numbering; any other code leaves
                // the default of 0.
                if (data[8] == 0)
                {
                    deviceType = DeviceType.水控机;
                }
                else if (data[8] == 1)
                {
                    deviceType = DeviceType.补助机;
                }
                else if (data[8] == 2)
                {
                    deviceType = DeviceType.充值机;
                }
                //设备ID
                byte[] bDev = new byte[20];
                // Offsets 9 to 28 hold a 20-byte ASCII device ID, and offsets 29 to 48 hold a
                // 20-byte ASCII firmware version; any NUL padding is kept in the strings.
                for (int i = 9; i < 29; i++)
                {
                    bDev[i - 9] = data[i];
                }
                DeviceIDStr = Encoding.ASCII.GetString(bDev);
                //固件
                byte[] bFirewareVer = new byte[20];
                for (int i = 29; i < 49; i++)
                {
                    bFirewareVer[i - 29] = data[i];
                }
                 FirewareVer = Encoding.ASCII.GetString(bFirewareVer);      
                // Returning 1 moves RecviceData from the version step to the enter-upgrade step.
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 读取可进入升级 
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fileManagerObj"></param>
        /// <returns></returns>
        public static int RecCmdFun_F3(object obj, object fileManagerObj)
        {
          
            byte[] data = obj as byte[];
            int allLength = data.Length - 3;
            // The big-endian payload length at offsets 6 and 7; for example, bytes 0x00, 0x10 give
            // 16 ID bytes starting at offset 8.
            int msgLength = data[6] * 256 + data[7];
            byte crc_Add = (byte)New_Add_Crc(data,8);//CRC加
            byte crc_Xor = (byte)New_Xor_Crc(data, 9);//crc异或  
            if (data[5] == recUpdateCmd[1].cmd)
            {  
                // Rejects a length that would read past the buffer; returning 0 makes RecviceData
                // send F3 again.
                if (msgLength > data.Length - 8)
                {
                    return 0;
                }
                string DeviceIDStr = "";              
                byte[] bDev = new byte[msgLength];
                for (int i = 8; i < msgLength + 8; i++)
                {
                    bDev[i - 8] = data[i];
                }
                DeviceIDStr = Encoding.ASCII.GetString(bDev);
                // Returning 1 moves RecviceData to the F4 data step.
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 升级返回
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fileManagerObj"></param>
        /// <returns></returns>
        public static int RecCmdFun_F4(object obj,object fileManagerObj)
        {
            byte[] data = obj as byte[];
            CFileManager fileManager = fileManagerObj as CFileManager;
            int allLength = data.Length - 3;
            int msgLength = data[6] * 256 + data[7];
            byte crc_Add = (byte)New_Add_Crc(data, (uint)allLength);//CRC加
            byte crc_Xor = (byte)New_Xor_Crc(data, (uint)allLength + 1);//crc异或  
            if (data[5] == recUpdateCmd[2].cmd)
            {
               
                // remainFreamNum is as SendCmdFun_F4 left it, so 0 means the final short frame has
                // been sent and acknowledged.
                if (fileManager.remainFreamNum == 0)
                {
                    // Returning 2 makes RecviceData finish; 0 keeps the index on F4 so the next
                    // frame is sent.
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                // Returning -1 on a foreign command steps RecviceData back from F4 to F3, which
                // clears the file counters and re-enters upgrade mode.
                return -1;
            }
        }
        #endregion

        public static void ListenFun()
        {
            // Only the first IPv4 address is used; if the host has none, localhostIPaddr stays
            // null and the ToString below throws before any socket is created.
            IPAddress[] ArrayIp = Dns.GetHostAddresses(Dns.GetHostName());//会返回所有地址，包括IPv4和IPv6
            NetworkInterface[] niAll = NetworkInterface.GetAllNetworkInterfaces(); //获取所有网络接口
            IPAddress localhostIPaddr = null;                                  //用于获取本机IP
            int upInterface = 0;//用于获取可用的网络接口
            foreach (IPAddress ip in ArrayIp)
            {
                upInterface++;
                if (ip.AddressFamily == AddressFamily.InterNetwork)                   //获取IPv6则改为InterNetworkV6
                {
                    localhostIPaddr = ip;                                         //其中一个网络接口的状态可能为UP，但该网络接口下可能有多个IP地址
                    computerMac = "";
                    foreach (NetworkInterface ni in niAll)                        //取该IP所在网络接口的MAC
                    {
                        foreach (UnicastIPAddressInformation addr in ni.GetIPProperties().UnicastAddresses)
                        {
                            // If no interface lists the address, computerMac stays empty; if
                            // several do, the last one scanned wins.
                            if (addr.Address.Equals(ip)) computerMac = ni.GetPhysicalAddress().ToString();
                        }
                    }
                    break;
                }                   
            }
            PrintfFun("当前IP地址" + localhostIPaddr.ToString());
            PrintfFun("当前MAC地址" + computerMac);
            //创建 IP + Port           
            _listenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Fixed listening port 65431 on the chosen address, not on all interfaces.
            IPEndPoint socketEntPoint = new IPEndPoint(localhostIPaddr, 65431);
            _listenSocket.Bind(socketEntPoint);
            //开辟最大通讯数
            _listenSocket.Listen(500);
            PrintfFun("开始监听...");
            while (true)
            {               
                // Blocks until a device connects; the loop never exits, so this method occupies
                // its calling thread for good.
                Socket _clientSocket = _listenSocket.Accept();
                IPEndPoint clientip = (IPEndPoint)_clientSocket.RemoteEndPoint;
                string strClientIP = clientip.Address.ToString();
                // 这些字典也由升级线程修改，共用 locker
                lock (locker)
                {
                    if (_sendDicSocket.ContainsKey(strClientIP))
                    {
                        // 设备重连：关闭旧连接，旧线程的 Receive 随之返回
                        _sendDicSocket[strClientIP].Close();
                        _sendDicSocket.Remove(strClientIP);
                        if (_deviceIP.ContainsKey(strClientIP))
                            _deviceIP.Remove(strClientIP);
                        if (ThreadManagement._threadMana.ContainsKey(strClientIP))
                        {
                            Thread oldThread = ThreadManagement._threadMana[strClientIP];
                            ThreadManagement._threadMana.Remove(strClientIP);
                            try
                            {
                                // Any exception from Abort is swallowed so the new connection is
                                // still registered.
                                oldThread.Abort();
                            }
                            catch
                            {
                            }
                        }
                    }
                    // After the reconnect cleanup above the key is always absent, so the new
                    // socket is always stored.
                    if (!_sendDicSocket.ContainsKey(strClientIP))
                        _sendDicSocket.Add(strClientIP, _clientSocket);

                    if (!_deviceIP.ContainsKey(strClientIP))
                        _deviceIP.Add(strClientIP, strClientIP);
                    string strFirmwareVerRemote = "";
                    try
                    {
                        // Any failure of this lookup, such as the IP never having been found by
                        // UDPFind, counts as "no known version" and drops the connection.
                        strFirmwareVerRemote = UDPFind._deviceFirwareVer[strClientIP];
                    }
                    catch 
                    {
                        // 未扫描到版本的设备：关闭连接并注销
                        _clientSocket.Close();
                        _sendDicSocket.Remove(strClientIP);
                        _deviceIP.Remove(strClientIP);
                        continue;
                    }
                    // Strips NUL padding from the reported version before comparing, since
                    // fixed-width fields may be zero-filled.
                    strFirmwareVerRemote = strFirmwareVerRemote.Trim('\0');
                    string strCurrentSelectIP = "";
                    if (_currentSelectIP.ContainsKey(strClientIP))
                    {
                        strCurrentSelectIP = _currentSelectIP[strClientIP];
                    }
                    // A device on another version that is not selected stays registered with its
                    // socket open but gets no upgrade thread.
                    if (firmwareVer != strFirmwareVerRemote)
                    {
                        PrintfFun("有一个新的设备：" + strClientIP + "  请求连接成功。");
                        if (strCurrentSelectIP == strClientIP)
                        {

                            ParameterizedThreadStart parameterizedThreadStart = new ParameterizedThreadStart(RecviceData);
                            Thread upgradeThread = new Thread(parameterizedThreadStart);
                            upgradeThread.Name = strClientIP;
                            //自动启动线程
                            ThreadManagement._threadMana.Add(strClientIP, upgradeThread);
                            // Background threads do not keep the process alive once foreground
                            // threads end.
                            upgradeThread.IsBackground = true;
                            upgradeThread.Start(_clientSocket);
                        }
                    }
                    else
                    {
                        UpdateStatus(strClientIP, "已是最新固件");
                    }
                }

                //箱长连接，当前的IP符合的情况下才会发送升级命令


            }
        }
        /// <summary>
        /// 接受数据
        /// </summary>
        public static void RecviceData(object obj)
        {

            //数据交换Socket
            Socket socket = obj as Socket;

            // One 1024-byte buffer is reused for every reply; each Receive pairs with one sent
            // command, and the handler sees the whole buffer, so bytes past the received length
            // are left over from earlier replies.
            byte[] rcvBuf = new byte[1024];
            int length = 0;
            int index = 0;
            socket.SendBufferSize = 8192;
            // Each connection gets its own CFileManager, so frame counters are kept per device,
            // not shared across threads.
            CFileManager filemanager = new CFileManager();
            while (true)
            {
                try
                {
                    
                    // Keeps index from going below the first table entry; with the handlers shown,
                    // index stays between 0 and 2.
                    if (index < 0)
                        index = 0;
                    // 发送升级命令
                    snedUpdateCmd[index].pMyFun.Invoke(socket, filemanager);

                    length = socket.Receive(rcvBuf);
                    // 设备已关闭连接
                    if (length == 0)
                        break;
                    // Trace: the F2 reply returns 1, so index is 1; the F3 reply returns 1, so
                    // index is 2; F4 replies return 0 while frames remain, so the next frame is
                    // sent; the reply after the last frame returns 2 and the upgrade ends.
                    int state = recUpdateCmd[index].pMyFun.Invoke(rcvBuf, filemanager);

                    if (state == 2)
                    {
                        // Cleanup runs under locker so ListenFun never sees a half-removed device,
                        // and it all happens before the thread aborts itself.
                        lock (locker)
                        {
                            IPEndPoint clientip = (IPEndPoint)socket.RemoteEndPoint;
                            _sendDicSocket.Remove(clientip.Address.ToString());
                            _deviceIP.Remove(clientip.Address.ToString());
                            PrintfFun("设备" + clientip.Address.ToString() + "升级完成...");
                            UpdateStatus(clientip.Address.ToString(), "升级完成");
                            _currentSelectIP.Remove(clientip.Address.ToString());
                            ThreadManagement._threadMana.Remove(clientip.Address.ToString());
                            socket.Close();
                            // The socket and all registrations are already cleared, so nothing
                            // after this point is needed once the thread ends here.
                            Thread.CurrentThread.Abort();
                        }
                    }
                    if (state == 0)
                    {
                        PrintfFun(DateTime.Now.ToString() + string.Format("剩余帧数为{0}", filemanager.remainFreamNum));
                    }
                    // Adds the handler's result to the step index, so 2 would overflow the
                    // three-entry tables if the state-2 branch above did not end the thread first.
                    index += state;
                    if (index < 2)
                    {
                        PrintfFun(DateTime.Now.ToString() + string.Format("index的值为{0}", index));
                    }
                }
                catch
                {
                    // 连接出错或读不到升级文件：结束升级，不再重发
                    break;
                }
            }
            // Reached when the device closes the connection or an exception breaks the loop, so
            // the socket is closed on both exits.
            socket.Close();
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        public static void SendData()
        {
        }

        /// <summary>
        /// 销毁线程
        /// </summary>
        public static void ThreadAbort()
        {



        }
    }
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// These values match the type codes read at offset 8 of the F2 reply.
        /// </summary>
        水控机 = 0,
        补助机 = 1,
        充值机 = 2,

    }
    public enum KpCommStatus
    {
        Free = 0,
        AT = 1,
        ReadName = 2,
        ReadDOStatus = 3,
        WriteDOStatus = 4,
        ReadDIStatus = 5
    }

    public enum ModBusStatus
    {
        Free = 0,
        GetMoudleType,
        GetTH,
        GetLEDParam,
        SetLEDParam,
        GetTHOffset,
        SetTHOffset,
        GetTHDataUpDateTime,
        SetTHDataUpDateTime,
        GetBasicParam,
        SetBasicParam,
        GetAutoUpParam,
        SetAutoUpParam,
        GetWarningParam,
        SetWarningParam,
        WRITE_DO1_ON,
        WRITE_DO1_OFF,
        WRITE_ID,
    }
    /// <summary>
    /// The send handlers receive the device Socket as obj and the connection's CFileManager as
    /// fileManagerObj.
    /// </summary>
    public delegate void SendFun(object obj,object fileManagerObj);

    /// <summary>
    /// The receive handlers get the receive buffer as obj; the returned int is added to
    /// RecviceData's step index.
    /// </summary>
    public delegate int MyReceiveFun(object obj, object fileManagerObj);
}
