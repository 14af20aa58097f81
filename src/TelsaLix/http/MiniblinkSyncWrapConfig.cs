/*
 * Holds the settings that MiniblinkSyncWrapper reads through its static Config when a fetched page
 * shows a block or captcha: whether to pause for manual input, the callback raised when pausing,
 * and the number and length of the sleep rounds.
 */
namespace TelsaLix.http
{
    using Miniblink;
    using System;
    using TelsaLix.util;

    public class MiniblinkSyncWrapConfig
    {

        /// <summary>
        /// 是否开启，等待验证码输入：直到输入验证码后才重试。
        /// </summary>
        public bool OpenWaitForYanzhengInput = false;
        public Action OnNeedInputYanzhengma;
        // 必须先赋值, 为自己实现的类的方法
        /// <summary>
        /// 遇到验证码，最多等待次数，equals MaxWaitTime / SingleWaitTime　的 if(int float
        /// </summary>
        public int MaxTryWaitCount = 25;
        /// <summary>
        /// 验证码最长等多少秒
        /// </summary>
        public int MaxWaitTime
        {
            // The result is in milliseconds, because SingleWaitTime is passed to Thread.Sleep.
            // With the defaults this is 25 × 60000 = 1,500,000 ms, or 25 minutes.
            get { return MaxTryWaitCount * SingleWaitTime;  }
        }
        
        /// <summary>
        /// Defaults to 60000 ms, one minute per wait round.
        /// </summary>
        int mSingleWaitTime = 1000 * 60;

        public int SingleWaitTime
        {
            get { return mSingleWaitTime; }
            set { mSingleWaitTime = value;  }
        }

        /// <summary>
        /// Returns without doing anything when given a null view.
        /// </summary>
        public void ServiceWebViewResumeTime(SpiderViewBase wb)
        {
            if (wb == null)
            {
                return;
            }
            wb.UpdateCheckHtmlTime();
       }

    }
}
