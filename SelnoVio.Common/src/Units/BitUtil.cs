/*
 * Reads, sets, clears and flips single bits of a 32-bit int, addressing them by 1-based position
 * so position 1 is the lowest bit. GetBFlag and SetBFlag each check the position and build a
 * one-bit mask. IsBFlagTrue and ToggleBFlag are built on them, so a bad position fails the same
 * way everywhere. ToBinaryString formats a value as zero-padded binary for display.
 */
using System;
using System.Runtime.CompilerServices;

namespace SelnoVio.Common.Units
{
    /// <summary>
    /// 按位操作工具类
    /// </summary>
    public static class BitUtil
    {
        /// <summary>
        /// 获取指定位置的标志位值
        /// </summary>
        /// <param name="flagValue">原值</param>
        /// <param name="bitPosition">要获取的位位置（1-32）</param>
        /// <returns>指定位对应的标志值（0或1）</returns>
        /// <exception cref="ArgumentException">位位置超出1-32范围时抛出</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetBFlag(int flagValue, int bitPosition)
        {
            // Positions are 1-based, so the valid range is 1 to 32.
            if (bitPosition < 1)
            {
                throw new ArgumentException("位位置必须介于0和32之间", "bitPosition");
            }
            if (bitPosition <= 32)
            {
                int num = bitPosition - 1;
                // The mask sets only the requested bit: position 3 gives 1 << 2 = 4, and position
                // 32 gives 1 << 31, the sign bit.
                int num2 = 1 << num;
                // Example: flagValue 5 (binary 101) at position 3 gives 5 & 4 = 4, which is
                // non-zero, so the result is 1.
                return ((flagValue & num2) != 0) ? 1 : 0;
            }
            throw new ArgumentException("位位置必须介于0和32之间", "bitPosition");
        }

        /// <summary>
        /// 设置指定位置的标志位值
        /// </summary>
        /// <param name="flagValue">原标志值</param>
        /// <param name="bitPosition">要修改的位位置（1-32）</param>
        /// <param name="bitValue">要设置的值（true对应1，false对应0）</param>
        /// <returns>修改后的标志值</returns>
        /// <exception cref="ArgumentException">位位置超出1-32范围时抛出</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetBFlag(int flagValue, int bitPosition, bool bitValue)
        {
            if (bitPosition >= 1)
            {
                if (bitPosition <= 32)
                {
                    int num = bitPosition - 1;
                    int num2 = 1 << num;
                    if (bitValue)
                    {
                        return flagValue | num2;
                    }
                    // Clearing ANDs with the inverted mask: 5 at position 1 gives 5 & ~1 = 4.
                    return flagValue & ~num2;
                }
            }
            // Reached for any position below 1 or above 32.
            throw new ArgumentException("位位置必须介于0和32之间", "bitPosition");
        }

        /// <summary>
        /// 判断指定位置的标志位是否为1
        /// </summary>
        /// <param name="flagValue">原值</param>
        /// <param name="bitPosition">要检查的位位置</param>
        /// <returns>为true表示该位是1，false表示该位是0</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsBFlagTrue(int flagValue, int bitPosition)
        {
            return GetBFlag(flagValue, bitPosition) == 1;
        }

        /// <summary>
        /// 切换指定位置的标志位（1变0，0变1）
        /// </summary>
        /// <param name="flagValue">原值</param>
        /// <param name="bitPosition">要切换的位位置</param>
        /// <returns>切换后的值</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToggleBFlag(int flagValue, int bitPosition)
        {
            // The read checks the position first, so an invalid one throws before any change is
            // made.
            bool bFlagTrue = IsBFlagTrue(flagValue, bitPosition);
            return SetBFlag(flagValue, bitPosition, !bFlagTrue);
        }

        /// <summary>
        /// 获取二进制字符串表示
        /// </summary>
        /// <param name="value">要转换的值</param>
        /// <param name="totalBits">总位数（用于补前导零）</param>
        /// <returns>二进制字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToBinaryString(int value, int totalBits = 8)
        {
            // Example: 5 gives "101", which is padded to "00000101". A negative value prints as 32
            // two's-complement digits. PadLeft never cuts a string that is longer than totalBits.
            return Convert.ToString(value, 2).PadLeft(totalBits, '0');
        }
    }
}
