/*
 * Holds state shared by the forms (the language flag, the 1024-byte data image and its region
 * offsets) and moves that image to and from disk. ReadFile and WriteFile use a text format: a
 * fixed header string followed by two uppercase hex digits per byte, so a file written by
 * WriteFile reads back into the same bytes. ReadInitFile instead copies raw binary bytes into the
 * image and then forces two of them. GetIniPath and GetInitPath build paths of files beside the
 * executable.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Q1
{
    public class ShareData
    {
        /// <summary>
        /// ReadFile accepts a file only if its text starts with this exact string, and the hex data
        /// begins right after its length. Changing it makes files written with the old header fail
        /// that check.
        /// </summary>
        public static readonly string cnFileHeader = "Lorbevia Ver1.1.1  ";
        public static readonly string cnConnectHead = "PROSRAM";
        public static readonly byte cnReadFrameSize = 64;
        public static readonly byte cnWriteFrameSize = 16;
        public static readonly string cnManagerPassword = "<MANAGER_PASSWORD>";
        public static readonly int cnPassword = 752;

        /// <summary>
        /// Region offsets are split into high and low bytes, and the index into DataList is
        /// H*256+L. For example, model information is at 1*256+0xB8 = 440.
        /// </summary>
        public static readonly byte cnChannelListStartH = 8;
        public static readonly byte cnChannelListStartL = 144;
        public static readonly byte cnScanListStartH = 1;
        public static readonly byte cnScanListStartL = 126;
        public static readonly byte cnMainSetStartH = 1;
        public static readonly byte cnMainSetStartL = 16;
        public static readonly byte cnRadioFreqH = 9;
        public static readonly byte cnRadioFreqL = 0;
        public static readonly byte cnEmbeddedInformationStartH = 3;
        public static readonly byte cnEmbeddedInformationStartL = 0;
        public static readonly byte cnModelInformationStartH = 1;
        public static readonly byte cnModelInformationStartL = 0xb8;
        public static readonly byte cnLocalMessageStartH = 10;
        public static readonly byte cnLocalMessageStartL = 128;
        public static readonly byte cnPasswordStartH = 2;
        public static readonly byte cnPasswordStartL = 240;
        public static readonly byte cnLocalMessageEndH = 11;
        public static readonly byte cnLocalMessageEndL = 128;
        public static readonly byte cnDtmfCodeStartH = 11;
        public static readonly byte cnDtmfCodeStartL = 128;
        public static readonly byte cnOptionStartH = 14;
        public static readonly byte cnOptionStartL = 16;
        public static readonly byte cnTuneDataStartH = 3;
        public static readonly byte cnTuneDataStartL = 0;
        public static readonly byte cnModel5WFlag = 53;

        public static string CommPort = "";
        public static string ErrorInfo = "";
        /// <summary>
        /// Chooses English (true) or Chinese text for the forms and for the error messages returned
        /// by the file methods.
        /// </summary>
        public static bool English = true;
        /// <summary>
        /// Fixed 1024-byte image. ReadFile fills it from index 0, ReadInitFile overwrites all of
        /// it, and WriteFile saves every byte.
        /// </summary>
        public static byte[] DataList = new byte[1024];
        public static string FileName = "";
        public static int RadioFreqLow = 76;
        public static int RadioFreqHigh = 108;
        public static string AdminPassword = "";

        public static bool ReadFile(string strPath, out string errorInfo)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                {
                    errorInfo = "File name is null";
                }
                else
                {
                    errorInfo = "文件名称为空";
                }
                return false;
            }
            byte[] byDataBuffer = null;
            int iFileSize = 0;
            int iLen = 0;
            int iIndex = 0;

            try
            {
                using (FileStream fs = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // An empty file leaves the buffer null, which is reported below as empty data
                    // rather than as a format error.
                    if (fs.Length > 0)
                    {
                        byDataBuffer = new byte[fs.Length];
                        fs.Read(byDataBuffer, 0, byDataBuffer.Length);
                        iFileSize = byDataBuffer.Length;
                    }
                    fs.Close();
                }
                if (byDataBuffer == null)
                {
                    if (English)
                    {
                        errorInfo = "Reading of data is empty";
                    }
                    else
                    {
                        errorInfo = "读取的数据为空";
                    }
                    return false;
                }
                // The loop below indexes this string up to the file's byte length, which lines up
                // when each byte decodes to one character, as ASCII hex does.
                string strDataBuffer = System.Text.Encoding.Default.GetString(byDataBuffer);
                // The header must sit at position 0; a file without it, or with it anywhere else,
                // is rejected.
                if (strDataBuffer.IndexOf(cnFileHeader) != 0)
                {
                    if (English)
                    {
                        errorInfo = "File format error";
                    }
                    else
                    {
                        errorInfo = "文件格式错误";
                    }
                    return false;
                }
                iLen = cnFileHeader.Length;
                // Each pair of hex characters after the header becomes one byte, in order: header
                // followed by "0AFF" gives DataList[0] = 10 and DataList[1] = 255. Bytes beyond
                // the file's data keep their previous values. An odd trailing character or a
                // non-hex pair throws, and the catch returns that message.
                while (iLen < iFileSize)
                {
                    DataList[iIndex] = Convert.ToByte(strDataBuffer.Substring(iLen, 2), 16);
                    iLen += 2;
                    iIndex++;
                }
                errorInfo = "";
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves every byte of DataList as the header followed by two uppercase hex digits per
        /// byte, replacing any existing file. 1024 bytes give 2048 hex characters after the header.
        /// </summary>
        public static bool WriteFile(string strPath, out string errorInfo)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                {
                    errorInfo = "File name is null";
                }
                else
                {
                    errorInfo = "文件名称为空";
                }
                return false;
            }
            try
            {
                if (DataList == null || DataList.Length <= 0)
                {
                    if (English)
                    {
                        errorInfo = "Data is null or zero-length";
                    }
                    else
                    {
                        errorInfo = "数据为空或者长度为零";
                    }
                    return false;
                }
                int i = 0;
                int iLen = DataList.Length;

                StringBuilder hexCode = new StringBuilder();
                hexCode.Append(cnFileHeader);

                for (i = 0; i < iLen; i++)
                {
                    string s = "";

                    s = String.Format("{0:X2}", DataList[i]);
                    hexCode.Append(s);
                }

                // Encoded with the same default code page that ReadFile decodes with.
                byte[] byTemp = System.Text.Encoding.Default.GetBytes(hexCode.ToString());

                using (FileStream fs = File.Open(strPath, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    fs.Write(byTemp, 0, byTemp.Length);
                    fs.Close();
                }
                errorInfo = "";
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds a backslash only when StartupPath lacks a trailing one, so the separator is never
        /// doubled.
        /// </summary>
        public static string GetIniPath()
        {
            string strPath = Application.StartupPath;

            if (strPath.EndsWith("\\"))
            {
                return strPath + @"Lorbevia.ini";
            }
            return strPath + @"\Lorbevia.ini";
        }

        /// <summary>
        /// Built the same way as GetIniPath.
        /// </summary>
        public static string GetInitPath()
        {
            string strPath = Application.StartupPath;

            if (strPath.EndsWith("\\"))
            {
                return strPath + @"Init.dat";
            }
            return strPath + @"\Init.dat";
        }

        /// <summary>
        /// Loads a raw binary file, with no header and no hex, straight into DataList. It returns
        /// false with errorInfo set on failure.
        /// </summary>
        public static bool ReadInitFile(string strPath, out string errorInfo)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                {
                    errorInfo = "File name is null";
                }
                else
                {
                    errorInfo = "文件名称为空";
                }
                return false;
            }
            byte[] byDataBuffer = null;
            int iFileSize = 0;

            try
            {
                using (FileStream fs = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    if (fs.Length > 0)
                    {
                        byDataBuffer = new byte[fs.Length];
                        fs.Read(byDataBuffer, 0, byDataBuffer.Length);
                        iFileSize = byDataBuffer.Length;
                    }
                    fs.Close();
                }
                if (byDataBuffer == null)
                {
                    if (English)
                    {
                        errorInfo = "Reading of data is empty";
                    }
                    else
                    {
                        errorInfo = "读取的数据为空";
                    }
                    return false;
                }
                // Copies exactly DataList.Length (1024) bytes, and any extra bytes in the file are
                // ignored. A shorter file makes Array.Copy throw, which the catch turns into
                // errorInfo.
                Array.Copy(byDataBuffer, DataList, DataList.Length);
                // These two bytes are set to fixed values after every load, overriding whatever
                // the file held at indexes 306 and 301.
                DataList[306] = 1;
                DataList[301] = 192;
                errorInfo = "";
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }
    }
}
