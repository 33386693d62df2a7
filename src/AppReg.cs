/*
 * Builds a machine fingerprint from WMI. The first processor's ID and drive C's volume serial
 * number are each read on their own, and each returns "error" if reading fails. getMNum joins the
 * two and fits the result to exactly 24 characters. setIntCode separately fills the static intCode
 * table with a repeating 0–8 pattern.
 */
using Microsoft.Win32;
using System;
using System.Management;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using ICSharpCode.TextEditor.Document;
using ZYDLL;

namespace Select
{
    /// <summary>
    /// 其物理号，用于生成KEY//帮助组件
    /// </summary>
    public static class AppReg
    {
        /// <summary>  
        /// 获取硬盘卷标号///
        /// </summary>  
        /// <returns></returns>
        public static string GetDiskVolumeSerialNumber()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                // Only the logical disk with device ID c: is queried; other drives are never read.
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
                disk.Get();
                return disk.GetPropertyValue("VolumeSerialNumber").ToString();
            }
            catch (Exception)
            {
                return "error";
            }
        }
        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns></returns>
        public static string getCpu()
        {
            try
            {
                string strCpu = null;
                ManagementClass myCpu = new ManagementClass("win32_Processor");
                ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
                foreach (ManagementObject myObject in myCpuConnection)
                {
                    // Only the first processor instance is read, because the loop breaks after one
                    // item. If there are no instances, strCpu stays null.
                    strCpu = myObject.Properties["Processorid"].Value.ToString();
                    break;
                }
                return strCpu;
            }
            catch (Exception)
            {
                return "error";
            }

        }
        /// <summary>
        /// 其物理序列号，用于密钥
        /// </summary>
        /// <returns></returns>
        public static string getMNum()
        {
            // A null CPU string joins as empty. Padding with '0' and then cutting to 24 gives a
            // fixed length; for example, two failures give "errorerror" followed by fourteen
            // zeros.
            return (AppReg.getCpu() + AppReg.GetDiskVolumeSerialNumber()).PadRight(24, '0').Substring(0, 24);
        }

        /// <summary>  
        /// 硬盘号加密
        /// </summary>  
        public static void setIntCode()
        {
            // Starting at 1 leaves intCode[0] at its default 0, and every other slot gets i mod 9,
            // so intCode[10] is 1 and intCode[126] is 0.
            for (int i = 1; i < intCode.Length; i++)
            {
                intCode[i] = i % 9;
            }

        }
        /// <summary> 
        /// 验证码加密钥匙
        /// </summary>
        public static int[] intCode = new int[127];
        /// <summary> 
        /// 加密钥匙
        /// </summary>
        public static int[] intNumber = new int[25];
        /// <summary> 
        /// 注册码数组
        /// </summary>
        public static char[] Charcode = new char[25];


    }
}
