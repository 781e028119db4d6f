/*
 * Static file helpers for reading text or bytes, appending text, and deleting files or folder
 * trees. The read and write helpers catch their own errors and signal them with an empty string,
 * null or false. DeleteFile and DeleteDirectories let exceptions reach the caller.
 */
using System;
using System.IO;

namespace Sylevia.Client.ARLibrary.Common.Util
{
	/// <summary>
	/// 文件处理工具
	/// </summary>
	public class FileManager
	{
		public static string ReadFile(string fileName)
		{
			string sContent = "";
			StreamReader sr = null;
			try
			{
				sr = File.OpenText(fileName);
				string Line = "";
				// Lines are joined with no separator, so a file holding "ab" and "cd" on two lines
				// reads back as "abcd".
				while ((Line = sr.ReadLine()) != null)
				{
					sContent += Line;
				}
				return sContent;
			}
			catch
			{
				// A missing or unreadable file gives the same empty string as an empty file.
				return "";
			}
			finally
			{
				if (sr != null)
				{
					sr.Close();
					sr.Dispose();
				}
			}
		}

		public  static byte[] ReadFile2ByteArray(string fileName)
		{
			// Null is returned for an empty name, a missing file or any read error.
			if (!string.IsNullOrEmpty(fileName))
			{
				if (File.Exists(fileName))
				{
					byte[] readBuffer = null;
                    FileStream fs = null;
					try
					{
						long byteCount = new FileInfo(fileName).Length;
						fs = new FileStream(fileName,FileMode.Open,FileAccess.Read);
						readBuffer = new byte[byteCount];
						fs.Read(readBuffer, 0, (int)byteCount);
						return readBuffer;
					}
					catch
					{
						return null;
					}
                    finally
                    {
                        if(fs != null)
                        {
                            try
                            {
                                fs.Close();
                            }
                            catch
                            {
                            }
                        }
                    }
				}
				else
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}


		public static bool WriteFile(string fileName, string content)
		{
			StreamWriter sw = null;
			try
			{
				FileInfo fi = new FileInfo(fileName);
				// A new file is created, or an existing one is appended to. WriteLine adds a line
				// terminator after content each time.
				if (!fi.Exists)
				{
					sw = fi.CreateText();
				}
				else
				{
					sw = fi.AppendText();
				}
				sw.WriteLine(content);
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
					sw.Dispose();
				}
			}
		}

        public static bool DeleteFile (string fileName)
        {
            // File.Delete does not throw for an absent file, so the result is true unless an
            // exception escapes.
            File.Delete(fileName);
            return true;
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="dirs">要删除的目录</param>
        /// <param name="fileNameCover">不用删除的保存文件</param>
        /// <param name="isRoot">是否是根文件夹 true为为跟文件夹不执行 文件夹的移除操作 仅清空文件夹内容</param>
        /// <returns></returns>
        public static bool DeleteDirectories(DirectoryInfo dirs, string fileNameCover,bool isRoot)
        {
            // A null or missing directory counts as already deleted.
            if (dirs == null || !dirs.Exists)
            {
                return true;
            }
            DirectoryInfo[] diretoryInfo = dirs.GetDirectories();
            FileInfo[] fileInfo;
  
            if (diretoryInfo != null)
            {
                for (int i = 0; i < diretoryInfo.Length; ++i)
                {
                    if (diretoryInfo[i] != null)
                    {
                        // Subfolders are always passed isRoot false, so they are removed whole,
                        // including any file with the name fileNameCover.
                        DeleteDirectories(diretoryInfo[i], "", false);
                    }
                }
                diretoryInfo = null;
            }
            fileInfo = dirs.GetFiles();
            if (fileInfo != null)
            {
            
                for (int j = 0; j < fileInfo.Length; ++j)
                {
                    if (fileInfo[j] != null)
                    {                        
                        // Only at the root is the file named fileNameCover kept, and there
                        // fileNameCover must be non-null if the folder holds files. Example: a
                        // root holding save.dat, a.txt and sub/, called with "save.dat" and true,
                        // ends with only save.dat.
                        if (!isRoot || !fileNameCover.Equals(fileInfo[j].Name))
                        {
                            fileInfo[j].Delete();
                            fileInfo[j] = null;
                        }
                    }
                }
                fileInfo = null;
            }
            // The root folder is only emptied. A non-root folder is deleted after its contents
            // have been removed above.
            if(isRoot==false)
                dirs.Delete();
            return true;
        }
          
    }
}
