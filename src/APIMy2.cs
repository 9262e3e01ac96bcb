using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web;


namespace MyProject
{
    /// <summary>
    /// json字符类型转换类
    /// </summary>
    public class SerializationHelper
    {
        /// <summary>
        /// Obj to Json
        /// </summary> 
        public static string GetSerialization(object ob)
        {
            // Null is rejected here instead of being passed on, so callers get an argument error
            // before any JSON conversion is tried.
            if (ob == null)
            {
                throw new ArgumentNullException();
            }
            // The whole conversion is left to JsonHelper; this class only adds the null check.
            return JsonHelper.ObjectToJson(ob);
        }
        /// <summary>
        /// 反序列化json字符串的内容到一个新的对象实例
        /// </summary> 
        public static T ScriptDeserialize<T>(string strJson)
        {
            return JsonHelper.JsonToObject<T>(strJson);
        }
    }
    /// <summary>
    /// Record shape handed to the JSON helper: one device serial number plus the list of answer
    /// entries read from that device.
    /// </summary>
    public struct ToJsonMy3
    {
        /// <summary>
        /// This is a public field while DevSN is a property; the JSON helper is used on both, so
        /// any renaming changes the JSON key names.
        /// </summary>
        public List<AnswerKey> AnswerKey;
        public string DevSN { get; set; }
    }

    /// <summary>
    /// One reading: ID, Key and Time are all kept as strings, so nothing is parsed or checked when
    /// a record is built.
    /// </summary>
    public struct AnswerKey
    {
        /// <summary>
        /// A struct, so a copy taken out of the list is independent; changing it does not change
        /// the entry stored in the list.
        /// </summary>
        public string ID { get; set; }
        public string Key { get; set; }
        public string Time { get; set; }
    }

