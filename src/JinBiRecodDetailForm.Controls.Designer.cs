using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using DevComponents.Editors;
using DRADELIN.OwnerDrawControls;


namespace DRADELIN.Integration
{
    /// <summary>
    /// 禁闭详细信息
    /// </summary>
    public partial class JinBiRecodDetailForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Field order follows the designer's declarations. The controls become visible only
        /// through the Controls collections that InitializeComponent builds, so a field removed
        /// here must also come out of that method, or the partial class will not compile.
        /// </summary>
        private Panel panel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Panel panel2;
        /// <summary>
        /// Holds the inmate list for the case. It is separate from tvJinBiRecordList, which lists
        /// the ledger entries, so selection handling must not treat the two trees as one.
        /// </summary>
        private TreeView tvCrmList;
        /// <summary>
        /// Each TabControlPanel below is paired with the TabItem declared after it. A panel shows
        /// only when its item's AttachedControl points to it, so rename or remove them in pairs.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tcpYuanShiJinBiShenQDan;
        private DevComponents.DotNetBar.TabItem tbYuanShiJinBiShenQDan;
        private DevComponents.DotNetBar.TabControlPanel tcpCrmYiJiaoJiLu;
        private DevComponents.DotNetBar.TabItem tbCrmYiJiaoJiLu;
        private DevComponents.DotNetBar.TabControlPanel tcpJinBiTaiZhang;
        private DevComponents.DotNetBar.TabItem tbJinBiTaiZhang;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        /// <summary>
        /// The ledger has its own ListViewEx and tree. Code that fills one view and reads the other
        /// will get out of step.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lvJinBiRecordList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        /// <summary>
        /// The slider and the three buttons beside it share groupPanel5 with pnlTVideo, which holds
        /// the video surface. They are plain controls here, and any playback link to them is set up
        /// outside this declaration.
        /// </summary>
        private DevComponents.DotNetBar.Controls.Slider slider2;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonPause;
        private DevComponents.DotNetBar.ButtonX buttonStop;
        /// <summary>
        /// The video output is drawn into this panel's window. It is a child control, so
        /// base.Dispose destroys its handle when the form closes, and any player still drawing into
        /// it must be stopped before that.
        /// </summary>
        private Panel pnlTVideo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox74;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRecordTime;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox73;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox68;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPoliceName;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox70;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPoliceNumber;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox69;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox71;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox66;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTJiLu;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox67;
        private DevComponents.DotNetBar.LabelX labelX13;
        private TreeView tvJinBiRecordList;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTBiaoXianZJ;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox2;
        private DevComponents.DotNetBar.LabelX labelX17;
        /// <summary>
        /// The single column header belongs to the video list. A ListView in Details view shows no
        /// items without at least one column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lvVideoList;
        private ColumnHeader columnHeader5;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox57;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox44;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTCrmNumber;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox45;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox46;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTCrmName;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox47;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox26;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox25;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox20;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox21;
        /// <summary>
        /// These PictureBoxes show signature images. Images assigned to PictureBox.Image are not
        /// disposed with the control, so whoever loads them keeps ownership of the bitmaps.
        /// </summary>
        private System.Windows.Forms.PictureBox picYGSign;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox22;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYYGNumber;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox24;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox18;
        private System.Windows.Forms.PictureBox picJianQuSign;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox19;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYJQNumber;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox17;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox15;
        private DevComponents.DotNetBar.LabelX lblTip2;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox14;
        private DevComponents.DotNetBar.LabelX lblTip1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYJianSe;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox11;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYCrmJianQu;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox13;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYCrmXingZhong;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox7;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYCrmZuiMing;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox9;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYCrmNumber;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox31;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox32;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYCrmName;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox33;
        private DevComponents.DotNetBar.LabelX labelX21;
        private PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYJinBiShi;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox6;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox28;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox27;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYJQSignTime;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYYGSignTime;
        private Panel panelLeft;
        /// <summary>
        /// The gbYZ and gbLD group boxes are named by role and not by number, apparently so that
        /// code can show or hide a whole approval section at once. Keep the prefixes consistent if
        /// more are added.
        /// </summary>
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZRepeal;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZtxtTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZSiginTime;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZSiginTime;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox51;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox50;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJQSiginTime;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox52;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox29;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox49;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox48;
        /// <summary>
        /// The three ComboItems below belong to this combo box. Their order in its Items collection
        /// sets each SelectedIndex, so inserting an item shifts every index after it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboJieJu;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox30;
        /// <summary>
        /// These two check boxes and the approval pairs further down are independent CheckBoxX
        /// controls. Nothing in a declaration makes them exclusive, so any either-or rule has to be
        /// enforced where their values are set or read.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chbBuJieJu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbJieJu;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox34;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox35;
        private DevComponents.DotNetBar.LabelX lblJBState;
        /// <summary>
        /// Each approval stage has an approve box and a reject box. Any logic that reads one of a
        /// pair should also read the other.
        /// </summary>
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDBuPiZhun;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLDBuPiZhun;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZBuPiZhun;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkYZBuPiZhun;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZPiZhun;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkYZPiZhun;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDPiZhun;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLDPiZhun;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox43;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFZMingJingNumber;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox36;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox41;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFZMingJingName;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox42;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox39;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJinBiShi;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox40;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDEmpty2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLDSiginTime;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDEmpty1;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDShenPiRenSign;
        private System.Windows.Forms.PictureBox picLDSign;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDShenPiRenSignTip;
        private DevComponents.DotNetBar.LabelX lblLDShenPiRenSignTip;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDShenPiRenName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLDShenPiRenName;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDShenPiRenTip;
        private DevComponents.DotNetBar.LabelX lblLDShenPiRenTip;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLDYiJianContent;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLDYiJianContent;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbLingDaoYiJian;
        private DevComponents.DotNetBar.LabelX lblLingDaoYiJian;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbSelectLingDao;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSelectLDShenPiRen;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbIsLingDaoShenPi;
        /// <summary>
        /// This is a standard WinForms CheckBox, unlike the DotNetBar CheckBoxX controls around it.
        /// Its events and its Checked/CheckState behaviour follow System.Windows.Forms.
        /// </summary>
        private System.Windows.Forms.CheckBox chbIsLingDaoShenPi;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZShenPiSign;
        private System.Windows.Forms.PictureBox picYZSign;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZShenPiRenSignTip;
        private DevComponents.DotNetBar.LabelX lblYZShenPiRenSignTip;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZShenPiRenName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZShenPiRenName;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZShenPiRen;
        private DevComponents.DotNetBar.LabelX lblYZShenPiRen;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZYiJianContent;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZYiJian;
        private DRADELIN.OwnerDrawControls.XLGroupBox gbYZYiJian;
        private DevComponents.DotNetBar.LabelX lblYZYiJian;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox37;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSelectYZShenPiRen;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox38;
        private DevComponents.DotNetBar.LabelX lblSelectYZShenPiRen;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox53;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJianShe;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox54;
        private DevComponents.DotNetBar.LabelX lblJianShe;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox55;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJianQu;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox56;
        private DevComponents.DotNetBar.LabelX lblJianQu;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox58;
        private System.Windows.Forms.PictureBox picJQSign;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox59;
        private DevComponents.DotNetBar.LabelX lblJQShengQingRenSign;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox60;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJQShenQingRen;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox61;
        private DevComponents.DotNetBar.LabelX lblJQShenQingRen;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox62;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJQYiJian;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox63;
        private DevComponents.DotNetBar.LabelX lblJQYiJian;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox64;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRestDays;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox65;
        private DevComponents.DotNetBar.LabelX lblRestDays;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox72;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJinBiEnd;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox75;
        private DevComponents.DotNetBar.LabelX lblJinBiEnd;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox76;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJinBiStart;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox77;
        private DevComponents.DotNetBar.LabelX lblJingBiStart;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox78;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRestXingQi;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox79;
        private DevComponents.DotNetBar.LabelX lblRestXingQi;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox80;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXingQiEnd;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox81;
        private DevComponents.DotNetBar.LabelX lblXingQiEnd;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox82;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXingZhong;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox83;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXingQiStart;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox84;
        private DevComponents.DotNetBar.LabelX lblXingQiStart;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox85;
        private DevComponents.DotNetBar.LabelX lblXingZhong;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox86;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZuiMing;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox87;
        private DevComponents.DotNetBar.LabelX lblZuiMing;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox88;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYiJu;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox89;
        private DevComponents.DotNetBar.LabelX lblYiJu;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox90;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox91;
        private DevComponents.DotNetBar.LabelX labelXBirth;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox92;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox93;
        private DevComponents.DotNetBar.LabelX labelXNumber;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox94;
        private DRADELIN.OwnerDrawControls.XLGroupBox xlGroupBox95;
        private DevComponents.DotNetBar.LabelX labelXName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrmBirthDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrmNumber;
        /// <summary>
        /// These three text boxes are declared after the labels they sit beside, so declaration
        /// order does not match layout order. Position comes from the designer's Location and Dock
        /// settings.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrmName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is the designer's container for non-control components. It stays null
            // when the designer added none, so the null check is required. When disposing is false
            // the call comes from the finalizer, and managed objects must not be touched.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            // This must run on every path. Form's Dispose releases the window handle and disposes
            // every child control, including the video panel and picture boxes. Skipping it would
            // leak native handles.
            base.Dispose( disposing );
        }
    }
}
