/*
 * Builds and posts interface requests the same way as the examiner program, but Trans returns the
 * parsed XmlOutInfo whatever its code. Callers must therefore check Code and Message themselves.
 * GAS_WG003 reads a student's results by ID number, and GAS_WG004 confirms one result, identified
 * by lsh, sfzmhm, kskm, kscx and the date.
 */
using System;
using DorsaVo.BaseCom.Model;
using DorsaVo.BaseCom.Util;

namespace ScoreStudentCheck.BLL
{
    /// <summary>
    /// 考试系统接口的调用，返回接口的结果，由调用方判断结果代码
    /// </summary>
    public class GawSyncTrans
    {
        /// <summary>
        /// 获取考生各科目的考试成绩及指纹特征码
        /// </summary>
        /// <param name="sfzmhm">考生身份证明号码</param>
        /// <returns></returns>
        public static XmlOutInfo GAS_WG003(string sfzmhm)
        {
            XmlInInfo xmlin = new XmlInInfo();
            xmlin.AddColumn("sfzmhm", sfzmhm);
            // The whole reply is returned, not just its rows, so the caller also gets Code,
            // Message and any values outside the row list.
            return Trans("GAS_WG003", xmlin);
        }

        /// <summary>
        /// 考生确认考试成绩
        /// </summary>
        /// <returns></returns>
        public static XmlOutInfo GAS_WG004(string lsh, string sfzmhm, string kskm, string kscx, DateTime ksrq)
        {
            XmlInInfo xmlin = new XmlInInfo();
            xmlin.AddColumn("lsh", lsh);
            xmlin.AddColumn("sfzmhm", sfzmhm);
            xmlin.AddColumn("kskm", kskm);
            xmlin.AddColumn("kscx", kscx);
            // Only the date is sent, so the time part of ksrq is dropped.
            xmlin.AddColumn("ksrq", ksrq.ToString("yyyy-MM-dd"));
            return Trans("GAS_WG004", xmlin);
        }

        /// <summary>
        /// 调用接口
        /// </summary>
        private static XmlOutInfo Trans(string jkid, XmlInInfo xmlin)
        {
            string poststr = "jkid=" + WebTools.URLEncodeUtf8(jkid)
                + "&jkxlh=" + WebTools.URLEncodeUtf8(Config.config.jkxlh)
                + "&xml_doc=" + WebTools.URLEncodeUtf8(xmlin.ToString());
            // Nothing is checked here: a failure reply returns normally, so a caller that skips
            // checking Code would take a refusal for success.
            return new XmlOutInfo(WebTools.GetWebData_Utf8_Post(Config.config.jkurl, poststr));
        }
    }
}