    /// <summary>
    /// USB接口库二次开发操作类
    /// </summary>
    public class SWHidApi
    {
        /// <summary>
        /// USB接口DLL初始化
        /// </summary>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SWHid_DllInt();
        /// <summary>
        /// 获取USB接口设备数量
        /// </summary>
        /// <returns> USB设备数量</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SWHid_GetUsbCount();
        /// <summary>
        /// 获取通过USB接口连接的设备信息
        /// </summary>
        /// <param name="iIndex">设备索引，范围：从0开始，最大为消费机数量-1</param>
        /// <param name="pucDeviceInfo">保存返回的设备信息，长度为100，申请内存时请注意字符串结尾需要加'\0' 获取设备USB标识时，长度需为20</param>
        /// <returns>1 获取成功|0 获取失败</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_GetUsbInfo(ushort iIndex, byte[] pucDeviceInfo);
        /// <summary>
        /// 打开设备
        /// </summary>
        /// <param name="iIndex">设备索引，范围：从0开始，最大为消费机数量-1</param>
        /// <returns> 1 设备打开成功|0 设备打开失败</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_OpenDevice(ushort iIndex);
        /// <summary>
        /// 关闭设备，结束前关闭
        /// </summary>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SWHid_CloseDevice();
        /// <summary>
        /// 重启设备
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_RebootDevice();
        /// <summary>
        /// 开始读卡
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_StartRead();
        /// <summary>
        /// 停止读卡
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_StopRead();
        /// <summary>
        /// 获取设备的系统信息
        /// </summary>
        /// <param name="pucSystemInfo">指向SystemInfo类型的指针，结构体长度为210字节，存储设备的系统信息,结构体定义见说明</param>
        /// <returns>1 操作成功|0 操作失败</returns>  
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_GetDeviceSystemInfo(byte[] pucSystemInfo);
        /// <summary>
        /// 读取设备的物理参数
        /// </summary>
        /// <param name="pucDeviceType">存储设备类型</param>
        /// <param name="pucDeviceParam">指向u_DeviceParam类型的指针，存储设备参数</param>
        /// <param name="ucParamLength">存储设备参数的内存的长度最大为168，实际消费机参数长度可从消费机系统信息pucDeviceParamLength共用体处获得</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_ReadDeviceParam(out byte pucDeviceType, byte[] pucDeviceParam, byte ucParamLength);
        /// <summary>
        /// 设置设备的物理参数
        /// </summary>
        /// <param name="pucDeviceType">设备类型</param>
        /// <param name="pucDeviceParam">指向u_DeviceParam类型的指针，存储设备参数</param>
        /// <param name="ucParamLength">存储设备参数的内存的长度最大为168，实际消费机参数长度可从消费机系统信息pucDeviceParamLength共用体处获得</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_SetDeviceParam(byte pucDeviceType, byte[] pucDeviceParam, byte ucParamLength);
        /// <summary>
        /// 设备的物理参数恢复出厂设置
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_DefaultDeviceParam();
        /// <summary>
        /// 读取设备的网络参数
        /// </summary>
        /// <param name="pucDeviceType">存储设备类型</param>
        /// <param name="pucDeviceNetParam">指向u_DeviceNetParam类型的指针，存储设备网络参数</param>
        /// <param name="ucParamLength">存储设备网络参数的内存的长度最大为44</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_ReadDeviceNetParam(out byte pucDeviceType, byte[] pucDeviceNetParam, byte ucParamLength);
        /// <summary>
        /// 设置设备的网络参数
        /// </summary>
        /// <param name="pucDeviceType">设备类别</param>
        /// <param name="pucDeviceNetParam">指向u_DeviceNetParam类型的指针，存储设备网络参数</param>
        /// <param name="ucParamLength">存储设备参数的内存的长度最大为44</param>
        /// <returns>1 操作成功|0 操作失败</returns> 
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_SetDeviceNetParam(byte pucDeviceType, byte[] pucDeviceNetParam, byte ucParamLength);
        /// <summary>
        /// 设备的网络参数恢复出厂设置
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_DefaultDeviceNetParam();
        /// <summary>
        /// 读取设备的时间信息
        /// </summary>
        /// <param name="pucDeviceTime">指向DeviceTime类型的指针，存储设备时间</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_ReadDeviceTime(byte[] pucDeviceTime);
        /// <summary>
        /// 设置设备的时间
        /// </summary>
        /// <param name="pucDeviceTime">指向DeviceTime类型的指针，存储设备时间</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_SetDeviceTime(byte[] pucDeviceTime);
        /// <summary>
        /// 读取设备的白名单列表
        /// </summary>
        /// <param name="pucWhiteList">指向Card类型的指针Card结构体长度为26，数组长度为系统最大支持的白名单数量</param>
        /// <param name="piWhiteListNum">返回当前设备存储的白名单总数</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_ReadWhiteList(byte[] pucWhiteList, out ushort piWhiteListNum);
        /// <summary>
        /// 写入设备的白名单列表
        /// </summary>
        /// <param name="pucWhiteList">指向Card类型的指针Card结构体长度为12，数组长度不超过支持单次支持的最大白名单数量SWHid_device_param_t结构体也不一样</param>
        /// <param name="iWhiteListNum">指定写入的卡片总数</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_WriteWhiteList(byte[] pucWhiteList, ushort iWhiteListNum);
        /// <summary>
        /// 删除设备的所有白名单列表
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_DeleteAllWhiteList();
        /// <summary>
        /// 删除设备的指定白名单列表
        /// </summary>
        /// <param name="pucWhiteList">指向Card类型的指针Card结构体长度为8，数组长度为系统最大支持的白名单数量</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_DeleteOneWhiteList(byte[] pucWhiteList);
        /// <summary>
        /// 获取设备的读卡缓存信息
        /// </summary>
        /// <param name="pucDevJsonCache">指向缓存记录的数组长度最大为1024 * 20 char类型</param>
        /// <param name="piDevCacheLength">读取应返回的缓存记录的长度 int类型</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_GetDevCache(byte[] pucDevJsonCache, out int piDevCacheLength);
        /// <summary>
        /// 删除设备读卡缓存的进度数据
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_DelDevCacheCount();
        /// <summary>
        /// 初始化二次开发库回调函数
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_InitCallBack();
        /// <summary>
        /// 二次开发库回调函数
        /// </summary>
        /// <param name="msg">回调参数类型</param>
        /// <param name="param1">int类型参数1</param>
        /// <param name="param2">char *类型字符串参数2</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackDelegate(int msg, int param1, string param2);
        /// <summary>
        /// 释放二次开发库回调函数
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_ReleaseCallBack();
        /// <summary>
        /// 开启线程，开始轮询采集数据
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SWHid_StartRecvThread();
        /// <summary>
        /// 设置回调函数，当有读卡记录时自动读取返回
        /// </summary>
        /// <param name="pfAddr">回调函数指针</param>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWHidApi.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SWHid_SetCallbackAddrWithJsonNoSort(CallbackDelegate pfAddr);
    }



