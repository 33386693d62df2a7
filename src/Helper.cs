/*
 * Opens or creates one current-user registry key on first use and writes named string values into
 * it.
 */
using Microsoft.Win32;

namespace DALVALOR
{
    /// <summary>
    /// 注册信息帮助类
    /// </summary>
    public static class Helper
    {
        //注册信息所在的键，没有时创建
        public static RegistryKey reg = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\CalnoRen");

        //写注册信息
        public static void WtReg(string name, string value)
        {
            reg.SetValue(name, value);
        }
    }
}
