/*
 * Two static helpers: a digits-only text check, and opening a URL in a browser, which on Unix goes
 * through xdg-open.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace ModBus温湿度管理软件
{
    public class CPublic
    {
        /// <summary>
        /// 是否只含数字
        /// </summary>
        public static bool IsNumberic(string text)
        {
            // The empty string fails because + needs at least one digit. Signs, spaces and decimal
            // points also fail.
            return Regex.IsMatch(text, "^[0-9]+$");
        }

        /// <summary>
        /// 用浏览器打开链接；Mono 在 Linux 上要经 xdg-open 打开
        /// </summary>
        public static void OpenLink(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