    /// <summary>
    /// 网络接口库二次开发操作类
    /// </summary>
    public class SWNetApi
    {
        /// <summary>
        /// 打开网络连接设备
        /// </summary>
        /// <param name="pucIPAddress">指向IP地址的字符串</param>
        /// <param name="iPort">指定连接的端口</param>
        /// <returns>true连接成功|false 连接失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_OpenDevice(string pucIPAddress, ushort iPort);

        /// <summary>
        /// 关闭网络连接
        /// </summary>
        [DllImport("SWNetApi.dll")]
        public static extern void SWNet_CloseDevice();

        /// <summary>
        /// 发送指定设备重启的命令
        /// </summary>
        /// <returns>true重启成功|false 重启失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_RebootDevice();

        /// <summary>
        /// 发送启动读卡的命令
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_StartRead();

        /// <summary>
        /// 发送停止读卡的命令
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_StopRead();

        /// <summary>
        /// 发送获取设备的系统信息的命令
        /// </summary>
        /// <param name="pucSystemInfo">预先申请内存大小不小于210字节，用于存储设备的系统信息</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_GetDeviceSystemInfo(byte[] pucSystemInfo);

        /// <summary>
        /// 发送读取设备的物理参数的命令
        /// </summary>
        /// <param name="pucDeviceType">请指向足够空间的内存，存储设备类型</param>
        /// <param name="pucDeviceParam">请指向足够空间的内存，存储设备参数，结构体指向u_DeviceParam类型的指针</param>
        /// <param name="ucParamLength">指定存储设备参数的内存的长度最大为168，实际消费机参数长度可从消费机系统信息pucDeviceParamLength共用体处获得</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_ReadDeviceParam(out byte pucDeviceType, byte[] pucDeviceParam, byte ucParamLength);

        /// <summary>
        /// 发送设置设备的物理参数的命令
        /// </summary>
        /// <param name="pucDeviceType">设备类型</param>
        /// <param name="pucDeviceParam">存储设备参数的内存，结构体指向u_DeviceParam类型的指针</param>
        /// <param name="ucParamLength">指定存储设备参数的内存的长度,最大为168，实际消费机参数长度可从消费机系统信息pucDeviceParamLength共用体处获得</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_SetDeviceParam(byte pucDeviceType, byte[] pucDeviceParam, byte ucParamLength);

        /// <summary>
        /// 发送重置设备的物理参数为出厂设置的命令
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_DefaultDeviceParam();

        /// <summary>
        /// 发送读取设备的网络参数的命令
        /// </summary>
        /// <param name="pucDeviceType">请指向足够空间的内存，存储设备类型</param>
        /// <param name="pucDeviceNetParam">存储设备网络参数的内存的长度最大为44</param>
        /// <param name="ucParamLength">指定存储设备网络参数的内存的长度最大为44</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_ReadDeviceNetParam(out byte pucDeviceType, byte[] pucDeviceNetParam, byte ucParamLength);

