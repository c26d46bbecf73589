/*
 * Wraps one shared System.Random for integer ranges and percentage checks.
 */
using System;

namespace Utils
{
    /// <summary>
    /// 随机数
    /// </summary>
    public static class RandomNumGenerator
    {
        private static Random _random = new Random();

        /// <summary>
        /// [min, max)之间的随机整数
        /// </summary>
        public static int GetRandomNum(int min, int max)
        {
            // Random.Next throws when min exceeds max, so an empty or reversed range returns min:
            // (5, 5) gives 5 and (3, 1) gives 3.
            if (max <= min)
            {
                return min;
            }
            return _random.Next(min, max);
        }

        /// <summary>
        /// 按百分比概率判断是否命中，rate为0到100
        /// </summary>
        public static bool IsRandomSuccess(double rate)
        {
            // NextDouble lies in [0, 1), so rate 0 never hits, rate 100 always hits, and rate 30
            // hits about 30% of the time.
            return _random.NextDouble() * 100 < rate;
        }
    }
}
