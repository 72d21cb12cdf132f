using System;

namespace LogViewer
{
    /// <summary>
    /// 除算ユーティリティー
    /// </summary>
    public static class Divide
    {
        /// <summary>
        /// 整数値を除算して倍率を求める
        /// </summary>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static double ByInt(int param1, int param2)
        {
            // Converting both operands to double first avoids integer division, so 1 and 4 give
            // 0.25 instead of 0.
            double d1 = Convert.ToDouble(param1);
            double d2 = Convert.ToDouble(param2);
            // A zero divisor does not throw here; it gives Infinity, or NaN for 0/0.
            return d1 / d2;
        }

        /// <summary>
        /// double値を除算して倍率を求める
        /// </summary>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static double ByDouble(double param1, double param2)
        {
            // Follows IEEE rules, so a zero divisor gives Infinity or NaN rather than an
            // exception.
            return param1 / param2;
        }

        /// <summary>
        /// 整数値を除算して倍率を求めてから整数で返す。
        /// 四捨五入して整数で返す
        /// </summary>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static int ByIntRound(int param1, int param2)
        {
            // Midpoints round away from zero, so 5/2 = 2.5 gives 3 and -5/2 gives -3, whereas the
            // default banker's rounding would give 2.
            double ret = ByInt(param1, param2);
            // 四捨五入して整数値に変換する
            return (int)Math.Round(ret, 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 整数値を除算して%値を求める
        /// </summary>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static int ByIntRoundPercent(int param1, int param2)
        {
            // Scaled to a percent before rounding, so 1/3 gives 33.33 and rounds to 33, and 1/8
            // gives 12.5 and rounds to 13.
            double ret = ByInt(param1, param2) * 100;
            // 四捨五入して整数値に変換する
            return (int)Math.Round(ret, 0, MidpointRounding.AwayFromZero);

        }
    }
}