        /// <summary>
        /// 发送设置设备的网络参数的命令
        /// </summary>
        /// <param name="pucDeviceType">设备类型</param>
        /// <param name="pucDeviceNetParam">存储设备网络参数的内存，结构体指向u_DeviceNetParam类型的指针</param>
        /// <param name="ucParamLength">指定存储设备参数的内存的长度最大为44</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_SetDeviceNetParam(byte pucDeviceType, byte[] pucDeviceNetParam, byte ucParamLength);

        /// <summary>
        /// 发送设置设备的网络参数为出厂设置的命令
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_DefaultDeviceNetParam();

        /// <summary>
        /// 发送读取设备的时间信息的命令
        /// </summary>
        /// <param name="pucDeviceTime">存储设备时间</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_ReadDeviceTime(byte[] pucDeviceTime);


        /// <summary>
        /// 发送设置设备的时间的命令
        /// </summary>
        /// <param name="pucDeviceTime">存储设备时间的内存</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_SetDeviceTime(byte[] pucDeviceTime);

        /// <summary>
        /// 发送读取设备的白名单列表的命令
        /// </summary>
        /// <param name="pucWhiteList">指向Card格式的数组的指针Card结构体长度为26，数组长度为系统最大支持的白名单数量</param>
        /// <param name="piWhiteListNum">返回当前设备存储的白名单总数</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_ReadWhiteList(byte[] pucWhiteList, out ushort piWhiteListNum);

        /// <summary>
        /// 发送向设备写白名单列表的命令
        /// </summary>
        /// <param name="pucWhiteList">指向Card格式的数组的指针Card结构体长度为12，数组长度不超过支持单次支持的最大白名单数量SWHid_device_param_t结构体也不一样</param>
        /// <param name="iWhiteListNum">当前写入的白名单长度</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_WriteWhiteList(byte[] pucWhiteList, ushort iWhiteListNum);

        /// <summary>
        /// 发送删除设备的所有白名单列表的命令
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_DeleteAllWhiteList();

        /// <summary>
        /// 发送删除设备指定白名单列表的命令
        /// </summary>
        /// <param name="pucWhiteList">指向Card格式的数组的指针Card结构体长度为8，数组长度为系统最大支持的白名单数量</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_DeleteOneWhiteList(byte[] pucWhiteList);

        /// <summary>
        /// 发送获取设备的读卡缓存信息
        /// </summary>
        /// <param name="pucDevJsonCache">指向缓存记录的数组长度最大为1024 * 20，存储读卡缓存记录</param>
        /// <param name="piDevCacheLength">返回读取应返回的缓存记录的长度</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_GetDevCache(byte[] pucDevJsonCache, out ushort piDevCacheLength);

        /// <summary>
        ///  发送删除设备读卡缓存的进度数据命令
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_DelDevCacheCount();

        /// <summary>
        /// 初始化二次开发库回调函数
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_InitCallBack();

        /// <summary>
        ///释放二次开发库回调函数
        /// </summary>
        /// <returns>1 操作成功|0 操作失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_ReleaseCallBack();

        /// <summary>
        /// 开启线程，开始轮询采集数据
        /// </summary>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        public static extern bool SWNet_StartRecvThread();

        /// <summary>
        /// 二次开发库回调函数
        /// </summary>
        /// <param name="msg">msg 回调参数类型</param>
        /// <param name="param1">param1 int类型参数1</param>
        /// <param name="param2">char *类型字符串参数2</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackDelegate(int msg, int param1, string param2);

        /// <summary>
        /// 设置回调函数，当有读卡记录时自动读取返回
        /// </summary>
        /// <param name="pfAddr">回调函数指针</param>
        /// <returns>true成功|false 失败</returns>
        [DllImport("SWNetApi.dll")]
        internal static extern int SWNet_SetCallbackAddrWithJsonNoSort(CallbackDelegate pfAddr);

    }
}
