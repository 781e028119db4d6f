/*
 * Result of a login: status, server code and message, plus the user's id, phone number, nickname,
 * school, grade and a token. Its fields match RegisterVerifyCodeResultModel and
 * VerifyMessageCodeResultModel one for one.
 */
using Sylevia.Client.ARLibrary.Common;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    public class LoginResultModel:ILoginResultModel
    {
        public GlobalDefinition.ServerReturnType serverReturntype { get; set; }
        public int code { get; set; }
        public string message { get; set; }


        public int userId { get; set; }

        /// <summary>
        /// 只有token，phoneNumber，nicnake，schoolName，gradeName这5个属性才是有用的，其他属性都是废弃的。
        /// </summary>
        public string phoneNumber { get; set; }

        public string nickname { get; set; }

        public string schoolName { get; set; }

        public string gradeName { get; set; }

        public string token { get; set; }
    }
}
