/*
 * Stores the app's books, one publisher name, the signed-in user and a device ID in a local SQLite
 * file, through the DBAccess singleton. Each public entry point first calls OpenDB, which copies
 * the bundled database out of the app package on first run, opens it and creates any missing
 * tables. After that it records success in a static flag so later calls reuse the same connection.
 * Failures are logged and usually followed by CloseDataBase, which clears the flag so the next
 * call tries to open again. Book cover paths are saved relative to the book ID and made absolute
 * against ApplicationManager's asset location when read.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System;
using System.Data;
using Mono.Data.Sqlite;
using Sylevia.Client.ARLibrary.User;
using Sylevia.Client.ARLibrary.Manager;
using Sylevia.Client.ARLibrary.BookShelf;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    /// <summary>
    /// All members are static, so every caller shares one DBAccess connection and one open flag.
    /// Calls are not synchronised, so they assume a single calling thread.
    /// </summary>
    public class AppDBHandler
    {
        /// <summary>
        /// File name used both for the copy in persistentDataPath and for the bundled asset copied
        /// from the package.
        /// </summary>
        public static String DB_NAME = "yueran.db";
        public static String DB_TABLE_NAME_BOOK = "bookInfo";
        public static String DB_TABLE_NAME_INFORMATION = "information";
        public static String DB_TABLE_NAME_USER = "user";
        public static String DB_TABLE_NAME_DEVICE = "device";

        /// <summary>
        /// Filled from DBAccess.Instance inside OpenDB; stays null until the first OpenDB call
        /// reaches that line.
        /// </summary>
        private static DBAccess mDBAccess;
        /// <summary>
        /// Set true only after a successful open and table creation, and reset by CloseDataBase or
        /// an exception in OpenDB; while true, OpenDB skips all work.
        /// </summary>
        private static bool isDBOpened = false;
        /// <summary>
        /// The information table is used as a single-row store, and this is the Id that
        /// registPublisherName updates or inserts under.
        /// </summary>
        private static string defaultPublisherId = "1";

        #region 初始化

        /// <summary>
        /// 打开数据库
        /// </summary>
        static bool OpenDB()
        {
            // Short-circuits repeat calls, so table creation runs once per open connection rather
            // than on every query.
            if (isDBOpened)
            {
                return true;
            }

            bool result = false;
            try
            {

                mDBAccess = DBAccess.Instance;


                // 打开数据库
                string path = Application.persistentDataPath + "/" + DB_NAME;
                // Only on first launch (no local file yet) is the database seeded from the
                // package; an existing local file is never overwritten.
                if (!File.Exists(path))
                {

                    WWW www = new WWW("jar:file://" + Application.dataPath + "!/assets/" + DB_NAME);
                    // Spins on the calling thread until the WWW load finishes, so OpenDB stays
                    // synchronous and the file is written before it is opened.
                    do
                    {
                    }
                    while (!www.isDone);
                    File.WriteAllBytes(path, www.bytes);

                }

                // Connection string format expected by Mono.Data.Sqlite: "URI=file:" followed by
                // the absolute path.
                result = mDBAccess.OpenDB("URI=file:" + path);
                // Each CreateTable call pairs a column-name array with a same-length, same-order
                // type array (21 entries each for the book table). Adding a column means adding to
                // both arrays at the same index.
                if (result)
                {

                    // 如果数据库表不存在的话，创建数据库表
                    // 创建 bookInfo 表
                    mDBAccess.CreateTable(DB_TABLE_NAME_BOOK,
                                      new string[] { "bookId", "serialNumber", "bookName", "authorName",
                                                    "authorId", "publishCompany", "publishDate", "evaluateLevel",
                                                    "readNumber", "summerize", "collectPeopleNumber", "price",
                                                    "categoryId", "addTime", "catalog", "ISBN", "dataPath",
                                                    "updateState", "coverPath","isDataDownloaded","requireAuth"
                        },
                                      new string[] { "TEXT", "INTEGER", "TEXT", "TEXT",
                                                    "INTEGER", "TEXT", "TEXT", "INTEGER",
                                                    "INTEGER", "TEXT", "INTEGER", "REAL","INTEGER", "TEXT", "TEXT",
                                                    "TEXT", "TEXT", "INTEGER", "TEXT" ,"INTEGER","INTEGER"});

                    //创建 information 表

                    mDBAccess.CreateTable(DB_TABLE_NAME_INFORMATION,
                                        new string[] { "Id", "latestPublisher"},
                                        new string[] { "TEXT", "TEXT"
                        });


                    //创建 user 表

                    mDBAccess.CreateTable(DB_TABLE_NAME_USER,
                                        new string[] { "userId", "phoneNumber", "password", "nickname", "schoolName", "gradeName", "token"},
                                        new string[] { "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT", "TEXT"
                        });


                    //创建 device 表

                    mDBAccess.CreateTable(DB_TABLE_NAME_DEVICE,
                                        new string[] { "deviceID" },
                                        new string[] { "TEXT"
                        });

                }

            }
            catch (Exception e)
            {
                Debug.LogError("数据库打开操作出错：" + e.ToString());
                // An exception anywhere above, including a failed copy or table creation, leaves
                // the flag false so the next call retries the whole open sequence.
                isDBOpened = false;
                return result;
            }

            // If mDBAccess.OpenDB returned false, result is false here too, and the next OpenDB
            // call retries.
            isDBOpened = result;
            return result;

        }

        #endregion



        /// <summary>
        /// Closes the shared connection and clears the open flag. Any method calling OpenDB
        /// afterwards reopens the database, but the table creation step also runs again.
        /// </summary>
        internal static void CloseDataBase()
        {
            if (mDBAccess != null)
            {
                mDBAccess.CloseSqlConnection();
            }

            isDBOpened = false;
        }


        #region 书籍操作

        /// <summary>
        /// Returns the books whose isDataDownloaded value matches bookDownloadedType, or an empty
        /// list if the database cannot be opened or the reader is null.
        /// </summary>
        internal static List<BookModel> GetBooksByDownloadType(int bookDownloadedType)
        {
            List<BookModel> bookModelList = new List<BookModel>();

            if (OpenDB())
            {
                string[] colArray = new string[] {
                    "bookId","bookName", "coverPath", "serialNumber",
                    "isDataDownloaded","authorName","publishCompany", "requireAuth"};

                // The selected columns must include every name read through GetOrdinal below,
                // otherwise GetOrdinal throws.
                var reader = mDBAccess.ReadRowsByIsDownloaded(DB_TABLE_NAME_BOOK, colArray, bookDownloadedType);
                if (reader != null)
                {
                    while (reader.Read())
                    {

                        BookModel model = new BookModel();


                        model.bookId = reader.GetString(reader.GetOrdinal("bookId"));
                        string coverPath = reader.GetString(reader.GetOrdinal("coverPath"));
                        // Stored covers are relative, like "b7/c.png". They are made absolute by
                        // prefixing the asset location, giving assetStoredLocation + "/b7/c.png".
                        // Empty values and values Util.IsUrl accepts are left as they are.
                        if (!string.IsNullOrEmpty(coverPath) && !Util.IsUrl(coverPath))
                        {
                            coverPath = ApplicationManager.Instance.assetStoredLocation + "/" + coverPath;
                        }
                        model.coverPath = coverPath;
                        model.bookName = reader.GetString(reader.GetOrdinal("bookName"));
                        int serialNumberOrdinal = reader.GetOrdinal("serialNumber");
                        // A NULL serialNumber becomes -1 so callers can tell "unset" from a real
                        // number.
                        int serialNumber = reader.IsDBNull(serialNumberOrdinal) ? -1 : reader.GetInt32(serialNumberOrdinal);
                        model.serialNumber = serialNumber;

                        int isDownloadedOrdinal = reader.GetOrdinal("isDataDownloaded");
                        // NULL download state maps to -1, distinct from the 0, 1 and 2 written by
                        // UpdateDownloadFlag.
                        int isDownloaded = reader.IsDBNull(isDownloadedOrdinal) ? -1 : reader.GetInt32(isDownloadedOrdinal);
                        model.bookDownloadedType = isDownloaded;

                        int authorNameOrdinal = reader.GetOrdinal("authorName");
                        // NULL author and publisher become empty strings here rather than throwing
                        // from GetString.
                        model.author = reader.IsDBNull(authorNameOrdinal) ? "" : reader.GetString(authorNameOrdinal);

                        int publishCompanyOrdinal = reader.GetOrdinal("publishCompany");
                        model.publisher = reader.IsDBNull(publishCompanyOrdinal) ? "" : reader.GetString(publishCompanyOrdinal);

                        int requireAuthOrdinal = reader.GetOrdinal("requireAuth");
                        // In the list readers a NULL requireAuth is treated as 0; GetBookByID maps
                        // the same NULL to -1.
                        model.requireAuth = reader.IsDBNull(requireAuthOrdinal) ? 0 : reader.GetInt32(requireAuthOrdinal);

                        // Marks the model as loaded from the database, as opposed to one built
                        // from other data.
                        model.isInDB = true;
                        bookModelList.Add(model);

                    }


                }


            }

            return bookModelList;

        }


        /// <summary>
        /// Same row-to-model mapping as GetBooksByDownloadType, but over every row of the book
        /// table without a filter.
        /// </summary>
        public static List<BookModel> GetAllBooks()
        {

            List<BookModel> bookModelList = new List<BookModel>();

            if (OpenDB())
            {

                string[] colArray = new string[] {
                    "bookId","bookName", "coverPath", "serialNumber",
                    "isDataDownloaded","authorName","publishCompany","requireAuth"};

                // An empty table yields an empty list; a null reader or a failed open also yields
                // an empty list.
                var reader = mDBAccess.SelectAll(DB_TABLE_NAME_BOOK, colArray);
                if (reader != null)
                {
                    while (reader.Read())
                    {

                        BookModel model = new BookModel();


                        model.bookId = reader.GetString(reader.GetOrdinal("bookId"));
                        string coverPath = reader.GetString(reader.GetOrdinal("coverPath"));
                        if (!string.IsNullOrEmpty(coverPath) && !Util.IsUrl(coverPath))
                        {
                            coverPath = ApplicationManager.Instance.assetStoredLocation + "/" + coverPath;
                        }
                        model.coverPath = coverPath;
                        model.bookName = reader.GetString(reader.GetOrdinal("bookName"));
                        int serialNumberOrdinal = reader.GetOrdinal("serialNumber");
                        int serialNumber = reader.IsDBNull(serialNumberOrdinal) ? -1 : reader.GetInt32(serialNumberOrdinal);
                        model.serialNumber = serialNumber;

                        int isDownloadedOrdinal = reader.GetOrdinal("isDataDownloaded");
                        int isDownloaded = reader.IsDBNull(isDownloadedOrdinal) ? -1 : reader.GetInt32(isDownloadedOrdinal);
                        model.bookDownloadedType = isDownloaded;

                        int authorNameOrdinal = reader.GetOrdinal("authorName");
                        model.author = reader.IsDBNull(authorNameOrdinal) ? "" : reader.GetString(authorNameOrdinal);

                        int publishCompanyOrdinal = reader.GetOrdinal("publishCompany");
                        model.publisher = reader.IsDBNull(publishCompanyOrdinal) ? "" : reader.GetString(publishCompanyOrdinal);

                        int requireAuthOrdinal = reader.GetOrdinal("requireAuth");
                        model.requireAuth = reader.IsDBNull(requireAuthOrdinal) ? 0 : reader.GetInt32(requireAuthOrdinal);

                        model.isInDB = true;
                        bookModelList.Add(model);

                    }


                }


            }

            return bookModelList;

        }


        /// <summary>
        /// 保存书籍
        /// </summary>
        /// <param name="bookModel"></param>
        /// <returns></returns>
        internal static bool SaveBook(BookModel bookModel)
        {

            // A null model is rejected before any database work, so the database is not opened for
            // it.
            if (bookModel == null)
            {
                return false;
            }

            try
            {

                if (OpenDB())
                {


                    // Values are quoted text or bare numbers, one per column in colArray at the
                    // same index. The cover is stored as bookId + "/" + the name
                    // GetFileNameFromPath gives for coverPath, not as the full path.
                    string[] valuesArray = new string[] { bookModel.bookId.AddQuotationMark(), bookModel.bookName.AddQuotationMark(),
                bookModel.addTime.AddQuotationMark(),(bookModel.bookId+"/"+bookModel.coverPath.GetFileNameFromPath()).AddQuotationMark(),
                                    bookModel.bookDownloadedType.ToString(),bookModel.serialNumber.ToString(),bookModel.author.AddQuotationMark(),
                bookModel.publisher.AddQuotationMark(),bookModel.requireAuth.ToString()};

                    string[] colArray = new string[] { "bookId","bookName", "addTime", "coverPath",
                    "isDataDownloaded", "serialNumber","authorName","publishCompany","requireAuth"};

                    // Returns whatever InsertItems reports; the insert itself does not check
                    // whether a row with this bookId already exists.
                    return mDBAccess.InsertItems(DB_TABLE_NAME_BOOK, colArray, valuesArray);

                }
                else
                {
                    // Closing resets the open flag so a later call starts a fresh open attempt.
                    CloseDataBase();

                    return false;
                }

            }
            catch (Exception e)
            {
                Debug.LogError("数据库插入数据出错：" + e.ToString());
                CloseDataBase();

                return false;
            }

        }



        /// <summary>
        /// 修改书籍
        /// </summary>
        /// <returns></returns>
        public static bool ModifyBook(string ID, BookModel bookModel)
        {
            // Rewrites all nine saved columns of the row whose bookId equals ID, using the same
            // value layout as SaveBook. Because bookId is among the written columns, passing a
            // model with a different bookId renames the row.
            if (bookModel == null)
            {
                return false;
            }

            if (OpenDB())
            {
                string[] valuesArray = new string[] { bookModel.bookId.AddQuotationMark(), bookModel.bookName.AddQuotationMark(),
                bookModel.addTime.AddQuotationMark(), (bookModel.bookId+"/"+bookModel.coverPath.GetFileNameFromPath()).AddQuotationMark() ,
                    bookModel.bookDownloadedType.ToString(),bookModel.serialNumber.ToString(),bookModel.author.AddQuotationMark(),
                bookModel.publisher.AddQuotationMark(),bookModel.requireAuth.ToString()};

                // The key value is quoted to match the text bookId column; the names array must
                // keep the same order as valuesArray.
                return mDBAccess.Update(DB_TABLE_NAME_BOOK,
                    new string[] { "bookId", "bookName", "addTime",
                                "coverPath","isDataDownloaded","serialNumber","authorName","publishCompany","requireAuth" },
                    valuesArray, "bookId", ID.AddQuotationMark());
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 根据ID，删除相应的书籍
        /// </summary>
        /// <returns></returns>
        public static bool DeleteBook(string ID)
        {
            // Null or empty IDs are rejected; otherwise the result is false when the open fails,
            // and DeleteOne's result when it succeeds.
            if (string.IsNullOrEmpty(ID))
            {
                return false;
            }

            return OpenDB() && mDBAccess.DeleteOne(DB_TABLE_NAME_BOOK, "bookId", ID.AddQuotationMark());
        }



        /// <summary>
        /// Returns the first row whose bookId matches, or null when none matches or the database
        /// cannot be opened.
        /// </summary>
        internal static BookModel GetBookByID(string ID)
        {

            BookModel model = null;

            if (OpenDB())
            {
                // Unlike the other key lookups here, ID is passed without AddQuotationMark, so
                // SelectWhereSimple must handle the quoting itself.
                var reader = mDBAccess.SelectWhereSimple(DB_TABLE_NAME_BOOK, "bookId", ID);
                if (reader != null)
                {
                    // The loop body returns on its first pass, so at most one row is mapped even
                    // if several share the ID.
                    while (reader.Read())
                    {

                        model = new BookModel();

                        model.bookId = reader.GetString(reader.GetOrdinal("bookId"));

                        int serialNumberOrdinal = reader.GetOrdinal("serialNumber");
                        int serialNumber = reader.IsDBNull(serialNumberOrdinal) ? -1 : reader.GetInt32(serialNumberOrdinal);
                        model.serialNumber = serialNumber;


                        model.bookName = reader.GetString(reader.GetOrdinal("bookName"));
                        model.author = reader.GetString(reader.GetOrdinal("authorName"));
                        model.publisher = reader.GetString(reader.GetOrdinal("publishCompany"));
                        string coverPath = reader.GetString(reader.GetOrdinal("coverPath"));
                        if (!string.IsNullOrEmpty(coverPath) && !Util.IsUrl(coverPath))
                        {
                            coverPath = ApplicationManager.Instance.assetStoredLocation + "/" + coverPath;
                        }
                        model.coverPath = coverPath;


                        int isDownloadedOrdinal = reader.GetOrdinal("isDataDownloaded");
                        int isDownloaded = reader.IsDBNull(isDownloadedOrdinal) ? -1 : reader.GetInt32(isDownloadedOrdinal);
                        model.bookDownloadedType = isDownloaded;


                        int requireAuthOrdinal = reader.GetOrdinal("requireAuth");
                        // A NULL requireAuth becomes -1 here.
                        int requireAuth = reader.IsDBNull(requireAuthOrdinal) ? -1 : reader.GetInt32(requireAuthOrdinal);
                        model.requireAuth = requireAuth;

                        model.isInDB = true;
                        return model;
                    }


                }


            }


            // Reached only when no row was read, so the result is still null.
            return model;

        }


        #endregion


        #region information表
        /// <summary>
        /// Keeps a single publisher name in the information table under defaultPublisherId. A null
        /// name is rejected with false.
        /// </summary>
        public static bool registPublisherName(string name)
        {
            if (name == null)
            {
                return false;
            }
            try
            {
                if (OpenDB())
                {
                    // Reads the whole table only to learn whether any row exists. Despite its
                    // name, the flag below becomes true when at least one row is found.
                    SqliteDataReader reader = mDBAccess.ReadFullTable(DB_TABLE_NAME_INFORMATION);
                    bool empty = false;
                    // Stops after the first row, so only presence matters, not the row count.
                    while (reader.Read())
                    {
                        empty = true;
                        break;
                    }

                    bool result;
                    // When a row exists, only latestPublisher is updated on the row keyed by
                    // defaultPublisherId; otherwise a new row is inserted with that Id. An
                    // existing row under a different Id would therefore not be updated.
                    if (empty)
                    {
                        string value = name.AddQuotationMark();
                        string col = "latestPublisher";
                        string whereCol = "Id";
                        string whereColValue = defaultPublisherId.AddQuotationMark();

                        result = DBAccess.Instance.UpdateSimple(DB_TABLE_NAME_INFORMATION, col, value,
                                                whereCol, whereColValue);
                    }
                    else
                    {
                        string[] valuesArray = new string[] { defaultPublisherId.AddQuotationMark(),
                                                              name.AddQuotationMark()};

                        string[] colArray = new string[] { "Id","latestPublisher"};

                        result = DBAccess.Instance.InsertItems(DB_TABLE_NAME_INFORMATION, colArray, valuesArray);
                    }
                    return result;
                }
                else
                {
                    CloseDataBase();
                    return false;
                }

            }
            catch (Exception e)
            {
                Debug.LogError("数据库插入数据出错：" + e.ToString());
                CloseDataBase();

                return false;
            }

        }


        /// <summary>
        /// Returns latestPublisher from the first row of the information table, or null when the
        /// table is empty, the open fails or reading throws.
        /// </summary>
        public static string getPublisherName()
        {
            try
            {
                if (OpenDB())
                {

                    var reader = mDBAccess.ReadFullTable(DB_TABLE_NAME_INFORMATION);

                    // Returns on the first row read, matching the single-row use made by
                    // registPublisherName.
                    while (reader.Read())
                    {
                        return reader.GetString(reader.GetOrdinal("latestPublisher"));
                    }

                    return null;
                }
                else
                {
                    CloseDataBase();
                    return null;
                }

            }
            catch (Exception e)
            {
                Debug.LogError("数据库读取：" + e.ToString());
                CloseDataBase();
                return null;
            }
        }

        #endregion

        #region
        /// <summary>
        /// Writes isDownloaded unquoted into isDataDownloaded for the given book. It returns false
        /// when the open fails or an exception is thrown.
        /// </summary>
        internal static bool SetDataDownloaded(string id, int isDownloaded)
        {
            bool result = false;

            try
            {
                if (OpenDB())
                {
                    // A null id makes AddQuotationMark's call fail inside the try, so the
                    // exception is caught, logged, and false is returned.
                    result = mDBAccess.UpdateSimple(DB_TABLE_NAME_BOOK, "isDataDownloaded", isDownloaded.ToString(), "bookId", id.AddQuotationMark());
                    return result;
                }
                else
                {
                    CloseDataBase();
                    return result;
                }
            }
            catch (Exception e)
            {
                Debug.LogError("数据库操作出错：" + e.ToString());
                CloseDataBase();
                return result;
            }
        }

        /// <summary>
        /// Rewrites only the coverPath column, using the same bookId-relative form SaveBook stores.
        /// It returns false for a null model or bookId.
        /// </summary>
        internal static bool UpdateCoverPath(BookModel model)
        {
            if (model == null || model.bookId == null)
            {
                return false;
            }

            try
            {
                if (OpenDB())
                {
                    // Only the file-name part of model.coverPath is kept; for book "b7" with a
                    // cover named "c.png" the stored value is "b7/c.png".
                    var coverPath = (model.bookId + "/" + model.coverPath.GetFileNameFromPath()).AddQuotationMark();

                    return mDBAccess.UpdateSimple(DB_TABLE_NAME_BOOK, "coverPath", coverPath,
                                "bookId", model.bookId.AddQuotationMark());
                }
                else
                {
                    CloseDataBase();
                    return false;
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("出错：" + e.ToString());
                CloseDataBase();
                return false;
            }
        }

        /// <summary>
        /// Maps a download state constant to the stored flag: BOOK_DATA_EXP_DOWNLOADED becomes 2,
        /// BOOK_DATA_AUTH_DOWNLOADED becomes 1, and any other value becomes 0.
        /// </summary>
        internal static bool UpdateDownloadFlag(string id, int value)
        {
            if (id == null)
            {
                return false;
            }


            try
            {
                if (OpenDB())
                {
                    string cValue;
                    // Checked in order, so if the two constants were equal the experience mapping
                    // to 2 would win.
                    if (value == GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED)
                    {
                        cValue = "2";
                    }
                    else if (value == GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED)
                    {
                        cValue = "1";
                    }
                    else
                    {
                        cValue = "0";
                    }

                    return mDBAccess.UpdateSimple(DB_TABLE_NAME_BOOK, "isDataDownloaded", cValue,
                                "bookId", id.AddQuotationMark());
                }
                else
                {
                    CloseDataBase();
                    return false;
                }
            }
            catch (Exception e)
            {
                Debug.LogError("出错：" + e.ToString());
                CloseDataBase();
                return false;
            }

        }

        /// <summary>
        /// Counts book rows by stepping the reader through the full table; the result is 0 when the
        /// table is empty, the open fails or an error occurs.
        /// </summary>
        internal static int GetBookAmount()
        {
            int amount = 0;

            try
            {
                if (OpenDB())
                {

                    var reader = mDBAccess.ReadFullTable(DB_TABLE_NAME_BOOK);
                    // Each successful Read adds one, so the cost grows with the number of rows.
                    while (reader.Read())
                    {
                        amount++;
                    }

                    return amount;
                }
                else
                {
                    CloseDataBase();
                    return amount;
                }

            }
            catch (Exception e)
            {
                Debug.LogError("数据库读取异常：" + e.ToString());
                CloseDataBase();
                return amount;
            }
        }

        /// <summary>
        /// Reports true when the user table has no rows, and also when the database cannot be
        /// opened or reading throws.
        /// </summary>
        internal static bool IsUserInfoEmpty()
        {
            bool bIsEmpty = true;

            try
            {
                if (OpenDB())
                {
                    SqliteDataReader reader = mDBAccess.ReadFullTable(DB_TABLE_NAME_USER);
                    // The flag only changes from true to false, so one row is enough; the loop
                    // still reads every remaining row.
                    while (reader.Read())
                    {
                        bIsEmpty = false;
                    }

                    return bIsEmpty;
                }
                else
                {
                    // This failure path returns without calling CloseDataBase, unlike the other
                    // methods here.
                    return bIsEmpty;
                }
            }
            catch (Exception e)
            {
                Debug.LogError("数据库读取异常：" + e.ToString());
                CloseDataBase();
                return bIsEmpty;
            }
        }

        #endregion

        #region 用户操作

        /// <summary>
        /// Replaces any stored user with m. It clears the table first, so each AddUser call leaves
        /// just the one row it inserts.
        /// </summary>
        internal static bool AddUser(UserModel m)
        {
            if (m == null)
            {
                return false;
            }

            // 先删除数据
            ClearUser();


            // Reached even if ClearUser returned false, so an insert can still happen when the
            // delete step failed.
            if (OpenDB())
            {
                // Each field, including the numeric ID turned into a string, goes through
                // EncryptTool.EncryptString with GlobalDefinition.DES_KEY before quoting. GetUser
                // reverses this with DecryptString and the same key.
                string[] valuesArray = new string[] {
                        EncryptTool.EncryptString(m.ID+"",GlobalDefinition.DES_KEY).AddQuotationMark(),
                    EncryptTool.EncryptString(m.phoneNumber,GlobalDefinition.DES_KEY).AddQuotationMark(),
                    EncryptTool.EncryptString(m.password,GlobalDefinition.DES_KEY).AddQuotationMark(),
                    EncryptTool.EncryptString(m.nickName,GlobalDefinition.DES_KEY).AddQuotationMark(),
                    EncryptTool.EncryptString(m.school,GlobalDefinition.DES_KEY).AddQuotationMark(),
                    EncryptTool.EncryptString(m.grade,GlobalDefinition.DES_KEY).AddQuotationMark(),
                    EncryptTool.EncryptString(m.token,GlobalDefinition.DES_KEY).AddQuotationMark()

                };

                string[] colArray = new string[] { "userId", "phoneNumber", "password", "nickname", "schoolName", "gradeName", "token"};

                // The value order must match colArray exactly, since the two arrays pair by index.
                return mDBAccess.InsertItems(DB_TABLE_NAME_USER, colArray, valuesArray);
            }

            return false;
        }




        /// <summary>
        /// Deletes every row of the user table; false means either the open or the delete failed.
        /// </summary>
        internal static bool ClearUser()
        {
            return OpenDB() && mDBAccess.DeleteContent(DB_TABLE_NAME_USER);
        }

        /// <summary>
        /// Rebuilds the first stored user by decrypting each column with the same key AddUser used.
        /// It returns null when there is no row or the open fails.
        /// </summary>
        internal static UserModel GetUser()
        {

            if (OpenDB())
            {
                SqliteDataReader reader = mDBAccess.ReadFullTable(DB_TABLE_NAME_USER);
                while (reader.Read())
                {

                    UserModel model = new UserModel();

                    

                    // userId is stored encrypted text, so it is decrypted before being parsed back
                    // to an int.
                    string val = reader.GetString(reader.GetOrdinal("userId"));
                    int outVal = -1;
                    // If the decrypted text is not a valid integer, model.ID is left as the new
                    // UserModel set it.
                    if (int.TryParse(EncryptTool.DecryptString(val,GlobalDefinition.DES_KEY),out outVal))
                    {
                        model.ID = outVal;
                    }

                    

                    // The remaining fields are decrypted straight into the model without further
                    // checks, in the same column set AddUser writes.
                    val = reader.GetString(reader.GetOrdinal("phoneNumber"));
                    model.phoneNumber = EncryptTool.DecryptString(val, GlobalDefinition.DES_KEY);
                    val = reader.GetString(reader.GetOrdinal("password"));
                    model.password = EncryptTool.DecryptString(val, GlobalDefinition.DES_KEY);
                    val = reader.GetString(reader.GetOrdinal("nickname"));
                    model.nickName = EncryptTool.DecryptString(val, GlobalDefinition.DES_KEY);
                    val = reader.GetString(reader.GetOrdinal("schoolName"));
                    model.school = EncryptTool.DecryptString(val, GlobalDefinition.DES_KEY);
                    val = reader.GetString(reader.GetOrdinal("gradeName"));
                    model.grade = EncryptTool.DecryptString(val, GlobalDefinition.DES_KEY);
                    val = reader.GetString(reader.GetOrdinal("token"));
                    model.token = EncryptTool.DecryptString(val, GlobalDefinition.DES_KEY);


                    // Returns inside the loop, so only the first row is used.
                    return model;

                }


            }

            return null;

        }

        #endregion


        #region
        /// <summary>
        /// Returns the device ID from the first row of the device table. A NULL value, an empty
        /// table, a failed open or a read error all give "".
        /// </summary>
        internal static string GetDeviceID()
        {

            try
            {
                if (OpenDB())
                {
                    var reader = mDBAccess.ReadFullTable(DB_TABLE_NAME_DEVICE);

                    while (reader.Read())
                    {
                        int ordinal = reader.GetOrdinal("deviceID");
                        // Returns on the first row, so only one stored ID is ever reported.
                        return reader.IsDBNull(ordinal) ? "" : reader.GetString(ordinal);
                    }

                    return "";
                }
                else
                {
                    CloseDataBase();
                    return "";
                }

            }
            catch (Exception e)
            {
                Debug.LogError("数据库读取：" + e.ToString());
                CloseDataBase();
                return "";
            }
        }

        /// <summary>
        /// Inserts a new device row on each call without clearing old ones. GetDeviceID reads only
        /// the first row the reader yields, and nothing happens if the open fails.
        /// </summary>
        internal static void SaveDeviceID(string deviceID)
        {
            if (OpenDB())
            {
                string[] valuesArray = new string[] { deviceID.AddQuotationMark() };
                string[] colArray = new string[] { "deviceID" };

                // The insert result is ignored, so callers get no signal that saving failed.
                mDBAccess.InsertItems(DB_TABLE_NAME_DEVICE, colArray, valuesArray);
            }
        }

        #endregion





    }
}
