/*
 * Hands out a file in 512-byte frames, one per ReadFile call. The first call loads the whole file,
 * and each call then counts remainFreamNum down.
 */
using System;
using System.IO;

namespace UpgradeFirwareAndThreadManagementLib
{
    /// <summary>
    /// 升级文件分帧：每帧512字节，最后一帧为 fileLength % 512 字节
    /// </summary>
    public class CFileManager
    {
        public int fileLength = 0;
        public int totalFreamNum = 0;
        public int remainFreamNum = 0;
        public byte[] freamData = new byte[512];
        private byte[] fileData;

        /// <summary>
        /// 读取下一帧到 freamData。fileLength 为 0 时先载入文件；remainFreamNum 为 0 时是最后一帧。
        /// </summary>
        public void ReadFile(string path)
        {
            if (fileLength == 0)
            {
                fileData = File.ReadAllBytes(path);
                fileLength = fileData.Length;
                // 最后一帧带 fileLength % 512 字节，长度为512的整数倍时它是空帧
                totalFreamNum = fileLength / 512 + 1;
                remainFreamNum = totalFreamNum;
            }
            int offset = (totalFreamNum - remainFreamNum) * 512;
            remainFreamNum--;
            // freamData is reused and not cleared, so bytes past a short frame's length keep the
            // previous frame's data.
            Array.Copy(fileData, offset, freamData, 0, Math.Min(512, fileLength - offset));
        }
    }
}
