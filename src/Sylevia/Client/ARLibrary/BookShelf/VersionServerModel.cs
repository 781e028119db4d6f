namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// One release entry inside CheckUpdateResultModel.allVersionServer.
    /// </summary>
    public class VersionServerModel
    {
        /// <summary>
        /// 新版本
        /// </summary>
        public string version {get;set;}
        /// <summary>
        /// 发布时间
        /// </summary>
        public string publishTime {get;set;}
        /// <summary>
        /// 更新日志
        /// </summary>
        public string updateLog {get;set;}
    }
}
