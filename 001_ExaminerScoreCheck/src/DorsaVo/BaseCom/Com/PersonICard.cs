/*
 * Reads the fields of an identity card through a native card-reader library and packs them into a
 * BaseDataModel keyed by lowercase field names. A session is open, then read, then close:
 * OpenCardReader starts the connection on a port, GetPersonInfo() authenticates, reads the card
 * and pulls each field through one reusable text buffer, and CloseCardReader ends it.
 * GetPersonInfo(int port) runs all three steps in order. Each wrapper turns native exceptions into
 * a failure value (false, null or -1) instead of throwing.
 */
using DorsaVo.BaseCom.Model;
using DorsaVo.BaseCom.Util;
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace DorsaVo.BaseCom.Com
{
    public class PersonICard
    {
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetModuleFileNameA")]
        static extern int GetModuleFileName(int hModule, string lpFileName, int nSize);

        /// <summary>
        /// The field getters below take a StringBuilder buffer and its length, and the caller
        /// passes 100 for the length.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int InitComm(int X);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int CloseComm();

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int Authenticate();

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int Read_Content(int Active);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetPeopleName(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetPeopleAddress(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetPeopleIDCode(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetPeopleBirthday(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetPeopleNation(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetPeopleSex(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetDepartment(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetStartDate(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetEndDate(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetPhotoBMP(System.Text.StringBuilder lpBuffer, uint strLen);

        [System.Runtime.InteropServices.DllImport("termb.dll")]
        static extern int GetAppAddress(uint index, System.Text.StringBuilder lpBuffer, uint strLen);


        /// <summary>
        /// 打开读卡器
        /// </summary>
        /// <returns></returns>
        public static bool OpenCardReader(int port)
        {
            // The catch turns load or call failures of the native library, such as a missing DLL,
            // into a plain false.
            try
            {
                int cardInfo = InitComm(port);
                // Only a native return value of exactly 1 counts as success.
                return cardInfo == 1 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        ///  获取身份证信息
        /// </summary>
        /// <returns></returns>
        public static BaseDataModel GetPersonInfo()
        {
            try
            {
                BaseDataModel bdm = new BaseDataModel();
                // Each field is read into the same 100-space text, which matches the length of 100
                // passed to every getter.
                string strBuffer = "";
                strBuffer = strBuffer.PadLeft(100);
                StringBuilder strbInfo = new StringBuilder(strBuffer);
                // Authenticate's return value is overwritten on the next line, so only the result
                // of Read_Content(1) decides whether the card is read.
                int cardInfo = Authenticate();
                cardInfo = Read_Content(1);

                // Any result other than 1 returns null before any field is requested.
                if (cardInfo != 1) return null;
                cardInfo = GetPeopleName(strbInfo, 100);
                // Trim strips the space padding that is left around the returned text.
                bdm.SetColumnValue("name", strbInfo.ToString().Trim());

                // Refilling the builder with the 100 spaces before each getter keeps the buffer at
                // the length passed in and stops text from the previous field leaking into this
                // one.
                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetPeopleAddress(strbInfo, 100);
                bdm.SetColumnValue("address", strbInfo.ToString().Trim());

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetPeopleIDCode(strbInfo, 100);
                bdm.SetColumnValue("idcode", strbInfo.ToString().Trim());

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetPeopleBirthday(strbInfo, 100);
                string birth = strbInfo.ToString().Trim();
                // Dashes are inserted at index 6 first, so index 4 still points to the same place.
                // For example, "19900101" becomes "199001-01" and then "1990-01-01". Text of 6
                // characters or fewer is stored unchanged.
                if (birth.Length > 6) birth = birth.Insert(6, "-").Insert(4, "-");
                bdm.SetColumnValue("birthday", birth);

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetPeopleNation(strbInfo, 100);
                bdm.SetColumnValue("nation", strbInfo.ToString().Trim());

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetPeopleSex(strbInfo, 100);
                bdm.SetColumnValue("sex", strbInfo.ToString().Trim());

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetDepartment(strbInfo, 100);
                bdm.SetColumnValue("department", strbInfo.ToString().Trim());

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetStartDate(strbInfo, 100);
                bdm.SetColumnValue("startdate", strbInfo.ToString().Trim());

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetEndDate(strbInfo, 100);
                bdm.SetColumnValue("enddate", strbInfo.ToString().Trim());

                strbInfo.Length = 0;
                strbInfo.Append(strBuffer);
                cardInfo = GetAppAddress(0, strbInfo, 100);
                bdm.SetColumnValue("appaddress", strbInfo.ToString().Trim());//新的地址信息
                // The photo is loaded from zp.bmp in the application startup folder, not from the
                // card buffer. Any failure is swallowed, so a missing file leaves "photo" unset
                // and the other fields are still returned.
                try
                {
                    //增加一个照片
                    string pic = Path.Combine(Application.StartupPath, "zp.bmp");

                    bdm.SetColumnValue("photo", FileTools.ImageFromFile(pic));
                }
                catch { }
                return bdm;
            }
            catch (Exception)
            {

            }
            // Reached only when an exception escapes the reads above, so callers get null both for
            // a failed read and for a crash.
            return null;
        }

        /// <summary>
        /// 打开读卡器获取读身份证信息
        /// </summary>
        /// <param name="port">端口</param>
        /// <returns></returns>
        public static BaseDataModel GetPersonInfo(int port)
        {
            // A port of 0 skips opening and assumes a connection is already open, but the reader
            // is still closed afterwards.
            if (port != 0)
            {
                if (!OpenCardReader(port)) return null;
            }
            BaseDataModel res= GetPersonInfo();
            // Close runs even when the read returned null, so every call with a port that opened
            // successfully ends with the reader closed.
            CloseCardReader();
            return res;
        }

        /// <summary>
        /// 关闭读卡器
        /// </summary>
        /// <returns></returns>
        public static int CloseCardReader()
        {
            // -1 is returned if CloseComm throws. Otherwise the native result is passed through
            // unchanged.
            int cardInfo = -1;
            try
            {
                cardInfo = CloseComm();
            }
            catch
            {
            }
            return cardInfo;
        }
    }
}
