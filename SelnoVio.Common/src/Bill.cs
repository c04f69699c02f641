/*
 * Holds fixed bill file names for several bill sources, a bill type that is shared across the
 * process and can be set from anywhere, and a generator for bill numbers. GenerBillNo runs its
 * callers one at a time on a single shared lock. Each number is built from the caller's mark, four
 * clock-derived digits and a ten-digit zero-padded hash.
 */
using System;
using System.Management;
using System.Security;
using System.Net.NetworkInformation;

namespace SelnoVio.Common
{
    /// <summary>
    /// 账单基类
    /// </summary>
    public class Bill
    {
        #region  账单文件

        private static readonly string rabbitBillName = "13800000000";

        private static readonly string commBillName = "6200000000000000000";

        private static readonly string weChatBillName = "wx000000 _20170101000000";

        private static readonly string alipayBillName = "20880000000";

        /// <summary>
        /// The only lock object, used by GenerBillNo.
        /// </summary>
        private static readonly object objLocked = new object();

        /// 小白兔账单文件名
        public static string RabbitBillName { get { return rabbitBillName; } }

        /// 建行账单文件名
        public static string CommBillName { get { return commBillName; } }

        /// 微信账单文件名
        public static string WeChatBillName { get { return weChatBillName; } }

        /// 支付宝账单文件名
        public static string AlipayBillName { get { return alipayBillName; } }

        /// 账单类型
        public static BillType Type { get; set; }
        #endregion

        #region  账单号

        /// <summary>
        /// 格式：标记+4位时间戳+10位hashcode
        /// </summary>
        /// <param name="mark">标记</param>
        /// <returns>账单号</returns>
        public static string GenerBillNo(string mark)
        {
            lock (objLocked)
            {
                // The absolute hash has at most ten digits, so padding makes this part a fixed
                // width; for example, 12345 becomes "0000012345".
                string hashCode = Math.Abs(Guid.NewGuid().GetHashCode()).ToString();
                string TicksStr = (DateTime.Now.Ticks - Guid.NewGuid().GetHashCode()).ToString();

                // For mark "ZC", ticks text ending in "6789" and hash 12345, the result is
                // "ZC67890000012345", which is always the mark length plus 14.
                return mark + TicksStr.Substring(TicksStr.Length - 4) + hashCode.PadLeft(10, '0');
            }
        }
        #endregion

        #region  账户基础
        /// <summary>
        /// 构造函数
        /// </summary>

        public Bill()
        {
        }
        #endregion
    }
}
