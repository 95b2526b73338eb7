/*
 * Shows one exam score record from a BaseDataModel in the designer-built panel. SetValue fills the
 * labels and three photos according to the record's status codes, and ClearValue blanks them and
 * releases the photos. The record passed to SetValue is kept in cjdata, so ResetCheckResult can
 * later re-read its t_ischeck value and refresh only the confirmation label on the UI thread.
 */
using System;
using System.Windows.Forms;
using DorsaVo.BaseCom.Model;
using DorsaVo.BaseCom.Util;
using ScoreStudentCheck.BLL;
using Color = System.Drawing.Color;

namespace ScoreStudentCheck
{
    public partial class ScoreItem : UserControl
    {
        /// <summary>
        /// Null until SetValue receives a record, and reset to null by ClearValue. ResetCheckResult
        /// does nothing while it is null.
        /// </summary>
        private BaseDataModel cjdata = null;

        public ScoreItem()
        {
            InitializeComponent();
            // The error label overlaps the photo boxes, so it is raised above them to stay visible
            // when shown.
            labErrMsg.BringToFront();
        }

        /// <summary>
        /// 清空原有的成绩
        /// </summary>
        public void ClearValue()
        {
            labIsCheck.Text = "";
            labKfxm.Text = "";
            labKscj.Text = "";
            labKscs.Text = "";
            labKsdd.Text = "";
            labKsrq.Text = "";
            labKssj.Text = "";
            labKsxm.Text = "";
            labKsy.Text = "";

            // Images are disposed before being dropped, so their resources are released at once
            // rather than left to the finalizer.
            if (picZp1.Image != null)
                picZp1.Image.Dispose();
            picZp1.Image = null;

            if (picZp2.Image != null)
                picZp2.Image.Dispose();
            picZp2.Image = null;

            if (picZp3.Image != null)
                picZp3.Image.Dispose();
            picZp3.Image = null;

            labErrMsg.Text = "";
            labErrMsg.Visible = false;

            cjdata = null;
        }

        /// <summary>
        /// 设置成绩
        /// </summary>
        /// <param name="_cjdata"></param>
        public void SetValue(BaseDataModel _cjdata)
        {
            cjdata = _cjdata;

            // A null record clears the display instead of leaving the previous record's values in
            // place.
            if (cjdata == null)
            {
                ClearValue();
            }
            else
            {
                var zt = cjdata.GetValueStr("zt");

                var xxcode = cjdata.GetValueStr("getksxxcode");

                var xxmessage = cjdata.GetValueStr("getksxxmessage");

                var ischeck = cjdata.GetValueStr("t_ischeck") == "1";

                labIsCheck.Text = ischeck ? "已确认" : "未确认";
                labKsrq.Text = cjdata.GetValueStr("ykrq");

                var color = ischeck ? Color.Blue : Color.Red;
                labIsCheck.ForeColor = color;

                // A zt of 0 shows only the error message. A zt of 1 colours the score blue, and
                // any other value colours it red.
                if (zt == "0")
                {
                    labErrMsg.Text = "暂未获取到成绩单信息，请先确认";
                    labErrMsg.Visible = true;
                }
                else
                {
                    labKscj.Text = cjdata.GetValueStr("kscj");

                    labKscj.ForeColor = zt == "1" ? Color.Blue : Color.Red;

                    labKscs.Text = cjdata.GetValueStr("kscs");
                    labKsdd.Text = cjdata.GetValueStr("ksdd");
                    var ksy1 = cjdata.GetValueStr("ksy1");
                    var ksy2 = cjdata.GetValueStr("ksy2");
                    // Two examiners are joined with a comma, so A and B give "A,B". An empty
                    // second examiner leaves only the first.
                    if(ksy2!="")
                        ksy1 = ksy1 + "," + ksy2;
                    labKsy.Text = ksy1;

                    // When the detail code is not 1, the record's message is shown and the times,
                    // items and photos are not filled.
                    if (xxcode != "1")
                    {
                        labErrMsg.Text = "获取成绩单信息失败，请先确认\r\n" + xxmessage;
                        labErrMsg.Visible = true;
                    }
                    else
                    {
                        // Convert.ToDateTime throws on text it cannot parse, and that exception
                        // escapes SetValue.
                        labKssj.Text = Convert.ToDateTime(cjdata.GetValueStr("kskssj")).ToString("HH:mm") + "--" +
                                       Convert.ToDateTime(cjdata.GetValueStr("ksjssj")).ToString("HH:mm");
                        labKsxm.Text = cjdata.GetValueStr("ksxm");
                        labKfxm.Text = cjdata.GetValueStr("kfxm");

                        picZp1.Image = FileTools.ConvertBufferToImage((byte[]) cjdata["zp1"]);
                        picZp2.Image = FileTools.ConvertBufferToImage((byte[]) cjdata["zp2"]);
                        picZp3.Image = FileTools.ConvertBufferToImage((byte[]) cjdata["zp3"]);
                    }
                }
            }
        }

        /// <summary>
        /// 重置是否确认的状态
        /// </summary>
        public void ResetCheckResult()
        {
            // Invoke runs the update on the control's UI thread, so this method may be called from
            // a worker thread. It requires the control's handle to exist.
            this.Invoke(new Action(()=> {
                if (cjdata == null) return;
                var ischeck = cjdata.GetValueStr("t_ischeck") == "1";
                labIsCheck.Text = ischeck == true ? "已确认" : "未确认";
                labIsCheck.ForeColor = ischeck == true ? Color.Blue : Color.Red;
            }));
            
        }

        public void SetTitle(string title)
        {
            expandablePanel1.TitleText = title;
        }
    }
}
