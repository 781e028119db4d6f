/*
 * Turns JSON response bodies from the server into result models, with one static method per kind
 * of response. Each method parses the text, reads the integer "code" and usually "message", and
 * fills payload fields only for the codes it treats as carrying data: 0 in most methods, 2 and 3
 * in the update check. Any exception while reading is logged through Debug.Log and the method
 * returns null. Callers therefore have to handle null separately from a model that carries a
 * nonzero code. The methods share no state and can be called in any order.
 */
using Boomlagoon.JSON;
using System.Collections.Generic;
using UnityEngine;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Loading;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class NetworkDataParser
    {
        /// <summary>
        /// Returns a filled model only when code is 0. A nonzero code returns null with errorMsg
        /// set to the server message. An exception also returns null but leaves errorMsg empty,
        /// which is how a caller can tell the two cases apart.
        /// </summary>
        public static BookDetailModel ParseBookDetailData(string content, out string errorMsg)
        {
            BookDetailModel bookModel = new BookDetailModel();

            errorMsg = "";
            try
            {
                JSONObject json = JSONObject.Parse(content);
                if ((int)json["code"].Number != 0)
                {
                    errorMsg = json["message"].Str;
                    return null;
                }
                JSONObject dataObj = json["book"].Obj;
                bookModel.bookId = dataObj["bookId"].Str;
                bookModel.bookName = dataObj["bookName"].Str;
                bookModel.authorName = dataObj["authorName"].Str;
                // The publisher name sits one level deeper, inside a nested publisher object, so
                // that object has to be present as well.
                bookModel.publishCompany = dataObj["publisher"].Obj["publisherName"].Str;
                bookModel.summerize = dataObj["summarize"].Str;
                // JSON numbers come back as double and are narrowed to float here.
                bookModel.price = (float)dataObj["price"].Number;
                bookModel.addTime = dataObj["addTime"].Str;
                bookModel.coverURL = dataObj["coverUrl"].Str;
                bookModel.zipDataURL = dataObj["sourceUrl"].Str;
                bookModel.ISBN = dataObj["isbn"].Str;
                // The cast drops any fraction, so a value of 12.7 becomes 12.
                bookModel.minCompatibleVersionCode = (int)dataObj["minAdaptVersion"].Number;
                // Any nonzero number counts as true: requireAuth 2 gives true and 0 gives false.
                bookModel.requireAuth = dataObj["requireAuth"].Number != 0;
                return bookModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Unlike ParseBookDetailData, a nonzero code still yields a model carrying code and
        /// message, with the book fields left at their defaults. Null comes only from an exception.
        /// </summary>
        public static BookDetailResultModel ParseBookDetailResult(string content)
        {
            BookDetailResultModel resultModel = new BookDetailResultModel();
            // This is set before parsing, so every model this method returns carries
            // NET_STATUS_OK. The parsed code, not this field, reports a server-side result other
            // than success.
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                if (code == 0)
                {
                    JSONObject dataObj = json["book"].Obj;
                    resultModel.bookId = dataObj["bookId"].Str;
                    resultModel.bookName = dataObj["bookName"].Str;
                    resultModel.authorId = dataObj["authorId"].Str;
                    resultModel.publisherId = (int)dataObj["publisherId"].Number;
                    resultModel.publishCompany = dataObj["publishCompany"].Str;
                    resultModel.summerize = dataObj["summerize"].Str;
                    resultModel.price = (float)dataObj["price"].Number;
                    resultModel.ISBN = dataObj["isbn"].Str;
                }
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }


        /// <summary>
        /// Returns null both for a nonzero code and for an exception. message is filled as soon as
        /// it is read, so on a nonzero code it holds the server text. A failure before that point
        /// leaves it empty.
        /// </summary>
        public static HotUpdateFileModel ParseHotUpdateFilePath(string content, out string message)
        {
            message = "";
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                message = json["message"].Str;
                if (code != 0)
                {
                    return null;
                }
                HotUpdateFileModel resultModel = new HotUpdateFileModel();
                JSONObject dataObj = json["data"].Obj;
                resultModel.bookID = dataObj["bookId"].Str;
                resultModel.minCompatibleVersionCode = (int)dataObj["minAdaptVersion"].Number;
                // The list is created even when the array is empty, so a successful result always
                // has a non-null assets list, kept in server order.
                resultModel.assets = new List<HotUpdateFileModel.AssetItem>();
                JSONArray assets = dataObj["list"].Array;
                for (int i = 0; i < assets.Length; i++)
                {
                    HotUpdateFileModel.AssetItem asset = new HotUpdateFileModel.AssetItem();
                    asset.downloadURL = assets[i].Obj["url"].Str;
                    asset.MD5 = assets[i].Obj["md5"].Str;
                    asset.absolutePath = assets[i].Obj["absolutePath"].Str;
                    resultModel.assets.Add(asset);
                }
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// The model is returned for every code. User fields, including the token, are filled only
        /// for code 0 and otherwise keep their defaults.
        /// </summary>
        public static LoginResultModel ParseLoginResult(string content)
        {
            LoginResultModel resultModel = new LoginResultModel();
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                if (code == 0)
                {
                    JSONObject dataObj = json["user"].Obj;
                    resultModel.userId = (int)dataObj["userId"].Number;
                    resultModel.phoneNumber = dataObj["phoneNumber"].Str;
                    resultModel.nickname = dataObj["nickname"].Str;
                    resultModel.schoolName = dataObj["schoolName"].Str;
                    resultModel.gradeName = dataObj["gradeName"].Str;
                    resultModel.token = dataObj["token"].Str;
                }
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads only code and message, and leaves the interpretation of the code to the caller.
        /// Null is returned only when an exception occurs.
        /// </summary>
        public static CheckBookAuthcodeResultModel ParseServerVerifyResult(string content)
        {
            CheckBookAuthcodeResultModel resultModel = new CheckBookAuthcodeResultModel();
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same shape as ParseServerVerifyResult, but it produces the trial model.
        /// </summary>
        public static CheckTrialBookAuthcodeResultModel ParseTrialServerVerifyResult(string content)
        {
            CheckTrialBookAuthcodeResultModel resultModel = new CheckTrialBookAuthcodeResultModel();
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Payload is read for two codes. Code 3 fills the full version details, code 2 fills only
        /// the two download links, and every other code returns just code and message.
        /// </summary>
        public static CheckUpdateResultModel ParseCheckUpdateResult(string content)
        {
            CheckUpdateResultModel resultModel = new CheckUpdateResultModel();
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                if (code == 3)
                {
                    JSONObject dataObj = json["data"].Obj;
                    resultModel.versionCode = (int)dataObj["version"].Number;
                    resultModel.versionName = dataObj["displayName"].Str;
                    resultModel.downloadUrl = dataObj["downloadUrl"].Str;
                    resultModel.downloadWebUrl = dataObj["downloadWebUrl"].Str;
                    resultModel.publishTime = dataObj["publishTime"].Str;
                    resultModel.updateLog = dataObj["updateLog"].Str;
                }
                else if (code == 2)
                {
                    JSONObject dataObj = json["data"].Obj;
                    resultModel.downloadUrl = dataObj["downloadUrl"].Str;
                    resultModel.downloadWebUrl = dataObj["downloadWebUrl"].Str;
                }
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads the same user payload as ParseLoginResult, and only when code is 0.
        /// </summary>
        public static VerifyMessageCodeResultModel ParseVerifyMessageCodeResult(string content)
        {
            VerifyMessageCodeResultModel resultModel = new VerifyMessageCodeResultModel();
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                if (code == 0)
                {
                    JSONObject dataObj = json["user"].Obj;
                    resultModel.userId = (int)dataObj["userId"].Number;
                    resultModel.phoneNumber = dataObj["phoneNumber"].Str;
                    resultModel.nickname = dataObj["nickname"].Str;
                    resultModel.schoolName = dataObj["schoolName"].Str;
                    resultModel.gradeName = dataObj["gradeName"].Str;
                    resultModel.token = dataObj["token"].Str;
                }
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same user payload again, read only for code 0. For any other code the model still comes
        /// back with code and message.
        /// </summary>
        public static RegisterVerifyCodeResultModel ParseVerifyRegisterCodeResult(string content)
        {
            RegisterVerifyCodeResultModel resultModel = new RegisterVerifyCodeResultModel();
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                if (code == 0)
                {
                    JSONObject dataObj = json["user"].Obj;
                    resultModel.userId = (int)dataObj["userId"].Number;
                    resultModel.phoneNumber = dataObj["phoneNumber"].Str;
                    resultModel.nickname = dataObj["nickname"].Str;
                    resultModel.schoolName = dataObj["schoolName"].Str;
                    resultModel.gradeName = dataObj["gradeName"].Str;
                    resultModel.token = dataObj["token"].Str;
                }
                else
                {
                    resultModel.message = json["message"].Str;
                }
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns code and message only. No user data is read, even for code 0.
        /// </summary>
        public static LoginByPhoneResultModel ParseLoginByPhoneNumberResult(string content)
        {
            LoginByPhoneResultModel resultModel = new LoginByPhoneResultModel();
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Only code and message are read, so the caller decides the outcome from the code.
        /// </summary>
        public static ModifyPasswordResultModel ParseModifyPasswordResult(string content)
        {
            ModifyPasswordResultModel resultModel = new ModifyPasswordResultModel();
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        public static RegisterResultModel ParseRegisterResult(string content)
        {
            RegisterResultModel resultModel = new RegisterResultModel();
            try
            {
                JSONObject json = JSONObject.Parse(content);
                int code = (int)json["code"].Number;
                resultModel.code = code;
                resultModel.message = json["message"].Str;
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Null or empty input returns null before any model is created.
        /// </summary>
        public static BookListResultModel ParseBookListResult(string content)
        {
            if (content == null || content.Equals(""))
            {
                return null;
            }
            BookListResultModel resultModel = new BookListResultModel();
            resultModel.serverReturntype = GlobalDefinition.ServerReturnType.NET_STATUS_OK;
            try
            {
                JSONObject json = JSONObject.Parse(content);
                resultModel.code = (int)json["code"].Number;
                resultModel.message = json["message"].Str;
                if (resultModel.code == 0)
                {
                    JSONObject dataObj = json["data"].Obj;
                    // Paging numbers are copied exactly as sent and are not checked against the
                    // length of the list.
                    resultModel.startPage = (int)dataObj["startPage"].Number;
                    resultModel.pageSize = (int)dataObj["pageSize"].Number;
                    resultModel.totalPage = (int)dataObj["totalPage"].Number;
                    List<BookModel> bookList = new List<BookModel>();
                    JSONArray bookArray = dataObj["list"].Array;
                    for (int i = 0; i < bookArray.Length; i++)
                    {
                        JSONObject tmpObj = bookArray[i].Obj;
                        BookModel bookModel = new BookModel();
                        // Id, name and summary are trimmed of surrounding whitespace, while the
                        // cover URL and publisher name are kept as sent.
                        bookModel.bookId = tmpObj.GetString("bookId").Trim();
                        bookModel.bookName = tmpObj.GetString("bookName").Trim();
                        // serialNumber is the 1-based position within this response, not across
                        // pages: the third entry gets 3 whatever startPage is.
                        bookModel.serialNumber = i + 1;
                        bookModel.coverPath = tmpObj.GetString("coverUrl");
                        bookModel.publisher = tmpObj["publisher"].Obj.GetString("publisherName");
                        bookModel.author = tmpObj["author"].Obj["authorName"].Str;
                        // Kept here as the raw integer, whereas ParseBookDetailData reduces
                        // requireAuth to a bool.
                        bookModel.requireAuth = (int)tmpObj["requireAuth"].Number;
                        bookModel.outline = tmpObj.GetString("summarize").Trim();
                        bookList.Add(bookModel);
                    }
                    resultModel.bookList = bookList;
                }
                return resultModel;
            }
            catch (System.Exception e)
            {
                Debug.Log("解析错误：" + e.ToString());
                return null;
            }
        }
    }
}
