/*
 * Derives an activation code from hardware identifiers. It concatenates a disk drive Signature
 * with the CPU0 ProcessorId, shifts the first 24 characters through a fixed offset table, appends
 * the caller's registration code, and hashes the result with Md5Ex. The constructor builds the
 * table, and GetActiveCode overwrites the instance arrays on every call.
 */
using System;
using System.Management;
using System.Security.Cryptography;

namespace SelnoVio.Common
{
    /// <summary>
    /// 软件注册码辅助类
    /// </summary>
    /// <remarks>
    /// 注册码的组成：CPU序列号和硬盘ID  
    /// </remarks>
    public class SoftRegistHelper
    {

        #region 构造函数
        public SoftRegistHelper()
        {
            // Offsets are i % 9, so each is 0 to 8; character codes used as indexes must be below
            // 127.
            radom = new int[127];
            // The loops start at 1, so only slots 1 to 24 are filled, and the hardware ID needs at
            // least 24 characters for Substring.
            gNum = new char[25];
            //用于存储杂质数的数组
            for (int i = 0; i < radom.Length; i++) radom[i] = i % 9;
            //用于存储序列号转换之后的数组
            regNum = new int[gNum.Length];
        }
        #endregion

        #region 局部变量数据
        //杂质随机数
        private readonly int[] radom;
        private readonly char[] gNum;
        private readonly int[] regNum;
        #endregion


        #region 方法

        /// <summary>
        /// 计算机硬件序列号
        /// </summary>
        /// <returns>CPU序列号</returns>
        private string cpuSerialNo()
        {
            ManagementObject mos = new ManagementObject("Win32_Processor.DeviceID='CPU0'");//Win32_Processor  CPU处理器
            // Get loads the instance's properties before ProcessorId is read.
            mos.Get();//CPU序列号
            return mos.GetPropertyValue("ProcessorId").ToString();
        }

        /// <summary>
        /// 主硬件盘序列序号 
        /// </summary>
        private string diskSIN()
        {
            string str = string.Empty;//物理硬盘BIOS信息序列号
            // Each drive overwrites str, so the last drive enumerated wins; with no drives the
            // result is empty.
            foreach (ManagementObject mo in new ManagementClass("Win32_DiskDrive").GetInstances())//Win32_DiskDrive  硬盘驱动器
            {
                str = mo.Properties["Signature"].Value.ToString();
            }

            return str;
        }

        /// <summary>
        /// 硬件ID
        /// </summary>
        /// <returns></returns>
        private string hardID()
        {
            return diskSIN() + cpuSerialNo();
        }

        /// <summary>
        /// 自动产生硬盘CPU注册码
        /// </summary>
        /// <param name="registCode">软件序列号</param>
        public string GetActiveCode(string registCode)
        {
            // The disk signature comes first and the CPU id second, so the first 24 characters are
            // drawn from that order.
            string hardwardID = hardID();
            //生成序列号
            for (int i = 1; i < gNum.Length; i++)
                gNum[i] = Convert.ToChar(hardwardID.Substring(i - 1, 1));
            //转换序列号
            for (int i = 1; i < regNum.Length; i++)
                regNum[i] = gNum[i].ToInt32() + radom[gNum[i].ToInt32()];

            string value = string.Empty;
            //反算成原始字符
            for (int i = 1; i < regNum.Length; i++)
            {
                // Digits and uppercase letters are kept, codes above 122 drop by 10, and codes 49
                // to 96 outside those ranges drop by 9. For example, '5' (53) plus radom[53] = 8
                // gives 61, which becomes 52, or '4'.
                if (regNum[i] >= 48 && regNum[i] <= 57)
                {
                    value += Convert.ToChar(regNum[i]);
                    continue;
                }
                if (regNum[i] >= 65 && regNum[i] <= 90)
                {
                    value += Convert.ToChar(regNum[i]);
                    continue;
                }
                if (regNum[i] > 122)
                {
                    value += Convert.ToChar(regNum[i] - 10);
                    continue;
                }
                if (regNum[i] < 48)
                {
                    value += Convert.ToChar(regNum[i] - 9);
                    continue;
                }
                if (regNum[i] < 97)
                {
                    value += Convert.ToChar(regNum[i] - 9);
                    continue;
                }
                value += Convert.ToChar(regNum[i]);
            }
            // Appending the registration code makes the same hardware give different hashes for
            // different codes.
            value += registCode;
            return Md5Ex.Md5Encrypt(value);
        }
        #endregion
    }
}
