using System.Threading;

namespace WLTServer.Core.Common
{
    public static class Retry
    {
        /// <summary>
        /// 阻塞当前线程指定的毫秒数
        /// </summary>
        public static void Wait(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }
}
