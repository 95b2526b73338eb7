/*
 * Reads a second-generation ID card through the native termb.dll reader interface and returns its
 * fields in a BaseDataModel. OpenCardReader opens the port. GetPersonInfo() then authenticates,
 * reads the card content and pulls each text field through one shared padded buffer.
 * CloseCardReader closes the port, and GetPersonInfo(int) runs these three steps in that order.
 * Exceptions from the native calls are caught, and the caller sees them only as false, null or -1.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DorsaVo.BaseCom.Model;
using DorsaVo.BaseCom.Util;

namespace DorsaVo.BaseCom.Com
{
    /// <summary>
    /// 个人身份证读取
    /// </summary>
    public class PersonICard
    {
        #region 引用dll中的方法

        [DllImport("kernel32", EntryPoint = "GetModuleFileNameA")]
        private static extern int GetModuleFileName(int hModule, string lpFileName, int nSize);

        //以下为二代证的api高速接口
        [DllImport("termb.dll")]
        private static extern int InitComm(int X);//端口号

        [DllImport("termb.dll")]
        private static extern int CloseComm();

        [DllImport("termb.dll")]
        private static extern int Authenticate();

        [DllImport("termb.dll")]
        private static extern int Read_Content(int Active);

        [DllImport("termb.dll")]
        private static extern int GetPeopleName(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetPeopleAddress(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetPeopleIDCode(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetPeopleBirthday(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetPeopleNation(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetPeopleSex(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetDepartment(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetStartDate(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetEndDate(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetPhotoBMP(StringBuilder lpBuffer, uint strLen);

        [DllImport("termb.dll")]
        private static extern int GetAppAddress(uint index, StringBuilder lpBuffer, uint strLen);

        #endregion

        public static bool OpenCardReader(int port)
        {
            try
            {
                // InitComm reports success as 1. Any other return value, or an exception such as
                // termb.dll failing to load, yields false.
                int openi = InitComm(port);
                return openi == 1 ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取身份证信息，提前需要先连接读卡器
        /// </summary>
        /// <returns></returns>
        public static BaseDataModel GetPersonInfo()
        {
            try
            {
                BaseDataModel info = new BaseDataModel();
                // The buffer is pre-filled with 100 spaces so the StringBuilder already holds the
                // length passed as strLen to each native getter. Trim later strips whatever
                // padding surrounds the returned text.
                string zf = "";
                zf = zf.PadLeft(100);
                StringBuilder sf = new StringBuilder(zf);
                int W = Authenticate();//授权
                // Only a Read_Content result of 1 lets the field reads run. Any other value
                // returns null before a field is set.
                W = Read_Content(1);//读二代证的所有信息
                if (W != 1)
                    return null;

                //姓名
                W = GetPeopleName(sf, 100);
                info.SetColumnValue("name", sf.ToString().Trim());
                //地址
                sf.Length = 0;
                sf.Append(zf);
                W = GetPeopleAddress(sf, 100);
                info.SetColumnValue("address", sf.ToString().Trim());

                //身份证号
                sf.Length = 0;
                sf.Append(zf);
                W = GetPeopleIDCode(sf, 100);
                info.SetColumnValue("idcode", sf.ToString().Trim());

                //生日
                sf.Length = 0;
                sf.Append(zf);
                W = GetPeopleBirthday(sf, 100);
                var birthday = sf.ToString().Trim();
                // For example, 19900102 becomes 1990-01-02. Inserting at index 6 first means the
                // later insert at index 4 does not shift it. Values of six characters or fewer are
                // stored unchanged.
                if (birthday.Length > 6)
                    birthday = birthday.Insert(6, "-").Insert(4, "-");
                info.SetColumnValue("birthday", birthday);

                //民族
                sf.Length = 0;
                sf.Append(zf);
                W = GetPeopleNation(sf, 100);
                info.SetColumnValue("nation", sf.ToString().Trim());
                //性别
                sf.Length = 0;
                sf.Append(zf);
                W = GetPeopleSex(sf, 100);
                info.SetColumnValue("sex", sf.ToString().Trim());
                //签发机关
                sf.Length = 0;
                sf.Append(zf);
                W = GetDepartment(sf, 100);
                info.SetColumnValue("department", sf.ToString().Trim());
                //证件开始日期
                sf.Length = 0;
                sf.Append(zf);
                W = GetStartDate(sf, 100);
                info.SetColumnValue("startdate", sf.ToString().Trim());
                //证件截止日
                sf.Length = 0;
                sf.Append(zf);
                W = GetEndDate(sf, 100);
                info.SetColumnValue("enddate", sf.ToString().Trim());
                sf.Length = 0;
                sf.Append(zf);
                W = GetAppAddress(0, sf, 100);
                info.SetColumnValue("appaddress", sf.ToString().Trim());
                try
                {
                    // The photo is read from zp.bmp in the application startup folder. Any failure
                    // there is swallowed, so the text fields are still returned, just without a
                    // photo.
                    var picfn = Path.Combine(Application.StartupPath,"zp.bmp");
                    info.SetColumnValue("photo", FileTools.ImageFromFile(picfn));
                }
                catch
                {
                }
                
                
                return info;
            }
            catch (Exception)
            {

            }
            // Reached only when an exception escapes the field reads, and the partly filled model
            // is discarded.
            return null;
        }

        /// <summary>
        /// 读取身份证信息
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public static BaseDataModel GetPersonInfo(int port)
        {
            // Port 0 skips opening and relies on a reader that is already open. A failed open
            // returns null without calling CloseCardReader.
            if (port != 0 && OpenCardReader(port) == false) return null;

            var info = GetPersonInfo();

            // The port is closed even when GetPersonInfo returned null.
            CloseCardReader();

            return info;
        }

        /// <summary>
        /// 关闭身份证读取器
        /// </summary>
        /// <returns></returns>
        public static int CloseCardReader()
        {
            try
            {
                // Returns the native CloseComm result unchanged. -1 is returned only when the call
                // throws.
                return CloseComm();
            }
            catch
            {
            }
            return -1;
        }
    }
}
