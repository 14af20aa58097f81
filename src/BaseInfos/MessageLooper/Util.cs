using System;

namespace BaseInfos.MessageLooper {
    public static class Util {
        /// <summary>
        /// 毫秒
        /// </summary>
        /// <param name="tick"></param>
        /// <returns></returns>
        public static long GetMilliseconds(long tick) {
            // A tick is 100 ns. For example, 10,000 ticks × 100 / 1000 / 1000 = 1 ms.
            return tick * 100 / 1000 / 1000;
        }

        /// <summary>
        /// 毫秒
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public static long GetTicks(long ms) {
            // For example, 1 ms × 1000 × 1000 / 100 = 10,000 ticks.
            return ms * 1000 * 1000 / 100;
        }

        /// <summary>
        /// 取得当前时间
        /// </summary>
        public static long NowMs {
            get {
                // Uses local time, so the value jumps when the clock or daylight saving time
                // changes.
                return GetMilliseconds(DateTime.Now.Ticks);
            }
        }

        /// <summary>
        /// 取得延时时间
        /// </summary>
        /// <param name="delay"></param>
        /// <returns></returns>
        public static long DelayMs(long delay) {
            // delay is in milliseconds. The result is an absolute deadline on the NowMs scale.
            return GetMilliseconds(DateTime.Now.Ticks) + delay;
        }
    }
}
