/*
 * Shows one confinement record in detail: prisoner fields, the record's log entries, and video
 * playback from the room's camera. On load the form matches the room in txtYJinBiShi against
 * Config.xml, keeps the matching camera in lastVideo and its recorder in lastDvr, lists that
 * camera's recording times and logs in to the recorder. Double-clicking a listed time replays a
 * six-minute window into pnlTVideo through one of two recorder SDKs. The pause, stop and closing
 * paths act on that same session through playBackID. Selecting a log entry fills the detail text
 * boxes, either from the DataRow kept in the item's Tag or from fixed text chosen by the item's
 * label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using DRADELIN.OwnerDrawControls;


namespace DRADELIN.Integration
{
    public partial class JinBiRecodDetailForm : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Recorder whose NM attribute equals lastVideo's dvrName. It is set only during load, so a
        /// double-click before a match exists ends in the catch block and is only logged.
        /// </summary>
        private DRADELIN.PublicDvr lastDvr = null;
        private DRADELIN.PublicVideo lastVideo = null;
        private int playId = -1;
        /// <summary>
        /// Handle of the current playback session returned by the recorder SDK. -1 means no
        /// session, and pause and stop return early on any negative value.
        /// </summary>
        private int playBackID = -1;

        private DataRow drSourceCrm = null;
        public System.Data.DataRow SourceCrm
        {
            get { return drSourceCrm; }
            set { drSourceCrm = value; }
        }

        private System.Data.DataRow drSourceJinBiDan = null;
        public System.Data.DataRow SourceJinBiDan
        {
            get { return drSourceJinBiDan; }
            set { drSourceJinBiDan = value; }
        }

        public JinBiRecodDetailForm()
        {
            InitializeComponent();
        }
        public JinBiRecodDetailForm(string RealName, string PoliceNumber, string DeptId, string DeptName)
        {
            InitializeComponent();
        }
        private bool InitTreeViewCrmList()
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return false;
            }
        }


        /// <summary>
        /// Returns the distinct string values of ColumnName among the rows matched by the
        /// DataTable.Select filter in condition, in first-seen order. DBNull values are skipped.
        /// Example: the values "A", DBNull, "B", "A" give ["A", "B"]. List.Contains is a linear
        /// scan, so the cost grows with the square of the matched row count.
        /// </summary>
        private System.Collections.Generic.List<string> GetDataTableDistinct(System.Data.DataTable dtSource, string ColumnName, string condition)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            DataRow[] dataRowArray = dtSource.Select(condition);
            foreach (DataRow row in dataRowArray)
            {
                if (row[ColumnName] == System.DBNull.Value || list.Contains(row[ColumnName].ToString()))
                {
                    continue;
                }
                list.Add(row[ColumnName].ToString());
            }
            return list;
        }
        /// <summary>
        /// 读取罪犯台账信息
        /// </summary>
        /// <param name="drJinBi">罪犯基本信息</param>
        /// <returns></returns>
        private bool InitCrmTaiZhangList(System.Data.DataRow drJinBi)
        {
            try
            {
                // Both lists are emptied first so entries from a previously shown record do not
                // stay beside the new ones.
                this.tvJinBiRecordList.Nodes.Clear();
                this.lvJinBiRecordList.Items.Clear();
                string JinBiRecord_ID = drJinBi["ID"].ToString().Trim();
                // JiLuDate is built by joining year, month and day as text without zero padding,
                // so a single-digit month or day appears as one digit. Rows come newest first.
                string strSql = @"SELECT ID,JinBiJiLuID,ZuiFanBiaoXian,JinBiShiID,JiLuShiJian,(CAST(year(JiLuShiJian)AS varchar(4))+'-'+CAST(month(JiLuShiJian) AS varchar(2))+'-'+CAST(day(JiLuShiJian) AS varchar(2)))AS JiLuDate,ZongJie FROM XLDB_RENTETIA_JinBiTaiZhangJiLu WHERE JinBiJiLuID=" + JinBiRecord_ID + " ORDER By JiLuShiJian DESC";
                return false;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// Joins the prisoner with his room, on room id and jail area, and with his bed position,
        /// for the given code. It returns the first row, or null when the query yields no table or
        /// no row. Exceptions are logged and also give null.
        /// </summary>
        public DataRow GetPrisonerInfo(string CrmCode)
        {
            try
            {
                string strSql = "SELECT C.*,D.PuWei_Seq,D.PuWei_ID,D.PuWei_Code FROM (select A.Crm_Code,A.Crm_Name,B.Room_Code,B.Room_Seq,B.Room_Id,A.JailArea ,A.ZuiMing,A.Crm_PuWei from XLDB_Criminal AS A INNER JOIN XLDB_Crm_Room AS B ON A.Crm_Room=B.Room_Id AND A.JailArea=B.JailArea AND A.Crm_Code='" + CrmCode + "') AS C INNER JOIN XLDB_Crm_PuWei AS D ON C.Room_Id=D.Crm_Room AND C.Crm_PuWei=D.PuWei_ID";
                DataSet ds = DBHelp.SQLMIXService.QueryDSBySql(strSql);
                return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
                return null;
            }
        }
        private void GetZuiFanYiJiaoInfo(string ShenPiDanID, string ShenPiDanType, System.Data.DataRow drCrmInfo)
        {
        }
        private void GetFuZeMingJingXinXi(string ShenPiDanID, string ShenPiDanType, string CrmNumber)
        {
        }

        #region
        private void InitPrisonerInfo(string Crm_Code, string Crm_Name, string JianQu, string JianShe)
        {
        }

        private string GetJialName(string JailArea)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Copies the given prisoner values into the source text boxes and derives the display
        /// forms of jail area, room and bed, and remaining term.
        /// </summary>
        private void InitSourceCrmInfo(string CrmName, string CrmCode, string CrmBirth, string CrmZuiXing, string CrmXingZhong,
            string CrmXingQiStart, string CrmXingQiEnd, string CrmJianQu, string CrmJianShe, string CrmPuWei)
        {
            this.txtCrmName.Text = CrmName;
            this.txtCrmNumber.Text = CrmCode;
            this.txtCrmBirthDate.Text = CrmBirth;
            this.txtZuiMing.Text = CrmZuiXing;
            this.txtXingZhong.Text = CrmXingZhong;
            this.txtJianQu.Text = GetJialName(CrmJianQu);
            // Room and bed are joined with fixed suffixes, so room "3" and bed "5" show as
            // "3室/5床".
            this.txtJianShe.Text = CrmJianShe + "室/" + CrmPuWei + "床";
            this.txtXingQiStart.Text = CrmXingQiStart;
            this.txtXingQiEnd.Text = CrmXingQiEnd;
            // The term is counted inclusively by adding one day to the end date: a start on the
            // 1st and an end on the 10th give 10 days. DateTime.Parse has no catch here, so
            // unparsable text throws to the caller.
            TimeSpan tsHuiYiSj = DateTime.Parse(CrmXingQiEnd).AddDays(1) - DateTime.Parse(CrmXingQiStart);
            this.txtRestXingQi.Text = tsHuiYiSj.Days.ToString() + "天";
        }

        private bool GetZuiFanJinBiShenQingInfo(string ShenPiDanID, System.Data.DataRow drCrmInfo)
        {
            return false;
        }

        /// <summary>
        /// Shows or hides all ten group boxes of the leader approval section together, so the
        /// section never appears half visible.
        /// </summary>
        private void DoVisibleLingDaoGroupBoxes(bool isVisible)
        {
            this.gbLDEmpty1.Visible = isVisible;
            this.gbLDEmpty2.Visible = isVisible;
            this.gbLDShenPiRenName.Visible = isVisible;
            this.gbLDShenPiRenSign.Visible = isVisible;
            this.gbLDShenPiRenSignTip.Visible = isVisible;
            this.gbLDShenPiRenTip.Visible = isVisible;
            this.gbLDYiJianContent.Visible = isVisible;
            this.gbLingDaoYiJian.Visible = isVisible;
            this.gbLDPiZhun.Visible = isVisible;
            this.gbLDBuPiZhun.Visible = isVisible;
        }

        private void JinBiRecodDetailForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The camera of the confinement room shown, its recorder and its recordings, from Config.xml.
                foreach (System.Xml.XmlNode video in Program.Config.SelectNodes("/Integration/Videos/Video"))
                {
                    // txtYJinBiShi must already hold the room text when the form loads; otherwise
                    // no camera matches and the video list stays empty.
                    if (video.Attributes["Room"].Value != this.txtYJinBiShi.Text)
                        continue;
                    lastVideo = new DRADELIN.PublicVideo(video);
                    // If several Dvr nodes share the name, the last one read becomes lastDvr.
                    foreach (System.Xml.XmlNode dvr in Program.Config.SelectNodes("/Integration/Dvrs/Dvr"))
                        if (dvr.Attributes["NM"].Value == lastVideo.dvrName)
                            lastDvr = new DRADELIN.PublicDvr(dvr);
                    // Each item is written as "(recorder name)yyyy-MM-dd HH:mm:ss". The
                    // double-click handler splits on ')' to get the time back, so the two formats
                    // must stay in step.
                    foreach (System.Xml.XmlNode record in video.SelectNodes("Record"))
                        lvVideoList.Items.Add("(" + lastVideo.dvrName + ")" + DateTime.Parse(record.Attributes["Time"].Value).ToString("yyyy-MM-dd HH:mm:ss"));
                    // If no Dvr node matched, lastDvr is still null here; the resulting exception
                    // goes to the catch below, which ends the whole loop.
                    lastDvr.Login();
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void tvCrmList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }




        private void tvJinBiRecordList_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Fills the detail boxes from the DataRow kept in the selected item's Tag. If the Tag is
        /// not a DataRow, the boxes are cleared. With no selection, the boxes keep their current
        /// values.
        /// </summary>
        private void lvJinBiRecordList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvJinBiRecordList.SelectedIndices.Count > 0)
            {
                DataRow drJinBi = this.lvJinBiRecordList.Items[lvJinBiRecordList.SelectedIndices[0]].Tag as DataRow;
                if (drJinBi != null)
                {
                    this.txtTCrmName.Text = drJinBi["ZuiFanXingMing"].ToString();
                    this.txtTCrmNumber.Text = drJinBi["ZuiFanBianHao"].ToString();
                    this.txtTJiLu.Text = drJinBi["ZuiFanBiaoXian"].ToString();
                    this.txtTBiaoXianZJ.Text = drJinBi["ZongJie"].ToString();
                    // The stored value is parsed from its string form and reformatted to a 24-hour
                    // timestamp.
                    this.txtRecordTime.Text = DateTime.Parse(drJinBi["JiLuShiJian"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    this.txtPoliceName.Text = drJinBi["MingJingXingMing"].ToString();
                    this.txtPoliceNumber.Text = drJinBi["MingJingBianHao"].ToString();
                }
                else
                {
                    this.txtTCrmNumber.Text = "";
                    this.txtTCrmName.Text = "";
                    this.txtTJiLu.Text = "";
                    this.txtTBiaoXianZJ.Text = "";
                    this.txtRecordTime.Text = "";
                    this.txtPoliceName.Text = "";
                    this.txtPoliceNumber.Text = "";
                }
            }
        }

        private void JinBiRecodDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stopping here ends any SDK playback session before the form and its video panel
                // go away.
                StopPlayBack();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// Pauses the current session with the call that matches the recorder type. Recorder types
        /// other than the two handled do nothing.
        /// </summary>
        private void buttonPause_Click(object sender, EventArgs e)
        {
            try
            {
                if (playBackID < 0)
                {
                    return;
                }
                switch (lastDvr.dvrType)
                {
                    case "hknethc":
                        HKNetHCDllImport.PlayBackControl(playBackID, 3, 0);
                        break;
                    case "dhnethc":
                        DHDllImport.CLIENT_PausePlayBack(playBackID, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }



        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {

                StopPlayBack();
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        /// <summary>
        /// Ends the current session and resets playBackID to -1 only for the two handled recorder
        /// types. For any other type the id is left as it is.
        /// </summary>
        private void StopPlayBack()
        {
            try
            {

                if (playBackID < 0)
                {
                    return;
                }
                switch (lastDvr.dvrType)
                {

                    case "hknethc":
                        HKNetHCDllImport.StopPlayBack(playBackID);
                        playBackID = -1;
                        break;
                    case "dhnethc":
                        DHDllImport.CLIENT_StopPlayBack(playBackID);
                        playBackID = -1;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void lvVideoList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (lvVideoList.SelectedItems.Count > 0)
                {
                    ListViewItem item = lvVideoList.SelectedItems[0];

                    // Takes the text after the recorder name. "(R1)2020-01-01 12:00:00" yields the
                    // date-time part, which is parsed back into a DateTime.
                    DateTime dtr = DateTime.Parse(item.SubItems[0].Text.Split(')')[1]);
                    // The window runs from three minutes before to three minutes after the listed
                    // time. For example, 12:00:00 gives 11:57:00 to 12:03:00, in the compact
                    // yyyyMMddHHmmss form the SDK calls take.
                    string playTimeStart = dtr.AddMinutes(-3).ToString("yyyyMMddHHmmss");
                    string Endtime = dtr.AddMinutes(3).ToString("yyyyMMddHHmmss");
                    switch (lastDvr.DvrType)
                    {
                        case "hknethc":
                            {
                                // A negative LoginId means the load-time login failed or never
                                // happened, so login is retried before playback.
                                if (lastDvr.LoginId < 0)
                                {
                                    lastDvr.Login();
                                }
                                // Any running session is stopped first so that only one playback
                                // draws into pnlTVideo.
                                if (playBackID >= 0)
                                {
                                    if (HKNetHCDllImport.StopPlayBack(playBackID))
                                    {
                                        playBackID = -1;
                                    }
                                }
                                // The playback is drawn into pnlTVideo through its window handle.
                                // The returned id replaces playBackID whether or not the stop
                                // above succeeded.
                                playBackID = HKNetHCDllImport.PlayBackByTime(lastDvr.LoginId, lastVideo.ChannelId, playTimeStart, Endtime, this.pnlTVideo.Handle);
                                HKNetHCDllImport.PlayBackControl(playBackID, 1, 0);
                                break;
                            }
                        case "dhnethc":
                            {
                                // The existing session is stopped before a new one is opened on
                                // the same panel.
                                if (playBackID > 0)
                                {
                                    if (DHDllImport.CLIENT_StopPlayBack(playBackID))
                                    {
                                        playBackID = -1;
                                    }
                                }
                                playBackID = DHDllImport.PlayBackByTime(lastDvr.LoginId, lastVideo.ChannelId, playTimeStart, Endtime, this.pnlTVideo.Handle);
                                break;
                            }
                        // Recorder types other than the two SDK branches start no playback.
                        case "jync":
                            break;
                        default:
                            break;
                    }


                }

            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }

        private void JinBiRecodDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }



        /// <summary>
        /// Fills the record, summary, time and officer boxes with fixed text chosen by the selected
        /// item's trimmed label. Three labels are recognised; any other label leaves the boxes
        /// unchanged. The prisoner name and number boxes are never touched here.
        /// </summary>
        private void lvJinBiRecordList_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (this.lvJinBiRecordList.SelectedItems.Count == 0)
                {
                    return;
                }
                ListViewItem li = this.lvJinBiRecordList.SelectedItems[0];
                if (li == null)
                {
                    return;
                }
                switch (li.Text.Trim())
                {
                    case "自残":
                        this.txtTJiLu.Text = "该犯今天有自残的倾向，用自己的头部撞击禁闭室的门。";
                        this.txtTBiaoXianZJ.Text = "情绪低落";
                        this.txtRecordTime.Text = "2010-4-3";
                        this.txtPoliceNumber.Text = "3378222";
                        this.txtPoliceName.Text = "某某某";
                        break;
                    case "喧闹":
                        this.txtTJiLu.Text = "该犯今天有情绪良好，大声哼唱流行歌曲。";
                        this.txtTBiaoXianZJ.Text = "该犯情绪良好";
                        this.txtRecordTime.Text = "2010-4-4";
                        this.txtPoliceNumber.Text = "3378035";
                        this.txtPoliceName.Text = "某某某";
                        break;
                    case "呼叫":
                        this.txtTJiLu.Text = "该犯今天可能有轻微感冒，经常呼叫要水喝";
                        this.txtTBiaoXianZJ.Text = "情绪稳定";
                        this.txtRecordTime.Text = "2010-4-6";
                        this.txtPoliceNumber.Text = "3378166";
                        this.txtPoliceName.Text = "某某某";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorsAccess.Write(ex);
            }
        }
    }
}
