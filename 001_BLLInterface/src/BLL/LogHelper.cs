namespace BLL {
    /// <summary>
    /// 简易日志记录类
    /// </summary>
    public class LogHelper {
        public LogHelper() {
        }
        /// <summary>
        /// 记录Error日志
        /// </summary>
        /// <param name="content">日志内容</param>
        public static void Error(string content) {
            Singletons.Sentinel31.Invoke(content);
        }
    }
}
