/*
 * Wraps the exam system's HTTP interface for the examiner program. Each public method packs its
 * arguments as named fields into an XmlInInfo. Trans then posts them, with the interface id and
 * the configured serial number, to the configured URL and parses the reply into an XmlOutInfo.
 * Whenever the reply's code is not "1", Trans throws an Exception carrying the reply's message, so
 * callers either get rows or catch the exception, as the login form does.
 */
using System;
using System.Collections.Generic;
using DorsaVo.BaseCom.Model;
using DorsaVo.BaseCom.Util;

namespace ExaminerScoreCheck.BLL
{
    /// <summary>
    /// 考试系统接口的调用
    /// </summary>
    public class GawSyncTrans
    {
        /// <summary>
        /// 获取考试员列表
        /// </summary>
        /// <returns>每个考试员一行：sfzmhm, xm</returns>
        public static List<BaseDataModel> GAS_WG001()
        {
            // The examiner list needs no input fields, so an empty request is sent. The login form
            // finds the user's own row in the result by sfzmhm.
            return Trans("GAS_WG001", new XmlInInfo()).RowList;
        }

        /// <summary>
        /// 查询考试员某日某科目的考试成绩
        /// </summary>
        /// <param name="sfzmhm">考试员身份证明号码</param>
        /// <param name="xm">考试员姓名</param>
        /// <param name="kskm">考试科目</param>
        /// <param name="ksrq">考试日期</param>
        /// <returns>每条成绩一行</returns>
        public static List<BaseDataModel> GAS_WG012(string sfzmhm, string xm, string kskm, DateTime ksrq)
        {
            XmlInInfo xmlin = new XmlInInfo();
            xmlin.AddColumn("sfzmhm", sfzmhm);
            xmlin.AddColumn("xm", xm);
            xmlin.AddColumn("kskm", kskm);
            // Only the date is sent, as yyyy-MM-dd, so any time of day in ksrq queries the same
            // day.
            xmlin.AddColumn("ksrq", ksrq.ToString("yyyy-MM-dd"));
            // A reply that matches nothing gives an empty list, not an exception; only a failure
            // code throws, inside Trans.
            return Trans("GAS_WG012", xmlin).RowList;
        }

        /// <summary>
        /// 获取考生某次考试的详细成绩
        /// </summary>
        /// <param name="sfzmhm">考生身份证明号码</param>
        /// <param name="kskm">考试科目</param>
        /// <param name="ksrq">考试日期</param>
        /// <returns>成绩，没有时返回null</returns>
        public static BaseDataModel GAS_WG002(string sfzmhm, string kskm, DateTime ksrq)
        {
            XmlInInfo xmlin = new XmlInInfo();
            xmlin.AddColumn("sfzmhm", sfzmhm);
            xmlin.AddColumn("kskm", kskm);
            xmlin.AddColumn("ksrq", ksrq.ToString("yyyy-MM-dd"));
            List<BaseDataModel> rows = Trans("GAS_WG002", xmlin).RowList;
            // Only the first row is kept when the reply has several, and an empty reply gives
            // null, which callers must check.
            return rows.Count > 0 ? rows[0] : null;
        }

        /// <summary>
        /// 考试员签名确认成绩
        /// </summary>
        public static void GAS_WG004(string lsh, string sfzmhm, string kskm, string kscx, DateTime ksrq, string ksjgsfm,
            string ksy1_sfzmhm, string ksy1_xm, string ksy2_sfzmhm, string ksy2_xm)
        {
            XmlInInfo xmlin = new XmlInInfo();
            xmlin.AddColumn("lsh", lsh);
            xmlin.AddColumn("sfzmhm", sfzmhm);
            xmlin.AddColumn("kskm", kskm);
            xmlin.AddColumn("kscx", kscx);
            xmlin.AddColumn("ksrq", ksrq.ToString("yyyy-MM-dd"));
            xmlin.AddColumn("ksjgsfm", ksjgsfm);
            xmlin.AddColumn("ksy1_sfzmhm", ksy1_sfzmhm);
            xmlin.AddColumn("ksy1_xm", ksy1_xm);
            xmlin.AddColumn("ksy2_sfzmhm", ksy2_sfzmhm);
            xmlin.AddColumn("ksy2_xm", ksy2_xm);
            // The reply is discarded. Success means only that Trans did not throw, and a refused
            // signature reaches the caller as the exception.
            Trans("GAS_WG004", xmlin);
        }

        /// <summary>
        /// 调用接口，返回结果代码不为1时抛出带返回消息的异常
        /// </summary>
        private static XmlOutInfo Trans(string jkid, XmlInInfo xmlin)
        {
            // Each value, including the whole request XML, is URL-encoded as UTF-8 so that '&',
            // '=' or '+' inside it can't split or change the form fields.
            string poststr = "jkid=" + WebTools.URLEncodeUtf8(jkid)
                + "&jkxlh=" + WebTools.URLEncodeUtf8(Config.config.jkxlh)
                + "&xml_doc=" + WebTools.URLEncodeUtf8(xmlin.ToString());
            XmlOutInfo xmlout = new XmlOutInfo(WebTools.GetWebData_Utf8_Post(Config.config.jkurl, poststr));
            // Code is compared as a string, so only exactly "1" counts as success. For example,
            // "0" or an empty code throws with the reply's message.
            if (xmlout.Code != "1") throw new Exception(xmlout.Message);
            return xmlout;
        }
    }
}
