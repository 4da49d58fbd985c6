/*
 * Builds Modbus RTU read requests on one shared static serial port and computes their CRC. Other
 * code reads and sets the polling bounds and the THDisplay callback held here. ModBusRTU_Read
 * packs an eight-byte frame, takes its checksum from CRC16 and writes it to serialPort, so the
 * port must already be open.
 */
using System;
using System.IO.Ports;

namespace ModBus温湿度管理软件
{
    /// <summary>
    /// Modbus RTU 主站：串口、采集地址范围与 CRC16
    /// </summary>
    public class CModbus
    {
        public static SerialPort serialPort = new SerialPort();
        public static int startAddress = 1;
        public static int endAddress = 30;
        public static object crclock = new object();
        public static Action<int, double, double> THDisplay;

        /// <summary>
        /// 发送读请求：地址、功能码、寄存器与数量（高字节在前）、CRC（低字节在前）
        /// </summary>
        public static void ModBusRTU_Read(byte address, byte function, ushort register, ushort count)
        {
            byte[] buf = new byte[8];
            buf[0] = address;
            buf[1] = function;
            buf[2] = (byte)(register >> 8);
            buf[3] = (byte)register;
            buf[4] = (byte)(count >> 8);
            buf[5] = (byte)count;
            // The checksum covers only the first six bytes. For 1,3,0,0,0,2 it is 0x0BC4, stored
            // as C4 and then 0B.
            ushort crc = CRC16(buf, 6);
            buf[6] = (byte)crc;
            buf[7] = (byte)(crc >> 8);
            serialPort.Write(buf, 0, 8);
        }

        /// <summary>
        /// Modbus CRC-16（初值 0xFFFF，多项式 0xA001），计算前 length 个字节
        /// </summary>
        public static ushort CRC16(byte[] buf, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                {
                    // Shifts right one bit, and XORs in 0xA001 only when the bit shifted out was
                    // 1.
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
