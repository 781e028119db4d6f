/*
 * Extracts a zip archive into a folder from a coroutine on the given MonoBehaviour, one entry at a
 * time, with frame waits between entries. StartExtract reads the entries in order and hands each
 * one to UnzipFile. UnzipFile skips empty names and names that resolve outside the target, builds
 * the parent folders, and writes the bytes. The first entry that throws raises OnFailed and stops
 * the extraction. Reaching the end raises OnSuccess with an empty string.
 */
using System;
using System.Collections;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class UnityZipExtractor : ZipExtractor
    {
        /// <summary>
        /// Number of entries processed between frame waits. With 1, a wait follows every entry;
        /// with 3, the waits would come after the 3rd, the 6th and so on.
        /// </summary>
        private int indicatorStep = 1;
        // 已经完成的文件数量
        private int doneCount = 0;
        /// <summary>
        /// mb must be non-null because the coroutine is started on it. The call returns before any
        /// entry is written.
        /// </summary>
        public override void ExtractZipFile(string zipFilePath, string destPath, MonoBehaviour mb = null)
        {
            mb.StartCoroutine(StartExtract(zipFilePath, destPath));
        }

        /// <summary>  
        /// 解压功能(解压压缩文件到指定目录)  
        /// </summary>  
        /// <param name="zipFilePath">待解压的文件</param>  
        /// <param name="destPath">指定目录</param>  
        private IEnumerator StartExtract(string zipFilePath, string destPath)
        {
            ZipEntry theEntry = null;
            // Only exceptions from UnzipFile reach OnFailed. An error opening the archive or
            // reading an entry header is thrown from the coroutine instead.
            using (ZipInputStream zipInStream = new ZipInputStream(File.OpenRead(zipFilePath)))
            {
                while ((theEntry = zipInStream.GetNextEntry()) != null)
                {
                    try
                    {
                        UnzipFile(theEntry, zipInStream, destPath);
                    }
                    catch (Exception ex)
                    {
                        // An entry that cannot be written, for example with no permission, raises
                        // OnFailed and ends the extraction.
                        if (OnFailed != null)
                        {
                            OnFailed(ex.Message);
                        }
                        yield break;
                    }
                    // C# does not allow yield return inside a try block that has a catch, so the
                    // counting and waiting happen after it. Skipped entries are counted too.
                    doneCount += 1;

                    // Wait a frame to avoid game lagging
                    if (doneCount % indicatorStep == 0)
                    {
                        yield return new WaitForEndOfFrame();
                    }
                }
                try
                {
                    // OnSuccess is called without a null check, so it must be assigned before
                    // extraction starts.
                    zipInStream.Close();
                    // OnSuccess runs only after every entry is written.
                    OnSuccess("");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>  
        /// 解压单个条目(解压压缩文件到指定目录)  
        /// </summary>  
        /// <param name="zip"></param>  
        /// <param name="zipInStream"></param>  
        /// <param name="dirPath"></param>  
        private void UnzipFile(ZipEntry zip, ZipInputStream zipInStream, string dirPath)
        {
            try
            {
                if (!string.IsNullOrEmpty(zip.Name) && IsInsideFolder(dirPath, zip.Name))
                {
                    CreateFolderRecursion(dirPath, zip.Name);
                    string filePath = dirPath;
                    filePath += "/" + zip.Name;

                    if (IsDirectory(filePath))
                    {
                        if (!Directory.Exists(filePath))
                        {
                            Directory.CreateDirectory(filePath);
                        }
                    }
                    else
                    {
                        FileStream fs = null;
                        if (File.Exists(filePath))
                            File.Delete(filePath);
                        fs = File.Create(filePath);

                        int size = 2048;
                        byte[] data = new byte[size];
                        while (true)
                        {
                            size = zipInStream.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                fs.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        fs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 创建目录
        private void CreateFolderRecursion(string destPath, string name)
        {
            string[] temp = name.Split('/');
            if (temp.Length > 1)
            {
                string dirpath = destPath;
                for (int i = 0; i < temp.Length - 1; i++)
                {
                    dirpath += "/" + temp[i];
                    if (!Directory.Exists(dirpath))
                    {
                        Directory.CreateDirectory(dirpath);
                    }
                }
            }
        }

        // 判断条目解压后的路径是否位于目标目录之内
        private bool IsInsideFolder(string dirPath, string name)
        {
            // Both paths are normalised. With dirPath "/data/books", the entry "../x.txt" resolves
            // to "/data/x.txt", fails the prefix test and is skipped. The trailing '/' stops
            // "/data/books2" from matching.
            string basePath = Path.GetFullPath(dirPath + "/");
            string fullPath = Path.GetFullPath(dirPath + "/" + name);
            return fullPath.StartsWith(basePath, StringComparison.Ordinal);
        }

        // 判断当前path是目录还是文件
        private bool IsDirectory(string path)
        {
            // Zip folder entries end with '/', and that alone decides the result. The path is
            // never empty here, because the caller always adds a '/'.
            if (path[path.Length - 1] == '/')
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
