namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Request fields for checking a book's authorization code on one device.
    /// </summary>
    public class AuthModel : IAuthModel
    {
        /// <summary>
        /// 绘本id
        /// </summary>
        public string bookId { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        public string authCode { get; set; }
        /// <summary>
        /// 设备码
        /// </summary>
        public string imei { get; set; }
        /// <summary>
        /// 设备型号
        /// </summary>
        public string deviceName { get; set; }
        /// <summary>
        /// 绘本名称
        /// </summary>
        public string booName { get; set; }
        /// <summary>
        /// 操作系统，获取的id
        /// </summary>
        public int platform { get; set; }
    }
}
