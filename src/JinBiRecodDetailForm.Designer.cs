using DevComponents.DotNetBar.Controls;
using DRADELIN.OwnerDrawControls;

namespace DRADELIN.Integration
{
    partial class JinBiRecodDetailForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("张三(101禁闭室)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("李四(102禁闭室)");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("李明(203禁闭室)");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("韩磊(201禁闭室)");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("小泉(103禁闭室)");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("拉登(205禁闭室)");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("2010.04.02");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("2010.04.03");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("2010.04.04");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("2010.04.05");
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "自残",
            "该犯以头部撞门"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "喧闹",
            "该犯大声唱流行歌曲"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "呼叫",
            "该犯请求喝水"}, -1);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tvCrmList = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tcpYuanShiJinBiShenQDan = new DevComponents.DotNetBar.TabControlPanel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.gbYZRepeal = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.gbYZtxtTime = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYZSiginTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbYZSiginTime = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox51 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.xlGroupBox50 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJQSiginTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox52 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox29 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.xlGroupBox49 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.xlGroupBox48 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.comboJieJu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.xlGroupBox30 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.chbBuJieJu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbJieJu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.xlGroupBox34 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox35 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJBState = new DevComponents.DotNetBar.LabelX();
            this.gbLDBuPiZhun = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.chkLDBuPiZhun = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gbYZBuPiZhun = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.chkYZBuPiZhun = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gbYZPiZhun = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.chkYZPiZhun = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gbLDPiZhun = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.chkLDPiZhun = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox43 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtFZMingJingNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox36 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox41 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtFZMingJingName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox42 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox39 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJinBiShi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox40 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.gbLDEmpty2 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtLDSiginTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbLDEmpty1 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.gbLDShenPiRenSign = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.picLDSign = new System.Windows.Forms.PictureBox();
            this.gbLDShenPiRenSignTip = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblLDShenPiRenSignTip = new DevComponents.DotNetBar.LabelX();
            this.gbLDShenPiRenName = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtLDShenPiRenName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbLDShenPiRenTip = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblLDShenPiRenTip = new DevComponents.DotNetBar.LabelX();
            this.gbLDYiJianContent = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtLDYiJianContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbLingDaoYiJian = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblLingDaoYiJian = new DevComponents.DotNetBar.LabelX();
            this.gbSelectLingDao = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtSelectLDShenPiRen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbIsLingDaoShenPi = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.chbIsLingDaoShenPi = new System.Windows.Forms.CheckBox();
            this.gbYZShenPiSign = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.picYZSign = new System.Windows.Forms.PictureBox();
            this.gbYZShenPiRenSignTip = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblYZShenPiRenSignTip = new DevComponents.DotNetBar.LabelX();
            this.gbYZShenPiRenName = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYZShenPiRenName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbYZShenPiRen = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblYZShenPiRen = new DevComponents.DotNetBar.LabelX();
            this.gbYZYiJianContent = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYZYiJian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gbYZYiJian = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblYZYiJian = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox37 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtSelectYZShenPiRen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox38 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblSelectYZShenPiRen = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox53 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJianShe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox54 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJianShe = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox55 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJianQu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox56 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJianQu = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox58 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.picJQSign = new System.Windows.Forms.PictureBox();
            this.xlGroupBox59 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJQShengQingRenSign = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox60 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJQShenQingRen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox61 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJQShenQingRen = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox62 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJQYiJian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox63 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJQYiJian = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox64 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtRestDays = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox65 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblRestDays = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox72 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJinBiEnd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox75 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJinBiEnd = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox76 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtJinBiStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox77 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblJingBiStart = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox78 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtRestXingQi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox79 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblRestXingQi = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox80 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtXingQiEnd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox81 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblXingQiEnd = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox82 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtXingZhong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox83 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtXingQiStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox84 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblXingQiStart = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox85 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblXingZhong = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox86 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtZuiMing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox87 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblZuiMing = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox88 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYiJu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox89 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblYiJu = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox90 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtCrmBirthDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox91 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelXBirth = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox92 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.xlGroupBox93 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelXNumber = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox94 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.xlGroupBox95 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelXName = new DevComponents.DotNetBar.LabelX();
            this.tbYuanShiJinBiShenQDan = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpJinBiTaiZhang = new DevComponents.DotNetBar.TabControlPanel();
            this.xlGroupBox4 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.xlGroupBox1 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtTBiaoXianZJ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox74 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtRecordTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox73 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox2 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox68 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtPoliceName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox70 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtPoliceNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox69 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox71 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox66 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtTJiLu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox67 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox57 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox44 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtTCrmNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox45 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox46 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtTCrmName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox47 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lvVideoList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.slider2 = new DevComponents.DotNetBar.Controls.Slider();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonPause = new DevComponents.DotNetBar.ButtonX();
            this.buttonStop = new DevComponents.DotNetBar.ButtonX();
            this.pnlTVideo = new System.Windows.Forms.Panel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tvJinBiRecordList = new System.Windows.Forms.TreeView();
            this.lvJinBiRecordList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tbJinBiTaiZhang = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpCrmYiJiaoJiLu = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.xlGroupBox26 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYJinBiShi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox25 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.xlGroupBox6 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox28 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYJQSignTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox27 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox20 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYYGSignTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox21 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.picYGSign = new System.Windows.Forms.PictureBox();
            this.xlGroupBox22 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox23 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYYGNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox24 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox18 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.picJianQuSign = new System.Windows.Forms.PictureBox();
            this.xlGroupBox19 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox16 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYJQNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox17 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox15 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblTip2 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox14 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.lblTip1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.xlGroupBox10 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYJianSe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox11 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox12 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYCrmJianQu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox13 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox5 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYCrmXingZhong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox7 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox8 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYCrmZuiMing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox9 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox3 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYCrmNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox31 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.xlGroupBox32 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.txtYCrmName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.xlGroupBox33 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbCrmYiJiaoJiLu = new DevComponents.DotNetBar.TabItem(this.components);
            this.txtCrmNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCrmName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tcpYuanShiJinBiShenQDan.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.gbYZtxtTime.SuspendLayout();
            this.gbYZSiginTime.SuspendLayout();
            this.xlGroupBox50.SuspendLayout();
            this.xlGroupBox52.SuspendLayout();
            this.xlGroupBox29.SuspendLayout();
            this.xlGroupBox48.SuspendLayout();
            this.xlGroupBox30.SuspendLayout();
            this.xlGroupBox34.SuspendLayout();
            this.xlGroupBox35.SuspendLayout();
            this.gbLDBuPiZhun.SuspendLayout();
            this.gbYZBuPiZhun.SuspendLayout();
            this.gbYZPiZhun.SuspendLayout();
            this.gbLDPiZhun.SuspendLayout();
            this.xlGroupBox43.SuspendLayout();
            this.xlGroupBox36.SuspendLayout();
            this.xlGroupBox41.SuspendLayout();
            this.xlGroupBox42.SuspendLayout();
            this.xlGroupBox39.SuspendLayout();
            this.xlGroupBox40.SuspendLayout();
            this.gbLDEmpty2.SuspendLayout();
            this.gbLDEmpty1.SuspendLayout();
            this.gbLDShenPiRenSign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLDSign)).BeginInit();
            this.gbLDShenPiRenSignTip.SuspendLayout();
            this.gbLDShenPiRenName.SuspendLayout();
            this.gbLDShenPiRenTip.SuspendLayout();
            this.gbLDYiJianContent.SuspendLayout();
            this.gbLingDaoYiJian.SuspendLayout();
            this.gbSelectLingDao.SuspendLayout();
            this.gbIsLingDaoShenPi.SuspendLayout();
            this.gbYZShenPiSign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picYZSign)).BeginInit();
            this.gbYZShenPiRenSignTip.SuspendLayout();
            this.gbYZShenPiRenName.SuspendLayout();
            this.gbYZShenPiRen.SuspendLayout();
            this.gbYZYiJianContent.SuspendLayout();
            this.gbYZYiJian.SuspendLayout();
            this.xlGroupBox37.SuspendLayout();
            this.xlGroupBox38.SuspendLayout();
            this.xlGroupBox53.SuspendLayout();
            this.xlGroupBox54.SuspendLayout();
            this.xlGroupBox55.SuspendLayout();
            this.xlGroupBox56.SuspendLayout();
            this.xlGroupBox58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJQSign)).BeginInit();
            this.xlGroupBox59.SuspendLayout();
            this.xlGroupBox60.SuspendLayout();
            this.xlGroupBox61.SuspendLayout();
            this.xlGroupBox62.SuspendLayout();
            this.xlGroupBox63.SuspendLayout();
            this.xlGroupBox64.SuspendLayout();
            this.xlGroupBox65.SuspendLayout();
            this.xlGroupBox72.SuspendLayout();
            this.xlGroupBox75.SuspendLayout();
            this.xlGroupBox76.SuspendLayout();
            this.xlGroupBox77.SuspendLayout();
            this.xlGroupBox78.SuspendLayout();
            this.xlGroupBox79.SuspendLayout();
            this.xlGroupBox80.SuspendLayout();
            this.xlGroupBox81.SuspendLayout();
            this.xlGroupBox82.SuspendLayout();
            this.xlGroupBox83.SuspendLayout();
            this.xlGroupBox84.SuspendLayout();
            this.xlGroupBox85.SuspendLayout();
            this.xlGroupBox86.SuspendLayout();
            this.xlGroupBox87.SuspendLayout();
            this.xlGroupBox88.SuspendLayout();
            this.xlGroupBox89.SuspendLayout();
            this.xlGroupBox90.SuspendLayout();
            this.xlGroupBox91.SuspendLayout();
            this.xlGroupBox92.SuspendLayout();
            this.xlGroupBox93.SuspendLayout();
            this.xlGroupBox94.SuspendLayout();
            this.xlGroupBox95.SuspendLayout();
            this.tcpJinBiTaiZhang.SuspendLayout();
            this.xlGroupBox4.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.xlGroupBox1.SuspendLayout();
            this.xlGroupBox74.SuspendLayout();
            this.xlGroupBox73.SuspendLayout();
            this.xlGroupBox2.SuspendLayout();
            this.xlGroupBox68.SuspendLayout();
            this.xlGroupBox70.SuspendLayout();
            this.xlGroupBox69.SuspendLayout();
            this.xlGroupBox71.SuspendLayout();
            this.xlGroupBox66.SuspendLayout();
            this.xlGroupBox67.SuspendLayout();
            this.xlGroupBox57.SuspendLayout();
            this.xlGroupBox44.SuspendLayout();
            this.xlGroupBox45.SuspendLayout();
            this.xlGroupBox46.SuspendLayout();
            this.xlGroupBox47.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.tcpCrmYiJiaoJiLu.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.xlGroupBox26.SuspendLayout();
            this.xlGroupBox25.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.xlGroupBox6.SuspendLayout();
            this.xlGroupBox28.SuspendLayout();
            this.xlGroupBox27.SuspendLayout();
            this.xlGroupBox20.SuspendLayout();
            this.xlGroupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picYGSign)).BeginInit();
            this.xlGroupBox22.SuspendLayout();
            this.xlGroupBox23.SuspendLayout();
            this.xlGroupBox24.SuspendLayout();
            this.xlGroupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJianQuSign)).BeginInit();
            this.xlGroupBox19.SuspendLayout();
            this.xlGroupBox16.SuspendLayout();
            this.xlGroupBox17.SuspendLayout();
            this.xlGroupBox15.SuspendLayout();
            this.xlGroupBox14.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.xlGroupBox10.SuspendLayout();
            this.xlGroupBox11.SuspendLayout();
            this.xlGroupBox12.SuspendLayout();
            this.xlGroupBox13.SuspendLayout();
            this.xlGroupBox5.SuspendLayout();
            this.xlGroupBox7.SuspendLayout();
            this.xlGroupBox8.SuspendLayout();
            this.xlGroupBox9.SuspendLayout();
            this.xlGroupBox3.SuspendLayout();
            this.xlGroupBox31.SuspendLayout();
            this.xlGroupBox32.SuspendLayout();
            this.xlGroupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 623);
            this.panel1.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tvCrmList);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(156, 623);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "禁闭中的罪犯";
            // 
            // tvCrmList
            // 
            this.tvCrmList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCrmList.HideSelection = false;
            this.tvCrmList.Location = new System.Drawing.Point(0, 0);
            this.tvCrmList.Name = "tvCrmList";
            treeNode1.Name = "节点0";
            treeNode1.Text = "张三(101禁闭室)";
            treeNode2.Name = "节点1";
            treeNode2.Text = "李四(102禁闭室)";
            treeNode3.Name = "节点2";
            treeNode3.Text = "李明(203禁闭室)";
            treeNode4.Name = "节点3";
            treeNode4.Text = "韩磊(201禁闭室)";
            treeNode5.Name = "节点4";
            treeNode5.Text = "小泉(103禁闭室)";
            treeNode6.Name = "节点5";
            treeNode6.Text = "拉登(205禁闭室)";
            this.tvCrmList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            this.tvCrmList.Size = new System.Drawing.Size(150, 599);
            this.tvCrmList.TabIndex = 0;
            this.tvCrmList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCrmList_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(156, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(869, 623);
            this.panel2.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tcpCrmYiJiaoJiLu);
            this.tabControl1.Controls.Add(this.tcpYuanShiJinBiShenQDan);
            this.tabControl1.Controls.Add(this.tcpJinBiTaiZhang);
            this.tabControl1.Location = new System.Drawing.Point(3, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 3;
            this.tabControl1.Size = new System.Drawing.Size(780, 745);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tbJinBiTaiZhang);
            this.tabControl1.Tabs.Add(this.tbYuanShiJinBiShenQDan);
            this.tabControl1.Tabs.Add(this.tbCrmYiJiaoJiLu);
            this.tabControl1.Text = "tabControl1";
            // 
            // tcpYuanShiJinBiShenQDan
            // 
            this.tcpYuanShiJinBiShenQDan.AutoScroll = true;
            this.tcpYuanShiJinBiShenQDan.Controls.Add(this.panelLeft);
            this.tcpYuanShiJinBiShenQDan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpYuanShiJinBiShenQDan.Location = new System.Drawing.Point(0, 26);
            this.tcpYuanShiJinBiShenQDan.Name = "tcpYuanShiJinBiShenQDan";
            this.tcpYuanShiJinBiShenQDan.Padding = new System.Windows.Forms.Padding(1);
            this.tcpYuanShiJinBiShenQDan.Size = new System.Drawing.Size(780, 719);
            this.tcpYuanShiJinBiShenQDan.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tcpYuanShiJinBiShenQDan.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tcpYuanShiJinBiShenQDan.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpYuanShiJinBiShenQDan.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tcpYuanShiJinBiShenQDan.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tcpYuanShiJinBiShenQDan.Style.GradientAngle = 90;
            this.tcpYuanShiJinBiShenQDan.TabIndex = 1;
            this.tcpYuanShiJinBiShenQDan.TabItem = this.tbYuanShiJinBiShenQDan;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.panelLeft.Controls.Add(this.gbYZRepeal);
            this.panelLeft.Controls.Add(this.gbYZtxtTime);
            this.panelLeft.Controls.Add(this.gbYZSiginTime);
            this.panelLeft.Controls.Add(this.xlGroupBox51);
            this.panelLeft.Controls.Add(this.xlGroupBox50);
            this.panelLeft.Controls.Add(this.xlGroupBox52);
            this.panelLeft.Controls.Add(this.xlGroupBox29);
            this.panelLeft.Controls.Add(this.xlGroupBox30);
            this.panelLeft.Controls.Add(this.xlGroupBox34);
            this.panelLeft.Controls.Add(this.xlGroupBox35);
            this.panelLeft.Controls.Add(this.gbLDBuPiZhun);
            this.panelLeft.Controls.Add(this.gbYZBuPiZhun);
            this.panelLeft.Controls.Add(this.gbYZPiZhun);
            this.panelLeft.Controls.Add(this.gbLDPiZhun);
            this.panelLeft.Controls.Add(this.xlGroupBox43);
            this.panelLeft.Controls.Add(this.xlGroupBox36);
            this.panelLeft.Controls.Add(this.xlGroupBox41);
            this.panelLeft.Controls.Add(this.xlGroupBox42);
            this.panelLeft.Controls.Add(this.xlGroupBox39);
            this.panelLeft.Controls.Add(this.xlGroupBox40);
            this.panelLeft.Controls.Add(this.gbLDEmpty2);
            this.panelLeft.Controls.Add(this.gbLDEmpty1);
            this.panelLeft.Controls.Add(this.gbLDShenPiRenSign);
            this.panelLeft.Controls.Add(this.gbLDShenPiRenSignTip);
            this.panelLeft.Controls.Add(this.gbLDShenPiRenName);
            this.panelLeft.Controls.Add(this.gbLDShenPiRenTip);
            this.panelLeft.Controls.Add(this.gbLDYiJianContent);
            this.panelLeft.Controls.Add(this.gbLingDaoYiJian);
            this.panelLeft.Controls.Add(this.gbSelectLingDao);
            this.panelLeft.Controls.Add(this.gbIsLingDaoShenPi);
            this.panelLeft.Controls.Add(this.gbYZShenPiSign);
            this.panelLeft.Controls.Add(this.gbYZShenPiRenSignTip);
            this.panelLeft.Controls.Add(this.gbYZShenPiRenName);
            this.panelLeft.Controls.Add(this.gbYZShenPiRen);
            this.panelLeft.Controls.Add(this.gbYZYiJianContent);
            this.panelLeft.Controls.Add(this.gbYZYiJian);
            this.panelLeft.Controls.Add(this.xlGroupBox37);
            this.panelLeft.Controls.Add(this.xlGroupBox38);
            this.panelLeft.Controls.Add(this.xlGroupBox53);
            this.panelLeft.Controls.Add(this.xlGroupBox54);
            this.panelLeft.Controls.Add(this.xlGroupBox55);
            this.panelLeft.Controls.Add(this.xlGroupBox56);
            this.panelLeft.Controls.Add(this.xlGroupBox58);
            this.panelLeft.Controls.Add(this.xlGroupBox59);
            this.panelLeft.Controls.Add(this.xlGroupBox60);
            this.panelLeft.Controls.Add(this.xlGroupBox61);
            this.panelLeft.Controls.Add(this.xlGroupBox62);
            this.panelLeft.Controls.Add(this.xlGroupBox63);
            this.panelLeft.Controls.Add(this.xlGroupBox64);
            this.panelLeft.Controls.Add(this.xlGroupBox65);
            this.panelLeft.Controls.Add(this.xlGroupBox72);
            this.panelLeft.Controls.Add(this.xlGroupBox75);
            this.panelLeft.Controls.Add(this.xlGroupBox76);
            this.panelLeft.Controls.Add(this.xlGroupBox77);
            this.panelLeft.Controls.Add(this.xlGroupBox78);
            this.panelLeft.Controls.Add(this.xlGroupBox79);
            this.panelLeft.Controls.Add(this.xlGroupBox80);
            this.panelLeft.Controls.Add(this.xlGroupBox81);
            this.panelLeft.Controls.Add(this.xlGroupBox82);
            this.panelLeft.Controls.Add(this.xlGroupBox83);
            this.panelLeft.Controls.Add(this.xlGroupBox84);
            this.panelLeft.Controls.Add(this.xlGroupBox85);
            this.panelLeft.Controls.Add(this.xlGroupBox86);
            this.panelLeft.Controls.Add(this.xlGroupBox87);
            this.panelLeft.Controls.Add(this.xlGroupBox88);
            this.panelLeft.Controls.Add(this.xlGroupBox89);
            this.panelLeft.Controls.Add(this.xlGroupBox90);
            this.panelLeft.Controls.Add(this.xlGroupBox91);
            this.panelLeft.Controls.Add(this.xlGroupBox92);
            this.panelLeft.Controls.Add(this.xlGroupBox93);
            this.panelLeft.Controls.Add(this.xlGroupBox94);
            this.panelLeft.Controls.Add(this.xlGroupBox95);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(1, 1);
            this.panelLeft.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(778, 717);
            this.panelLeft.TabIndex = 1;
            // 
            // gbYZRepeal
            // 
            this.gbYZRepeal.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZRepeal.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZRepeal.Location = new System.Drawing.Point(236, 474);
            this.gbYZRepeal.Name = "gbYZRepeal";
            this.gbYZRepeal.Size = new System.Drawing.Size(392, 30);
            this.gbYZRepeal.TabIndex = 85;
            // 
            // gbYZtxtTime
            // 
            this.gbYZtxtTime.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZtxtTime.Controls.Add(this.txtYZSiginTime);
            this.gbYZtxtTime.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZtxtTime.Location = new System.Drawing.Point(89, 474);
            this.gbYZtxtTime.Name = "gbYZtxtTime";
            this.gbYZtxtTime.Size = new System.Drawing.Size(148, 30);
            this.gbYZtxtTime.TabIndex = 88;
            // 
            // txtYZSiginTime
            // 
            this.txtYZSiginTime.Border.Class = "TextBoxBorder";
            this.txtYZSiginTime.Location = new System.Drawing.Point(4, 4);
            this.txtYZSiginTime.Name = "txtYZSiginTime";
            this.txtYZSiginTime.ReadOnly = true;
            this.txtYZSiginTime.Size = new System.Drawing.Size(142, 21);
            this.txtYZSiginTime.TabIndex = 10;
            this.txtYZSiginTime.Text = "2010-3-31";
            // 
            // gbYZSiginTime
            // 
            this.gbYZSiginTime.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZSiginTime.Controls.Add(this.labelX33);
            this.gbYZSiginTime.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZSiginTime.Location = new System.Drawing.Point(12, 474);
            this.gbYZSiginTime.Name = "gbYZSiginTime";
            this.gbYZSiginTime.Size = new System.Drawing.Size(78, 30);
            this.gbYZSiginTime.TabIndex = 87;
            // 
            // labelX33
            // 
            this.labelX33.Location = new System.Drawing.Point(11, 4);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(56, 23);
            this.labelX33.TabIndex = 9;
            this.labelX33.Text = "提交时间";
            // 
            // xlGroupBox51
            // 
            this.xlGroupBox51.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox51.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox51.Location = new System.Drawing.Point(231, 359);
            this.xlGroupBox51.Name = "xlGroupBox51";
            this.xlGroupBox51.Size = new System.Drawing.Size(397, 30);
            this.xlGroupBox51.TabIndex = 84;
            // 
            // xlGroupBox50
            // 
            this.xlGroupBox50.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox50.Controls.Add(this.txtJQSiginTime);
            this.xlGroupBox50.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox50.Location = new System.Drawing.Point(89, 359);
            this.xlGroupBox50.Name = "xlGroupBox50";
            this.xlGroupBox50.Size = new System.Drawing.Size(143, 30);
            this.xlGroupBox50.TabIndex = 83;
            // 
            // txtJQSiginTime
            // 
            this.txtJQSiginTime.Border.Class = "TextBoxBorder";
            this.txtJQSiginTime.Location = new System.Drawing.Point(4, 5);
            this.txtJQSiginTime.Name = "txtJQSiginTime";
            this.txtJQSiginTime.ReadOnly = true;
            this.txtJQSiginTime.Size = new System.Drawing.Size(135, 21);
            this.txtJQSiginTime.TabIndex = 0;
            this.txtJQSiginTime.Text = "2010-3-30";
            // 
            // xlGroupBox52
            // 
            this.xlGroupBox52.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox52.Controls.Add(this.labelX32);
            this.xlGroupBox52.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox52.Location = new System.Drawing.Point(12, 359);
            this.xlGroupBox52.Name = "xlGroupBox52";
            this.xlGroupBox52.Size = new System.Drawing.Size(78, 30);
            this.xlGroupBox52.TabIndex = 82;
            // 
            // labelX32
            // 
            this.labelX32.Location = new System.Drawing.Point(7, 4);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(56, 23);
            this.labelX32.TabIndex = 9;
            this.labelX32.Text = "提交时间";
            // 
            // xlGroupBox29
            // 
            this.xlGroupBox29.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox29.Controls.Add(this.xlGroupBox49);
            this.xlGroupBox29.Controls.Add(this.xlGroupBox48);
            this.xlGroupBox29.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox29.Location = new System.Drawing.Point(234, 181);
            this.xlGroupBox29.Name = "xlGroupBox29";
            this.xlGroupBox29.Size = new System.Drawing.Size(394, 30);
            this.xlGroupBox29.TabIndex = 81;
            // 
            // xlGroupBox49
            // 
            this.xlGroupBox49.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox49.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox49.Location = new System.Drawing.Point(200, 0);
            this.xlGroupBox49.Name = "xlGroupBox49";
            this.xlGroupBox49.Size = new System.Drawing.Size(194, 30);
            this.xlGroupBox49.TabIndex = 9;
            // 
            // xlGroupBox48
            // 
            this.xlGroupBox48.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox48.Controls.Add(this.comboJieJu);
            this.xlGroupBox48.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox48.Location = new System.Drawing.Point(0, 0);
            this.xlGroupBox48.Name = "xlGroupBox48";
            this.xlGroupBox48.Size = new System.Drawing.Size(201, 30);
            this.xlGroupBox48.TabIndex = 8;
            // 
            // comboJieJu
            // 
            this.comboJieJu.DisplayMember = "Text";
            this.comboJieJu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboJieJu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJieJu.Enabled = false;
            this.comboJieJu.FormattingEnabled = true;
            this.comboJieJu.ItemHeight = 15;
            this.comboJieJu.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.comboJieJu.Location = new System.Drawing.Point(9, 5);
            this.comboJieJu.Name = "comboJieJu";
            this.comboJieJu.Size = new System.Drawing.Size(189, 21);
            this.comboJieJu.TabIndex = 60;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "正常解除禁闭申请单";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "提前解除禁闭申请单";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "延期解除禁闭申请单";
            // 
            // xlGroupBox30
            // 
            this.xlGroupBox30.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox30.Controls.Add(this.chbBuJieJu);
            this.xlGroupBox30.Controls.Add(this.chbJieJu);
            this.xlGroupBox30.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox30.Location = new System.Drawing.Point(82, 180);
            this.xlGroupBox30.Name = "xlGroupBox30";
            this.xlGroupBox30.Size = new System.Drawing.Size(153, 30);
            this.xlGroupBox30.TabIndex = 80;
            // 
            // chbBuJieJu
            // 
            this.chbBuJieJu.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chbBuJieJu.Enabled = false;
            this.chbBuJieJu.Location = new System.Drawing.Point(66, 3);
            this.chbBuJieJu.Name = "chbBuJieJu";
            this.chbBuJieJu.Size = new System.Drawing.Size(74, 23);
            this.chbBuJieJu.TabIndex = 74;
            this.chbBuJieJu.Text = "不使用";
            // 
            // chbJieJu
            // 
            this.chbJieJu.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chbJieJu.Checked = true;
            this.chbJieJu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbJieJu.CheckValue = "Y";
            this.chbJieJu.Enabled = false;
            this.chbJieJu.Location = new System.Drawing.Point(8, 3);
            this.chbJieJu.Name = "chbJieJu";
            this.chbJieJu.Size = new System.Drawing.Size(48, 23);
            this.chbJieJu.TabIndex = 73;
            this.chbJieJu.Text = "使用";
            // 
            // xlGroupBox34
            // 
            this.xlGroupBox34.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox34.Controls.Add(this.labelX31);
            this.xlGroupBox34.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox34.Location = new System.Drawing.Point(12, 180);
            this.xlGroupBox34.Name = "xlGroupBox34";
            this.xlGroupBox34.Size = new System.Drawing.Size(71, 30);
            this.xlGroupBox34.TabIndex = 79;
            // 
            // labelX31
            // 
            this.labelX31.Location = new System.Drawing.Point(7, 4);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(56, 23);
            this.labelX31.TabIndex = 9;
            this.labelX31.Text = "使用戒具";
            // 
            // xlGroupBox35
            // 
            this.xlGroupBox35.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox35.Controls.Add(this.lblJBState);
            this.xlGroupBox35.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox35.Location = new System.Drawing.Point(168, 152);
            this.xlGroupBox35.Name = "xlGroupBox35";
            this.xlGroupBox35.Size = new System.Drawing.Size(67, 30);
            this.xlGroupBox35.TabIndex = 69;
            // 
            // lblJBState
            // 
            this.lblJBState.Location = new System.Drawing.Point(3, 5);
            this.lblJBState.Name = "lblJBState";
            this.lblJBState.Size = new System.Drawing.Size(61, 23);
            this.lblJBState.TabIndex = 0;
            // 
            // gbLDBuPiZhun
            // 
            this.gbLDBuPiZhun.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDBuPiZhun.Controls.Add(this.chkLDBuPiZhun);
            this.gbLDBuPiZhun.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDBuPiZhun.Location = new System.Drawing.Point(66, 559);
            this.gbLDBuPiZhun.Name = "gbLDBuPiZhun";
            this.gbLDBuPiZhun.Size = new System.Drawing.Size(66, 30);
            this.gbLDBuPiZhun.TabIndex = 68;
            // 
            // chkLDBuPiZhun
            // 
            this.chkLDBuPiZhun.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLDBuPiZhun.Location = new System.Drawing.Point(3, 4);
            this.chkLDBuPiZhun.Name = "chkLDBuPiZhun";
            this.chkLDBuPiZhun.Size = new System.Drawing.Size(61, 23);
            this.chkLDBuPiZhun.TabIndex = 2;
            this.chkLDBuPiZhun.Text = "不批准";
            // 
            // gbYZBuPiZhun
            // 
            this.gbYZBuPiZhun.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZBuPiZhun.Controls.Add(this.chkYZBuPiZhun);
            this.gbYZBuPiZhun.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZBuPiZhun.Location = new System.Drawing.Point(250, 445);
            this.gbYZBuPiZhun.Name = "gbYZBuPiZhun";
            this.gbYZBuPiZhun.Size = new System.Drawing.Size(67, 30);
            this.gbYZBuPiZhun.TabIndex = 66;
            // 
            // chkYZBuPiZhun
            // 
            this.chkYZBuPiZhun.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYZBuPiZhun.Location = new System.Drawing.Point(3, 4);
            this.chkYZBuPiZhun.Name = "chkYZBuPiZhun";
            this.chkYZBuPiZhun.Size = new System.Drawing.Size(61, 23);
            this.chkYZBuPiZhun.TabIndex = 1;
            this.chkYZBuPiZhun.Text = "不批准";
            // 
            // gbYZPiZhun
            // 
            this.gbYZPiZhun.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZPiZhun.Controls.Add(this.chkYZPiZhun);
            this.gbYZPiZhun.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZPiZhun.Location = new System.Drawing.Point(195, 445);
            this.gbYZPiZhun.Name = "gbYZPiZhun";
            this.gbYZPiZhun.Size = new System.Drawing.Size(56, 30);
            this.gbYZPiZhun.TabIndex = 65;
            // 
            // chkYZPiZhun
            // 
            this.chkYZPiZhun.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYZPiZhun.Checked = true;
            this.chkYZPiZhun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYZPiZhun.CheckValue = "Y";
            this.chkYZPiZhun.Location = new System.Drawing.Point(4, 4);
            this.chkYZPiZhun.Name = "chkYZPiZhun";
            this.chkYZPiZhun.Size = new System.Drawing.Size(48, 23);
            this.chkYZPiZhun.TabIndex = 0;
            this.chkYZPiZhun.Text = "批准";
            // 
            // gbLDPiZhun
            // 
            this.gbLDPiZhun.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDPiZhun.Controls.Add(this.chkLDPiZhun);
            this.gbLDPiZhun.Controls.Add(this.labelX30);
            this.gbLDPiZhun.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDPiZhun.Location = new System.Drawing.Point(12, 559);
            this.gbLDPiZhun.Name = "gbLDPiZhun";
            this.gbLDPiZhun.Size = new System.Drawing.Size(55, 30);
            this.gbLDPiZhun.TabIndex = 67;
            // 
            // chkLDPiZhun
            // 
            this.chkLDPiZhun.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLDPiZhun.Checked = true;
            this.chkLDPiZhun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLDPiZhun.CheckValue = "Y";
            this.chkLDPiZhun.Location = new System.Drawing.Point(3, 4);
            this.chkLDPiZhun.Name = "chkLDPiZhun";
            this.chkLDPiZhun.Size = new System.Drawing.Size(48, 23);
            this.chkLDPiZhun.TabIndex = 10;
            this.chkLDPiZhun.Text = "批准";
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(10, 4);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(42, 23);
            this.labelX30.TabIndex = 11;
            this.labelX30.Text = "审批人";
            // 
            // xlGroupBox43
            // 
            this.xlGroupBox43.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox43.Controls.Add(this.txtFZMingJingNumber);
            this.xlGroupBox43.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox43.Location = new System.Drawing.Point(520, 152);
            this.xlGroupBox43.Name = "xlGroupBox43";
            this.xlGroupBox43.Size = new System.Drawing.Size(108, 30);
            this.xlGroupBox43.TabIndex = 64;
            // 
            // txtFZMingJingNumber
            // 
            this.txtFZMingJingNumber.Border.Class = "TextBoxBorder";
            this.txtFZMingJingNumber.Location = new System.Drawing.Point(3, 4);
            this.txtFZMingJingNumber.Name = "txtFZMingJingNumber";
            this.txtFZMingJingNumber.ReadOnly = true;
            this.txtFZMingJingNumber.Size = new System.Drawing.Size(101, 21);
            this.txtFZMingJingNumber.TabIndex = 0;
            this.txtFZMingJingNumber.Text = "3378166";
            // 
            // xlGroupBox36
            // 
            this.xlGroupBox36.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox36.Controls.Add(this.labelX29);
            this.xlGroupBox36.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox36.Location = new System.Drawing.Point(434, 152);
            this.xlGroupBox36.Name = "xlGroupBox36";
            this.xlGroupBox36.Size = new System.Drawing.Size(87, 30);
            this.xlGroupBox36.TabIndex = 63;
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(4, 4);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(80, 23);
            this.labelX29.TabIndex = 9;
            this.labelX29.Text = "负责民警警号";
            // 
            // xlGroupBox41
            // 
            this.xlGroupBox41.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox41.Controls.Add(this.txtFZMingJingName);
            this.xlGroupBox41.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox41.Location = new System.Drawing.Point(326, 152);
            this.xlGroupBox41.Name = "xlGroupBox41";
            this.xlGroupBox41.Size = new System.Drawing.Size(109, 30);
            this.xlGroupBox41.TabIndex = 62;
            // 
            // txtFZMingJingName
            // 
            this.txtFZMingJingName.Border.Class = "TextBoxBorder";
            this.txtFZMingJingName.Location = new System.Drawing.Point(3, 6);
            this.txtFZMingJingName.Name = "txtFZMingJingName";
            this.txtFZMingJingName.ReadOnly = true;
            this.txtFZMingJingName.Size = new System.Drawing.Size(103, 21);
            this.txtFZMingJingName.TabIndex = 0;
            this.txtFZMingJingName.Text = "某某某";
            // 
            // xlGroupBox42
            // 
            this.xlGroupBox42.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox42.Controls.Add(this.labelX28);
            this.xlGroupBox42.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox42.Location = new System.Drawing.Point(234, 152);
            this.xlGroupBox42.Name = "xlGroupBox42";
            this.xlGroupBox42.Size = new System.Drawing.Size(93, 30);
            this.xlGroupBox42.TabIndex = 61;
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(9, 4);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(80, 23);
            this.labelX28.TabIndex = 9;
            this.labelX28.Text = "负责民警姓名";
            // 
            // xlGroupBox39
            // 
            this.xlGroupBox39.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox39.Controls.Add(this.txtJinBiShi);
            this.xlGroupBox39.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox39.Location = new System.Drawing.Point(82, 152);
            this.xlGroupBox39.Name = "xlGroupBox39";
            this.xlGroupBox39.Size = new System.Drawing.Size(87, 30);
            this.xlGroupBox39.TabIndex = 60;
            // 
            // txtJinBiShi
            // 
            this.txtJinBiShi.Border.Class = "TextBoxBorder";
            this.txtJinBiShi.Location = new System.Drawing.Point(2, 4);
            this.txtJinBiShi.Name = "txtJinBiShi";
            this.txtJinBiShi.ReadOnly = true;
            this.txtJinBiShi.Size = new System.Drawing.Size(83, 21);
            this.txtJinBiShi.TabIndex = 0;
            this.txtJinBiShi.Text = "101";
            // 
            // xlGroupBox40
            // 
            this.xlGroupBox40.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox40.Controls.Add(this.labelX26);
            this.xlGroupBox40.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox40.Location = new System.Drawing.Point(12, 152);
            this.xlGroupBox40.Name = "xlGroupBox40";
            this.xlGroupBox40.Size = new System.Drawing.Size(71, 30);
            this.xlGroupBox40.TabIndex = 59;
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(13, 4);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(45, 23);
            this.labelX26.TabIndex = 9;
            this.labelX26.Text = "禁闭室";
            // 
            // gbLDEmpty2
            // 
            this.gbLDEmpty2.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDEmpty2.Controls.Add(this.txtLDSiginTime);
            this.gbLDEmpty2.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDEmpty2.Location = new System.Drawing.Point(509, 559);
            this.gbLDEmpty2.Name = "gbLDEmpty2";
            this.gbLDEmpty2.Size = new System.Drawing.Size(119, 30);
            this.gbLDEmpty2.TabIndex = 58;
            // 
            // txtLDSiginTime
            // 
            this.txtLDSiginTime.Border.Class = "TextBoxBorder";
            this.txtLDSiginTime.Location = new System.Drawing.Point(7, 5);
            this.txtLDSiginTime.Name = "txtLDSiginTime";
            this.txtLDSiginTime.ReadOnly = true;
            this.txtLDSiginTime.Size = new System.Drawing.Size(108, 21);
            this.txtLDSiginTime.TabIndex = 10;
            this.txtLDSiginTime.Text = "2010-3-31";
            // 
            // gbLDEmpty1
            // 
            this.gbLDEmpty1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDEmpty1.Controls.Add(this.labelX34);
            this.gbLDEmpty1.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDEmpty1.Location = new System.Drawing.Point(446, 559);
            this.gbLDEmpty1.Name = "gbLDEmpty1";
            this.gbLDEmpty1.Size = new System.Drawing.Size(64, 30);
            this.gbLDEmpty1.TabIndex = 57;
            // 
            // labelX34
            // 
            this.labelX34.Location = new System.Drawing.Point(6, 3);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(56, 23);
            this.labelX34.TabIndex = 9;
            this.labelX34.Text = "提交时间";
            // 
            // gbLDShenPiRenSign
            // 
            this.gbLDShenPiRenSign.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDShenPiRenSign.Controls.Add(this.picLDSign);
            this.gbLDShenPiRenSign.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDShenPiRenSign.Location = new System.Drawing.Point(348, 559);
            this.gbLDShenPiRenSign.Name = "gbLDShenPiRenSign";
            this.gbLDShenPiRenSign.Size = new System.Drawing.Size(99, 30);
            this.gbLDShenPiRenSign.TabIndex = 56;
            // 
            // picLDSign
            // 
            this.picLDSign.BackColor = System.Drawing.SystemColors.ControlText;
            this.picLDSign.Location = new System.Drawing.Point(3, 3);
            this.picLDSign.Name = "picLDSign";
            this.picLDSign.Size = new System.Drawing.Size(93, 24);
            this.picLDSign.TabIndex = 1;
            this.picLDSign.TabStop = false;
            // 
            // gbLDShenPiRenSignTip
            // 
            this.gbLDShenPiRenSignTip.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDShenPiRenSignTip.Controls.Add(this.lblLDShenPiRenSignTip);
            this.gbLDShenPiRenSignTip.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDShenPiRenSignTip.Location = new System.Drawing.Point(277, 559);
            this.gbLDShenPiRenSignTip.Name = "gbLDShenPiRenSignTip";
            this.gbLDShenPiRenSignTip.Size = new System.Drawing.Size(72, 30);
            this.gbLDShenPiRenSignTip.TabIndex = 55;
            // 
            // lblLDShenPiRenSignTip
            // 
            this.lblLDShenPiRenSignTip.Location = new System.Drawing.Point(3, 4);
            this.lblLDShenPiRenSignTip.Name = "lblLDShenPiRenSignTip";
            this.lblLDShenPiRenSignTip.Size = new System.Drawing.Size(66, 23);
            this.lblLDShenPiRenSignTip.TabIndex = 9;
            this.lblLDShenPiRenSignTip.Text = "审批人签名";
            // 
            // gbLDShenPiRenName
            // 
            this.gbLDShenPiRenName.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDShenPiRenName.Controls.Add(this.txtLDShenPiRenName);
            this.gbLDShenPiRenName.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDShenPiRenName.Location = new System.Drawing.Point(177, 559);
            this.gbLDShenPiRenName.Name = "gbLDShenPiRenName";
            this.gbLDShenPiRenName.Size = new System.Drawing.Size(101, 30);
            this.gbLDShenPiRenName.TabIndex = 54;
            // 
            // txtLDShenPiRenName
            // 
            this.txtLDShenPiRenName.Border.Class = "TextBoxBorder";
            this.txtLDShenPiRenName.Location = new System.Drawing.Point(2, 5);
            this.txtLDShenPiRenName.Name = "txtLDShenPiRenName";
            this.txtLDShenPiRenName.ReadOnly = true;
            this.txtLDShenPiRenName.Size = new System.Drawing.Size(96, 21);
            this.txtLDShenPiRenName.TabIndex = 11;
            this.txtLDShenPiRenName.Text = "某某";
            // 
            // gbLDShenPiRenTip
            // 
            this.gbLDShenPiRenTip.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDShenPiRenTip.Controls.Add(this.lblLDShenPiRenTip);
            this.gbLDShenPiRenTip.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDShenPiRenTip.Location = new System.Drawing.Point(131, 559);
            this.gbLDShenPiRenTip.Name = "gbLDShenPiRenTip";
            this.gbLDShenPiRenTip.Size = new System.Drawing.Size(47, 30);
            this.gbLDShenPiRenTip.TabIndex = 53;
            // 
            // lblLDShenPiRenTip
            // 
            this.lblLDShenPiRenTip.Location = new System.Drawing.Point(3, 4);
            this.lblLDShenPiRenTip.Name = "lblLDShenPiRenTip";
            this.lblLDShenPiRenTip.Size = new System.Drawing.Size(42, 23);
            this.lblLDShenPiRenTip.TabIndex = 9;
            this.lblLDShenPiRenTip.Text = "审批人";
            // 
            // gbLDYiJianContent
            // 
            this.gbLDYiJianContent.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLDYiJianContent.Controls.Add(this.txtLDYiJianContent);
            this.gbLDYiJianContent.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLDYiJianContent.Location = new System.Drawing.Point(89, 502);
            this.gbLDYiJianContent.Name = "gbLDYiJianContent";
            this.gbLDYiJianContent.Size = new System.Drawing.Size(539, 55);
            this.gbLDYiJianContent.TabIndex = 52;
            // 
            // txtLDYiJianContent
            // 
            this.txtLDYiJianContent.Border.Class = "TextBoxBorder";
            this.txtLDYiJianContent.Location = new System.Drawing.Point(4, 5);
            this.txtLDYiJianContent.Multiline = true;
            this.txtLDYiJianContent.Name = "txtLDYiJianContent";
            this.txtLDYiJianContent.ReadOnly = true;
            this.txtLDYiJianContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLDYiJianContent.Size = new System.Drawing.Size(532, 47);
            this.txtLDYiJianContent.TabIndex = 11;
            this.txtLDYiJianContent.Text = "同意对改犯关禁闭";
            // 
            // gbLingDaoYiJian
            // 
            this.gbLingDaoYiJian.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbLingDaoYiJian.Controls.Add(this.lblLingDaoYiJian);
            this.gbLingDaoYiJian.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbLingDaoYiJian.Location = new System.Drawing.Point(12, 502);
            this.gbLingDaoYiJian.Name = "gbLingDaoYiJian";
            this.gbLingDaoYiJian.Size = new System.Drawing.Size(78, 55);
            this.gbLingDaoYiJian.TabIndex = 51;
            // 
            // lblLingDaoYiJian
            // 
            this.lblLingDaoYiJian.Location = new System.Drawing.Point(7, 8);
            this.lblLingDaoYiJian.Name = "lblLingDaoYiJian";
            this.lblLingDaoYiJian.Size = new System.Drawing.Size(62, 36);
            this.lblLingDaoYiJian.TabIndex = 9;
            this.lblLingDaoYiJian.Text = "领导意见";
            // 
            // gbSelectLingDao
            // 
            this.gbSelectLingDao.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbSelectLingDao.Controls.Add(this.txtSelectLDShenPiRen);
            this.gbSelectLingDao.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbSelectLingDao.Location = new System.Drawing.Point(89, 445);
            this.gbSelectLingDao.Name = "gbSelectLingDao";
            this.gbSelectLingDao.Size = new System.Drawing.Size(107, 30);
            this.gbSelectLingDao.TabIndex = 50;
            // 
            // txtSelectLDShenPiRen
            // 
            this.txtSelectLDShenPiRen.Border.Class = "TextBoxBorder";
            this.txtSelectLDShenPiRen.Location = new System.Drawing.Point(4, 5);
            this.txtSelectLDShenPiRen.Name = "txtSelectLDShenPiRen";
            this.txtSelectLDShenPiRen.ReadOnly = true;
            this.txtSelectLDShenPiRen.Size = new System.Drawing.Size(100, 21);
            this.txtSelectLDShenPiRen.TabIndex = 10;
            this.txtSelectLDShenPiRen.Text = "同意";
            this.txtSelectLDShenPiRen.Visible = false;
            // 
            // gbIsLingDaoShenPi
            // 
            this.gbIsLingDaoShenPi.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbIsLingDaoShenPi.Controls.Add(this.chbIsLingDaoShenPi);
            this.gbIsLingDaoShenPi.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbIsLingDaoShenPi.Location = new System.Drawing.Point(12, 445);
            this.gbIsLingDaoShenPi.Name = "gbIsLingDaoShenPi";
            this.gbIsLingDaoShenPi.Size = new System.Drawing.Size(78, 30);
            this.gbIsLingDaoShenPi.TabIndex = 49;
            // 
            // chbIsLingDaoShenPi
            // 
            this.chbIsLingDaoShenPi.AutoSize = true;
            this.chbIsLingDaoShenPi.Location = new System.Drawing.Point(2, 8);
            this.chbIsLingDaoShenPi.Name = "chbIsLingDaoShenPi";
            this.chbIsLingDaoShenPi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbIsLingDaoShenPi.Size = new System.Drawing.Size(72, 16);
            this.chbIsLingDaoShenPi.TabIndex = 51;
            this.chbIsLingDaoShenPi.Text = "领导审批";
            this.chbIsLingDaoShenPi.UseVisualStyleBackColor = true;
            // 
            // gbYZShenPiSign
            // 
            this.gbYZShenPiSign.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZShenPiSign.Controls.Add(this.picYZSign);
            this.gbYZShenPiSign.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZShenPiSign.Location = new System.Drawing.Point(534, 445);
            this.gbYZShenPiSign.Name = "gbYZShenPiSign";
            this.gbYZShenPiSign.Size = new System.Drawing.Size(94, 30);
            this.gbYZShenPiSign.TabIndex = 48;
            // 
            // picYZSign
            // 
            this.picYZSign.BackColor = System.Drawing.SystemColors.ControlText;
            this.picYZSign.Location = new System.Drawing.Point(3, 3);
            this.picYZSign.Name = "picYZSign";
            this.picYZSign.Size = new System.Drawing.Size(88, 24);
            this.picYZSign.TabIndex = 1;
            this.picYZSign.TabStop = false;
            // 
            // gbYZShenPiRenSignTip
            // 
            this.gbYZShenPiRenSignTip.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZShenPiRenSignTip.Controls.Add(this.lblYZShenPiRenSignTip);
            this.gbYZShenPiRenSignTip.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZShenPiRenSignTip.Location = new System.Drawing.Point(463, 445);
            this.gbYZShenPiRenSignTip.Name = "gbYZShenPiRenSignTip";
            this.gbYZShenPiRenSignTip.Size = new System.Drawing.Size(72, 30);
            this.gbYZShenPiRenSignTip.TabIndex = 47;
            // 
            // lblYZShenPiRenSignTip
            // 
            this.lblYZShenPiRenSignTip.Location = new System.Drawing.Point(3, 4);
            this.lblYZShenPiRenSignTip.Name = "lblYZShenPiRenSignTip";
            this.lblYZShenPiRenSignTip.Size = new System.Drawing.Size(66, 23);
            this.lblYZShenPiRenSignTip.TabIndex = 9;
            this.lblYZShenPiRenSignTip.Text = "审批人签名";
            // 
            // gbYZShenPiRenName
            // 
            this.gbYZShenPiRenName.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZShenPiRenName.Controls.Add(this.txtYZShenPiRenName);
            this.gbYZShenPiRenName.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZShenPiRenName.Location = new System.Drawing.Point(361, 445);
            this.gbYZShenPiRenName.Name = "gbYZShenPiRenName";
            this.gbYZShenPiRenName.Size = new System.Drawing.Size(103, 30);
            this.gbYZShenPiRenName.TabIndex = 46;
            // 
            // txtYZShenPiRenName
            // 
            this.txtYZShenPiRenName.Border.Class = "TextBoxBorder";
            this.txtYZShenPiRenName.Location = new System.Drawing.Point(2, 5);
            this.txtYZShenPiRenName.Name = "txtYZShenPiRenName";
            this.txtYZShenPiRenName.ReadOnly = true;
            this.txtYZShenPiRenName.Size = new System.Drawing.Size(99, 21);
            this.txtYZShenPiRenName.TabIndex = 11;
            this.txtYZShenPiRenName.Text = "某某";
            // 
            // gbYZShenPiRen
            // 
            this.gbYZShenPiRen.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZShenPiRen.Controls.Add(this.lblYZShenPiRen);
            this.gbYZShenPiRen.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZShenPiRen.Location = new System.Drawing.Point(316, 445);
            this.gbYZShenPiRen.Name = "gbYZShenPiRen";
            this.gbYZShenPiRen.Size = new System.Drawing.Size(46, 30);
            this.gbYZShenPiRen.TabIndex = 45;
            // 
            // lblYZShenPiRen
            // 
            this.lblYZShenPiRen.Location = new System.Drawing.Point(3, 4);
            this.lblYZShenPiRen.Name = "lblYZShenPiRen";
            this.lblYZShenPiRen.Size = new System.Drawing.Size(42, 23);
            this.lblYZShenPiRen.TabIndex = 9;
            this.lblYZShenPiRen.Text = "审批人";
            // 
            // gbYZYiJianContent
            // 
            this.gbYZYiJianContent.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZYiJianContent.Controls.Add(this.txtYZYiJian);
            this.gbYZYiJianContent.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZYiJianContent.Location = new System.Drawing.Point(89, 388);
            this.gbYZYiJianContent.Name = "gbYZYiJianContent";
            this.gbYZYiJianContent.Size = new System.Drawing.Size(539, 57);
            this.gbYZYiJianContent.TabIndex = 44;
            // 
            // txtYZYiJian
            // 
            this.txtYZYiJian.Border.Class = "TextBoxBorder";
            this.txtYZYiJian.Location = new System.Drawing.Point(4, 5);
            this.txtYZYiJian.Multiline = true;
            this.txtYZYiJian.Name = "txtYZYiJian";
            this.txtYZYiJian.ReadOnly = true;
            this.txtYZYiJian.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtYZYiJian.Size = new System.Drawing.Size(532, 46);
            this.txtYZYiJian.TabIndex = 11;
            this.txtYZYiJian.Text = "同意";
            // 
            // gbYZYiJian
            // 
            this.gbYZYiJian.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.gbYZYiJian.Controls.Add(this.lblYZYiJian);
            this.gbYZYiJian.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.gbYZYiJian.Location = new System.Drawing.Point(12, 388);
            this.gbYZYiJian.Name = "gbYZYiJian";
            this.gbYZYiJian.Size = new System.Drawing.Size(78, 57);
            this.gbYZYiJian.TabIndex = 43;
            // 
            // lblYZYiJian
            // 
            this.lblYZYiJian.Location = new System.Drawing.Point(9, 9);
            this.lblYZYiJian.Name = "lblYZYiJian";
            this.lblYZYiJian.Size = new System.Drawing.Size(62, 36);
            this.lblYZYiJian.TabIndex = 9;
            this.lblYZYiJian.Text = " 狱政意见";
            // 
            // xlGroupBox37
            // 
            this.xlGroupBox37.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox37.Controls.Add(this.txtSelectYZShenPiRen);
            this.xlGroupBox37.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox37.Location = new System.Drawing.Point(89, 330);
            this.xlGroupBox37.Name = "xlGroupBox37";
            this.xlGroupBox37.Size = new System.Drawing.Size(143, 30);
            this.xlGroupBox37.TabIndex = 42;
            // 
            // txtSelectYZShenPiRen
            // 
            this.txtSelectYZShenPiRen.Border.Class = "TextBoxBorder";
            this.txtSelectYZShenPiRen.Location = new System.Drawing.Point(5, 5);
            this.txtSelectYZShenPiRen.Name = "txtSelectYZShenPiRen";
            this.txtSelectYZShenPiRen.ReadOnly = true;
            this.txtSelectYZShenPiRen.Size = new System.Drawing.Size(136, 21);
            this.txtSelectYZShenPiRen.TabIndex = 10;
            this.txtSelectYZShenPiRen.Text = "某某";
            // 
            // xlGroupBox38
            // 
            this.xlGroupBox38.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox38.Controls.Add(this.lblSelectYZShenPiRen);
            this.xlGroupBox38.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox38.Location = new System.Drawing.Point(12, 330);
            this.xlGroupBox38.Name = "xlGroupBox38";
            this.xlGroupBox38.Size = new System.Drawing.Size(78, 30);
            this.xlGroupBox38.TabIndex = 41;
            // 
            // lblSelectYZShenPiRen
            // 
            this.lblSelectYZShenPiRen.Location = new System.Drawing.Point(6, 4);
            this.lblSelectYZShenPiRen.Name = "lblSelectYZShenPiRen";
            this.lblSelectYZShenPiRen.Size = new System.Drawing.Size(66, 23);
            this.lblSelectYZShenPiRen.TabIndex = 9;
            this.lblSelectYZShenPiRen.Text = "选择审批人";
            // 
            // xlGroupBox53
            // 
            this.xlGroupBox53.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox53.Controls.Add(this.txtJianShe);
            this.xlGroupBox53.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox53.Location = new System.Drawing.Point(396, 37);
            this.xlGroupBox53.Name = "xlGroupBox53";
            this.xlGroupBox53.Size = new System.Drawing.Size(232, 30);
            this.xlGroupBox53.TabIndex = 40;
            // 
            // txtJianShe
            // 
            this.txtJianShe.Location = new System.Drawing.Point(3, 5);
            this.txtJianShe.Name = "txtJianShe";
            this.txtJianShe.ReadOnly = true;
            this.txtJianShe.Size = new System.Drawing.Size(225, 21);
            this.txtJianShe.TabIndex = 11;
            this.txtJianShe.Text = "303监舍13号床位";
            // 
            // xlGroupBox54
            // 
            this.xlGroupBox54.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox54.Controls.Add(this.lblJianShe);
            this.xlGroupBox54.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox54.Location = new System.Drawing.Point(321, 37);
            this.xlGroupBox54.Name = "xlGroupBox54";
            this.xlGroupBox54.Size = new System.Drawing.Size(76, 30);
            this.xlGroupBox54.TabIndex = 39;
            // 
            // lblJianShe
            // 
            this.lblJianShe.Location = new System.Drawing.Point(8, 4);
            this.lblJianShe.Name = "lblJianShe";
            this.lblJianShe.Size = new System.Drawing.Size(61, 23);
            this.lblJianShe.TabIndex = 9;
            this.lblJianShe.Text = "监舍/床位";
            // 
            // xlGroupBox55
            // 
            this.xlGroupBox55.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox55.Controls.Add(this.txtJianQu);
            this.xlGroupBox55.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox55.Location = new System.Drawing.Point(74, 37);
            this.xlGroupBox55.Name = "xlGroupBox55";
            this.xlGroupBox55.Size = new System.Drawing.Size(248, 30);
            this.xlGroupBox55.TabIndex = 38;
            // 
            // txtJianQu
            // 
            this.txtJianQu.Location = new System.Drawing.Point(3, 5);
            this.txtJianQu.Name = "txtJianQu";
            this.txtJianQu.ReadOnly = true;
            this.txtJianQu.Size = new System.Drawing.Size(242, 21);
            this.txtJianQu.TabIndex = 10;
            this.txtJianQu.Text = "一监区";
            // 
            // xlGroupBox56
            // 
            this.xlGroupBox56.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox56.Controls.Add(this.lblJianQu);
            this.xlGroupBox56.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox56.Location = new System.Drawing.Point(12, 37);
            this.xlGroupBox56.Name = "xlGroupBox56";
            this.xlGroupBox56.Size = new System.Drawing.Size(63, 30);
            this.xlGroupBox56.TabIndex = 37;
            // 
            // lblJianQu
            // 
            this.lblJianQu.Location = new System.Drawing.Point(16, 4);
            this.lblJianQu.Name = "lblJianQu";
            this.lblJianQu.Size = new System.Drawing.Size(30, 23);
            this.lblJianQu.TabIndex = 9;
            this.lblJianQu.Text = "监区";
            // 
            // xlGroupBox58
            // 
            this.xlGroupBox58.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox58.Controls.Add(this.picJQSign);
            this.xlGroupBox58.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox58.Location = new System.Drawing.Point(510, 330);
            this.xlGroupBox58.Name = "xlGroupBox58";
            this.xlGroupBox58.Size = new System.Drawing.Size(118, 30);
            this.xlGroupBox58.TabIndex = 34;
            // 
            // picJQSign
            // 
            this.picJQSign.BackColor = System.Drawing.SystemColors.ControlText;
            this.picJQSign.Location = new System.Drawing.Point(4, 3);
            this.picJQSign.Name = "picJQSign";
            this.picJQSign.Size = new System.Drawing.Size(110, 24);
            this.picJQSign.TabIndex = 0;
            this.picJQSign.TabStop = false;
            // 
            // xlGroupBox59
            // 
            this.xlGroupBox59.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox59.Controls.Add(this.lblJQShengQingRenSign);
            this.xlGroupBox59.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox59.Location = new System.Drawing.Point(439, 330);
            this.xlGroupBox59.Name = "xlGroupBox59";
            this.xlGroupBox59.Size = new System.Drawing.Size(72, 30);
            this.xlGroupBox59.TabIndex = 33;
            // 
            // lblJQShengQingRenSign
            // 
            this.lblJQShengQingRenSign.Location = new System.Drawing.Point(5, 4);
            this.lblJQShengQingRenSign.Name = "lblJQShengQingRenSign";
            this.lblJQShengQingRenSign.Size = new System.Drawing.Size(66, 23);
            this.lblJQShengQingRenSign.TabIndex = 9;
            this.lblJQShengQingRenSign.Text = "申请人签名";
            // 
            // xlGroupBox60
            // 
            this.xlGroupBox60.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox60.Controls.Add(this.txtJQShenQingRen);
            this.xlGroupBox60.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox60.Location = new System.Drawing.Point(306, 330);
            this.xlGroupBox60.Name = "xlGroupBox60";
            this.xlGroupBox60.Size = new System.Drawing.Size(134, 30);
            this.xlGroupBox60.TabIndex = 32;
            // 
            // txtJQShenQingRen
            // 
            this.txtJQShenQingRen.Border.Class = "TextBoxBorder";
            this.txtJQShenQingRen.Location = new System.Drawing.Point(4, 5);
            this.txtJQShenQingRen.Name = "txtJQShenQingRen";
            this.txtJQShenQingRen.ReadOnly = true;
            this.txtJQShenQingRen.Size = new System.Drawing.Size(126, 21);
            this.txtJQShenQingRen.TabIndex = 11;
            this.txtJQShenQingRen.Text = "某某";
            // 
            // xlGroupBox61
            // 
            this.xlGroupBox61.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox61.Controls.Add(this.lblJQShenQingRen);
            this.xlGroupBox61.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox61.Location = new System.Drawing.Point(231, 330);
            this.xlGroupBox61.Name = "xlGroupBox61";
            this.xlGroupBox61.Size = new System.Drawing.Size(76, 30);
            this.xlGroupBox61.TabIndex = 31;
            // 
            // lblJQShenQingRen
            // 
            this.lblJQShenQingRen.Location = new System.Drawing.Point(7, 4);
            this.lblJQShenQingRen.Name = "lblJQShenQingRen";
            this.lblJQShenQingRen.Size = new System.Drawing.Size(66, 23);
            this.lblJQShenQingRen.TabIndex = 9;
            this.lblJQShenQingRen.Text = "申请人姓名";
            // 
            // xlGroupBox62
            // 
            this.xlGroupBox62.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox62.Controls.Add(this.txtJQYiJian);
            this.xlGroupBox62.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox62.Location = new System.Drawing.Point(89, 270);
            this.xlGroupBox62.Name = "xlGroupBox62";
            this.xlGroupBox62.Size = new System.Drawing.Size(539, 62);
            this.xlGroupBox62.TabIndex = 30;
            // 
            // txtJQYiJian
            // 
            this.txtJQYiJian.Border.Class = "TextBoxBorder";
            this.txtJQYiJian.Location = new System.Drawing.Point(2, 5);
            this.txtJQYiJian.Multiline = true;
            this.txtJQYiJian.Name = "txtJQYiJian";
            this.txtJQYiJian.ReadOnly = true;
            this.txtJQYiJian.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJQYiJian.Size = new System.Drawing.Size(532, 50);
            this.txtJQYiJian.TabIndex = 11;
            this.txtJQYiJian.Text = "同意\r\n\r\n";
            // 
            // xlGroupBox63
            // 
            this.xlGroupBox63.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox63.Controls.Add(this.lblJQYiJian);
            this.xlGroupBox63.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox63.Location = new System.Drawing.Point(12, 271);
            this.xlGroupBox63.Name = "xlGroupBox63";
            this.xlGroupBox63.Size = new System.Drawing.Size(78, 61);
            this.xlGroupBox63.TabIndex = 29;
            // 
            // lblJQYiJian
            // 
            this.lblJQYiJian.Location = new System.Drawing.Point(11, 11);
            this.lblJQYiJian.Name = "lblJQYiJian";
            this.lblJQYiJian.Size = new System.Drawing.Size(56, 36);
            this.lblJQYiJian.TabIndex = 9;
            this.lblJQYiJian.Text = "监区意见";
            // 
            // xlGroupBox64
            // 
            this.xlGroupBox64.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox64.Controls.Add(this.txtRestDays);
            this.xlGroupBox64.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox64.Location = new System.Drawing.Point(515, 123);
            this.xlGroupBox64.Name = "xlGroupBox64";
            this.xlGroupBox64.Size = new System.Drawing.Size(113, 30);
            this.xlGroupBox64.TabIndex = 28;
            // 
            // txtRestDays
            // 
            this.txtRestDays.Border.Class = "TextBoxBorder";
            this.txtRestDays.Location = new System.Drawing.Point(3, 5);
            this.txtRestDays.Name = "txtRestDays";
            this.txtRestDays.ReadOnly = true;
            this.txtRestDays.Size = new System.Drawing.Size(107, 21);
            this.txtRestDays.TabIndex = 12;
            this.txtRestDays.Text = "0";
            // 
            // xlGroupBox65
            // 
            this.xlGroupBox65.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox65.Controls.Add(this.lblRestDays);
            this.xlGroupBox65.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox65.Location = new System.Drawing.Point(456, 123);
            this.xlGroupBox65.Name = "xlGroupBox65";
            this.xlGroupBox65.Size = new System.Drawing.Size(60, 30);
            this.xlGroupBox65.TabIndex = 27;
            // 
            // lblRestDays
            // 
            this.lblRestDays.Location = new System.Drawing.Point(4, 3);
            this.lblRestDays.Name = "lblRestDays";
            this.lblRestDays.Size = new System.Drawing.Size(54, 23);
            this.lblRestDays.TabIndex = 9;
            this.lblRestDays.Text = "剩余天数";
            // 
            // xlGroupBox72
            // 
            this.xlGroupBox72.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox72.Controls.Add(this.txtJinBiEnd);
            this.xlGroupBox72.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox72.Location = new System.Drawing.Point(326, 123);
            this.xlGroupBox72.Name = "xlGroupBox72";
            this.xlGroupBox72.Size = new System.Drawing.Size(131, 30);
            this.xlGroupBox72.TabIndex = 26;
            // 
            // txtJinBiEnd
            // 
            this.txtJinBiEnd.Border.Class = "TextBoxBorder";
            this.txtJinBiEnd.Location = new System.Drawing.Point(3, 5);
            this.txtJinBiEnd.Name = "txtJinBiEnd";
            this.txtJinBiEnd.ReadOnly = true;
            this.txtJinBiEnd.Size = new System.Drawing.Size(125, 21);
            this.txtJinBiEnd.TabIndex = 0;
            this.txtJinBiEnd.Text = "2010-4-7";
            // 
            // xlGroupBox75
            // 
            this.xlGroupBox75.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox75.Controls.Add(this.lblJinBiEnd);
            this.xlGroupBox75.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox75.Location = new System.Drawing.Point(234, 123);
            this.xlGroupBox75.Name = "xlGroupBox75";
            this.xlGroupBox75.Size = new System.Drawing.Size(93, 30);
            this.xlGroupBox75.TabIndex = 25;
            // 
            // lblJinBiEnd
            // 
            this.lblJinBiEnd.Location = new System.Drawing.Point(8, 4);
            this.lblJinBiEnd.Name = "lblJinBiEnd";
            this.lblJinBiEnd.Size = new System.Drawing.Size(79, 23);
            this.lblJinBiEnd.TabIndex = 9;
            this.lblJinBiEnd.Text = "禁闭结束时间";
            // 
            // xlGroupBox76
            // 
            this.xlGroupBox76.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox76.Controls.Add(this.txtJinBiStart);
            this.xlGroupBox76.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox76.Location = new System.Drawing.Point(104, 123);
            this.xlGroupBox76.Name = "xlGroupBox76";
            this.xlGroupBox76.Size = new System.Drawing.Size(131, 30);
            this.xlGroupBox76.TabIndex = 24;
            // 
            // txtJinBiStart
            // 
            this.txtJinBiStart.Location = new System.Drawing.Point(3, 5);
            this.txtJinBiStart.Name = "txtJinBiStart";
            this.txtJinBiStart.ReadOnly = true;
            this.txtJinBiStart.Size = new System.Drawing.Size(125, 21);
            this.txtJinBiStart.TabIndex = 11;
            this.txtJinBiStart.Text = "2010-4-1";
            // 
            // xlGroupBox77
            // 
            this.xlGroupBox77.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox77.Controls.Add(this.lblJingBiStart);
            this.xlGroupBox77.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox77.Location = new System.Drawing.Point(12, 123);
            this.xlGroupBox77.Name = "xlGroupBox77";
            this.xlGroupBox77.Size = new System.Drawing.Size(93, 30);
            this.xlGroupBox77.TabIndex = 23;
            // 
            // lblJingBiStart
            // 
            this.lblJingBiStart.Location = new System.Drawing.Point(9, 4);
            this.lblJingBiStart.Name = "lblJingBiStart";
            this.lblJingBiStart.Size = new System.Drawing.Size(80, 23);
            this.lblJingBiStart.TabIndex = 9;
            this.lblJingBiStart.Text = "禁闭开始时间";
            // 
            // xlGroupBox78
            // 
            this.xlGroupBox78.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox78.Controls.Add(this.txtRestXingQi);
            this.xlGroupBox78.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox78.Location = new System.Drawing.Point(515, 94);
            this.xlGroupBox78.Name = "xlGroupBox78";
            this.xlGroupBox78.Size = new System.Drawing.Size(113, 30);
            this.xlGroupBox78.TabIndex = 22;
            // 
            // txtRestXingQi
            // 
            this.txtRestXingQi.Border.Class = "TextBoxBorder";
            this.txtRestXingQi.Location = new System.Drawing.Point(3, 5);
            this.txtRestXingQi.Name = "txtRestXingQi";
            this.txtRestXingQi.ReadOnly = true;
            this.txtRestXingQi.Size = new System.Drawing.Size(107, 21);
            this.txtRestXingQi.TabIndex = 11;
            this.txtRestXingQi.Text = "5年9个月";
            // 
            // xlGroupBox79
            // 
            this.xlGroupBox79.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox79.Controls.Add(this.lblRestXingQi);
            this.xlGroupBox79.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox79.Location = new System.Drawing.Point(456, 94);
            this.xlGroupBox79.Name = "xlGroupBox79";
            this.xlGroupBox79.Size = new System.Drawing.Size(60, 30);
            this.xlGroupBox79.TabIndex = 21;
            // 
            // lblRestXingQi
            // 
            this.lblRestXingQi.Location = new System.Drawing.Point(4, 3);
            this.lblRestXingQi.Name = "lblRestXingQi";
            this.lblRestXingQi.Size = new System.Drawing.Size(54, 23);
            this.lblRestXingQi.TabIndex = 9;
            this.lblRestXingQi.Text = "剩余刑期";
            // 
            // xlGroupBox80
            // 
            this.xlGroupBox80.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox80.Controls.Add(this.txtXingQiEnd);
            this.xlGroupBox80.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox80.Location = new System.Drawing.Point(326, 94);
            this.xlGroupBox80.Name = "xlGroupBox80";
            this.xlGroupBox80.Size = new System.Drawing.Size(131, 30);
            this.xlGroupBox80.TabIndex = 20;
            // 
            // txtXingQiEnd
            // 
            this.txtXingQiEnd.Border.Class = "TextBoxBorder";
            this.txtXingQiEnd.Location = new System.Drawing.Point(3, 5);
            this.txtXingQiEnd.Name = "txtXingQiEnd";
            this.txtXingQiEnd.ReadOnly = true;
            this.txtXingQiEnd.Size = new System.Drawing.Size(125, 21);
            this.txtXingQiEnd.TabIndex = 11;
            this.txtXingQiEnd.Text = "2015-7-9";
            // 
            // xlGroupBox81
            // 
            this.xlGroupBox81.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox81.Controls.Add(this.lblXingQiEnd);
            this.xlGroupBox81.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox81.Location = new System.Drawing.Point(234, 94);
            this.xlGroupBox81.Name = "xlGroupBox81";
            this.xlGroupBox81.Size = new System.Drawing.Size(93, 30);
            this.xlGroupBox81.TabIndex = 19;
            // 
            // lblXingQiEnd
            // 
            this.lblXingQiEnd.Location = new System.Drawing.Point(9, 4);
            this.lblXingQiEnd.Name = "lblXingQiEnd";
            this.lblXingQiEnd.Size = new System.Drawing.Size(79, 23);
            this.lblXingQiEnd.TabIndex = 9;
            this.lblXingQiEnd.Text = "刑期结束时间";
            // 
            // xlGroupBox82
            // 
            this.xlGroupBox82.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox82.Controls.Add(this.txtXingZhong);
            this.xlGroupBox82.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox82.Location = new System.Drawing.Point(396, 65);
            this.xlGroupBox82.Name = "xlGroupBox82";
            this.xlGroupBox82.Size = new System.Drawing.Size(232, 30);
            this.xlGroupBox82.TabIndex = 18;
            // 
            // txtXingZhong
            // 
            this.txtXingZhong.Border.Class = "TextBoxBorder";
            this.txtXingZhong.Location = new System.Drawing.Point(2, 5);
            this.txtXingZhong.Name = "txtXingZhong";
            this.txtXingZhong.ReadOnly = true;
            this.txtXingZhong.Size = new System.Drawing.Size(227, 21);
            this.txtXingZhong.TabIndex = 11;
            this.txtXingZhong.Text = "暴力";
            // 
            // xlGroupBox83
            // 
            this.xlGroupBox83.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox83.Controls.Add(this.txtXingQiStart);
            this.xlGroupBox83.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox83.Location = new System.Drawing.Point(104, 94);
            this.xlGroupBox83.Name = "xlGroupBox83";
            this.xlGroupBox83.Size = new System.Drawing.Size(131, 30);
            this.xlGroupBox83.TabIndex = 17;
            // 
            // txtXingQiStart
            // 
            this.txtXingQiStart.Border.Class = "TextBoxBorder";
            this.txtXingQiStart.Location = new System.Drawing.Point(3, 5);
            this.txtXingQiStart.Name = "txtXingQiStart";
            this.txtXingQiStart.ReadOnly = true;
            this.txtXingQiStart.Size = new System.Drawing.Size(125, 21);
            this.txtXingQiStart.TabIndex = 10;
            this.txtXingQiStart.Text = "2005-7-8";
            // 
            // xlGroupBox84
            // 
            this.xlGroupBox84.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox84.Controls.Add(this.lblXingQiStart);
            this.xlGroupBox84.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox84.Location = new System.Drawing.Point(12, 94);
            this.xlGroupBox84.Name = "xlGroupBox84";
            this.xlGroupBox84.Size = new System.Drawing.Size(93, 30);
            this.xlGroupBox84.TabIndex = 16;
            // 
            // lblXingQiStart
            // 
            this.lblXingQiStart.Location = new System.Drawing.Point(9, 4);
            this.lblXingQiStart.Name = "lblXingQiStart";
            this.lblXingQiStart.Size = new System.Drawing.Size(79, 23);
            this.lblXingQiStart.TabIndex = 9;
            this.lblXingQiStart.Text = "刑期开始时间";
            // 
            // xlGroupBox85
            // 
            this.xlGroupBox85.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox85.Controls.Add(this.lblXingZhong);
            this.xlGroupBox85.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox85.Location = new System.Drawing.Point(321, 65);
            this.xlGroupBox85.Name = "xlGroupBox85";
            this.xlGroupBox85.Size = new System.Drawing.Size(76, 30);
            this.xlGroupBox85.TabIndex = 15;
            // 
            // lblXingZhong
            // 
            this.lblXingZhong.Location = new System.Drawing.Point(21, 4);
            this.lblXingZhong.Name = "lblXingZhong";
            this.lblXingZhong.Size = new System.Drawing.Size(29, 23);
            this.lblXingZhong.TabIndex = 9;
            this.lblXingZhong.Text = "刑种";
            // 
            // xlGroupBox86
            // 
            this.xlGroupBox86.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox86.Controls.Add(this.txtZuiMing);
            this.xlGroupBox86.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox86.Location = new System.Drawing.Point(74, 65);
            this.xlGroupBox86.Name = "xlGroupBox86";
            this.xlGroupBox86.Size = new System.Drawing.Size(248, 30);
            this.xlGroupBox86.TabIndex = 14;
            // 
            // txtZuiMing
            // 
            this.txtZuiMing.Border.Class = "TextBoxBorder";
            this.txtZuiMing.Location = new System.Drawing.Point(2, 5);
            this.txtZuiMing.Name = "txtZuiMing";
            this.txtZuiMing.ReadOnly = true;
            this.txtZuiMing.Size = new System.Drawing.Size(244, 21);
            this.txtZuiMing.TabIndex = 10;
            this.txtZuiMing.Text = "抢劫罪";
            // 
            // xlGroupBox87
            // 
            this.xlGroupBox87.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox87.Controls.Add(this.lblZuiMing);
            this.xlGroupBox87.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox87.Location = new System.Drawing.Point(12, 65);
            this.xlGroupBox87.Name = "xlGroupBox87";
            this.xlGroupBox87.Size = new System.Drawing.Size(63, 30);
            this.xlGroupBox87.TabIndex = 13;
            // 
            // lblZuiMing
            // 
            this.lblZuiMing.Location = new System.Drawing.Point(16, 4);
            this.lblZuiMing.Name = "lblZuiMing";
            this.lblZuiMing.Size = new System.Drawing.Size(30, 23);
            this.lblZuiMing.TabIndex = 9;
            this.lblZuiMing.Text = "罪名";
            // 
            // xlGroupBox88
            // 
            this.xlGroupBox88.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox88.Controls.Add(this.txtYiJu);
            this.xlGroupBox88.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox88.Location = new System.Drawing.Point(89, 209);
            this.xlGroupBox88.Name = "xlGroupBox88";
            this.xlGroupBox88.Size = new System.Drawing.Size(539, 62);
            this.xlGroupBox88.TabIndex = 12;
            // 
            // txtYiJu
            // 
            this.txtYiJu.Border.Class = "TextBoxBorder";
            this.txtYiJu.Location = new System.Drawing.Point(5, 5);
            this.txtYiJu.Multiline = true;
            this.txtYiJu.Name = "txtYiJu";
            this.txtYiJu.ReadOnly = true;
            this.txtYiJu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtYiJu.Size = new System.Drawing.Size(532, 50);
            this.txtYiJu.TabIndex = 10;
            this.txtYiJu.Text = "该犯在食堂打某某某，情节严重，且不听劝阻。\r\n";
            // 
            // xlGroupBox89
            // 
            this.xlGroupBox89.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox89.Controls.Add(this.lblYiJu);
            this.xlGroupBox89.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox89.Location = new System.Drawing.Point(12, 210);
            this.xlGroupBox89.Name = "xlGroupBox89";
            this.xlGroupBox89.Size = new System.Drawing.Size(78, 61);
            this.xlGroupBox89.TabIndex = 11;
            // 
            // lblYiJu
            // 
            this.lblYiJu.Location = new System.Drawing.Point(11, 14);
            this.lblYiJu.Name = "lblYiJu";
            this.lblYiJu.Size = new System.Drawing.Size(56, 36);
            this.lblYiJu.TabIndex = 9;
            this.lblYiJu.Text = "申请依据";
            // 
            // xlGroupBox90
            // 
            this.xlGroupBox90.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox90.Controls.Add(this.txtCrmBirthDate);
            this.xlGroupBox90.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox90.Location = new System.Drawing.Point(452, 8);
            this.xlGroupBox90.Name = "xlGroupBox90";
            this.xlGroupBox90.Size = new System.Drawing.Size(176, 30);
            this.xlGroupBox90.TabIndex = 10;
            // 
            // txtCrmBirthDate
            // 
            this.txtCrmBirthDate.Border.Class = "TextBoxBorder";
            this.txtCrmBirthDate.Location = new System.Drawing.Point(3, 5);
            this.txtCrmBirthDate.Name = "txtCrmBirthDate";
            this.txtCrmBirthDate.ReadOnly = true;
            this.txtCrmBirthDate.Size = new System.Drawing.Size(170, 21);
            this.txtCrmBirthDate.TabIndex = 10;
            this.txtCrmBirthDate.Text = "1965年12月11日";
            // 
            // xlGroupBox91
            // 
            this.xlGroupBox91.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox91.Controls.Add(this.labelXBirth);
            this.xlGroupBox91.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox91.Location = new System.Drawing.Point(396, 8);
            this.xlGroupBox91.Name = "xlGroupBox91";
            this.xlGroupBox91.Size = new System.Drawing.Size(57, 30);
            this.xlGroupBox91.TabIndex = 6;
            // 
            // labelXBirth
            // 
            this.labelXBirth.Location = new System.Drawing.Point(1, 4);
            this.labelXBirth.Name = "labelXBirth";
            this.labelXBirth.Size = new System.Drawing.Size(55, 23);
            this.labelXBirth.TabIndex = 9;
            this.labelXBirth.Text = "出生日期";
            // 
            // xlGroupBox92
            // 
            this.xlGroupBox92.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox92.Controls.Add(this.txtCrmNumber);
            this.xlGroupBox92.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox92.Location = new System.Drawing.Point(264, 8);
            this.xlGroupBox92.Name = "xlGroupBox92";
            this.xlGroupBox92.Size = new System.Drawing.Size(133, 30);
            this.xlGroupBox92.TabIndex = 5;
            // 
            // xlGroupBox93
            // 
            this.xlGroupBox93.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox93.Controls.Add(this.labelXNumber);
            this.xlGroupBox93.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox93.Location = new System.Drawing.Point(206, 8);
            this.xlGroupBox93.Name = "xlGroupBox93";
            this.xlGroupBox93.Size = new System.Drawing.Size(59, 30);
            this.xlGroupBox93.TabIndex = 4;
            // 
            // labelXNumber
            // 
            this.labelXNumber.Location = new System.Drawing.Point(3, 4);
            this.labelXNumber.Name = "labelXNumber";
            this.labelXNumber.Size = new System.Drawing.Size(55, 23);
            this.labelXNumber.TabIndex = 0;
            this.labelXNumber.Text = "罪犯编号";
            // 
            // xlGroupBox94
            // 
            this.xlGroupBox94.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox94.Controls.Add(this.txtCrmName);
            this.xlGroupBox94.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox94.Location = new System.Drawing.Point(74, 8);
            this.xlGroupBox94.Name = "xlGroupBox94";
            this.xlGroupBox94.Size = new System.Drawing.Size(133, 30);
            this.xlGroupBox94.TabIndex = 3;
            // 
            // xlGroupBox95
            // 
            this.xlGroupBox95.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox95.Controls.Add(this.labelXName);
            this.xlGroupBox95.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox95.Location = new System.Drawing.Point(12, 8);
            this.xlGroupBox95.Name = "xlGroupBox95";
            this.xlGroupBox95.Size = new System.Drawing.Size(63, 30);
            this.xlGroupBox95.TabIndex = 2;
            // 
            // labelXName
            // 
            this.labelXName.Location = new System.Drawing.Point(9, 5);
            this.labelXName.Name = "labelXName";
            this.labelXName.Size = new System.Drawing.Size(54, 23);
            this.labelXName.TabIndex = 6;
            this.labelXName.Text = "罪犯姓名";
            // 
            // tbYuanShiJinBiShenQDan
            // 
            this.tbYuanShiJinBiShenQDan.AttachedControl = this.tcpYuanShiJinBiShenQDan;
            this.tbYuanShiJinBiShenQDan.Name = "tbYuanShiJinBiShenQDan";
            this.tbYuanShiJinBiShenQDan.Text = "原始禁闭审批单";
            // 
            // tcpJinBiTaiZhang
            // 
            this.tcpJinBiTaiZhang.Controls.Add(this.xlGroupBox4);
            this.tcpJinBiTaiZhang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpJinBiTaiZhang.Location = new System.Drawing.Point(0, 26);
            this.tcpJinBiTaiZhang.Name = "tcpJinBiTaiZhang";
            this.tcpJinBiTaiZhang.Padding = new System.Windows.Forms.Padding(1);
            this.tcpJinBiTaiZhang.Size = new System.Drawing.Size(780, 719);
            this.tcpJinBiTaiZhang.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tcpJinBiTaiZhang.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tcpJinBiTaiZhang.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpJinBiTaiZhang.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tcpJinBiTaiZhang.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tcpJinBiTaiZhang.Style.GradientAngle = 90;
            this.tcpJinBiTaiZhang.TabIndex = 3;
            this.tcpJinBiTaiZhang.TabItem = this.tbJinBiTaiZhang;
            // 
            // xlGroupBox4
            // 
            this.xlGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.xlGroupBox4.Controls.Add(this.groupPanel4);
            this.xlGroupBox4.Controls.Add(this.groupPanel5);
            this.xlGroupBox4.Controls.Add(this.groupPanel3);
            this.xlGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xlGroupBox4.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox4.Location = new System.Drawing.Point(1, 1);
            this.xlGroupBox4.Name = "xlGroupBox4";
            this.xlGroupBox4.Size = new System.Drawing.Size(778, 717);
            this.xlGroupBox4.TabIndex = 12;
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.xlGroupBox1);
            this.groupPanel4.Controls.Add(this.xlGroupBox74);
            this.groupPanel4.Controls.Add(this.xlGroupBox73);
            this.groupPanel4.Controls.Add(this.xlGroupBox2);
            this.groupPanel4.Controls.Add(this.xlGroupBox68);
            this.groupPanel4.Controls.Add(this.xlGroupBox70);
            this.groupPanel4.Controls.Add(this.xlGroupBox69);
            this.groupPanel4.Controls.Add(this.xlGroupBox71);
            this.groupPanel4.Controls.Add(this.xlGroupBox66);
            this.groupPanel4.Controls.Add(this.xlGroupBox67);
            this.groupPanel4.Controls.Add(this.xlGroupBox57);
            this.groupPanel4.Controls.Add(this.xlGroupBox44);
            this.groupPanel4.Controls.Add(this.xlGroupBox45);
            this.groupPanel4.Controls.Add(this.xlGroupBox46);
            this.groupPanel4.Controls.Add(this.xlGroupBox47);
            this.groupPanel4.Location = new System.Drawing.Point(2, 250);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(449, 461);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.TabIndex = 11;
            this.groupPanel4.Text = "台帐详细";
            // 
            // xlGroupBox1
            // 
            this.xlGroupBox1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox1.Controls.Add(this.txtTBiaoXianZJ);
            this.xlGroupBox1.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox1.Location = new System.Drawing.Point(69, 178);
            this.xlGroupBox1.Name = "xlGroupBox1";
            this.xlGroupBox1.Size = new System.Drawing.Size(157, 30);
            this.xlGroupBox1.TabIndex = 104;
            // 
            // txtTBiaoXianZJ
            // 
            this.txtTBiaoXianZJ.Border.Class = "TextBoxBorder";
            this.txtTBiaoXianZJ.Location = new System.Drawing.Point(3, 5);
            this.txtTBiaoXianZJ.Name = "txtTBiaoXianZJ";
            this.txtTBiaoXianZJ.ReadOnly = true;
            this.txtTBiaoXianZJ.Size = new System.Drawing.Size(151, 21);
            this.txtTBiaoXianZJ.TabIndex = 11;
            // 
            // xlGroupBox74
            // 
            this.xlGroupBox74.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox74.Controls.Add(this.txtRecordTime);
            this.xlGroupBox74.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox74.Location = new System.Drawing.Point(296, 178);
            this.xlGroupBox74.Name = "xlGroupBox74";
            this.xlGroupBox74.Size = new System.Drawing.Size(138, 30);
            this.xlGroupBox74.TabIndex = 102;
            // 
            // txtRecordTime
            // 
            this.txtRecordTime.Border.Class = "TextBoxBorder";
            this.txtRecordTime.Location = new System.Drawing.Point(2, 5);
            this.txtRecordTime.Name = "txtRecordTime";
            this.txtRecordTime.ReadOnly = true;
            this.txtRecordTime.Size = new System.Drawing.Size(134, 21);
            this.txtRecordTime.TabIndex = 11;
            // 
            // xlGroupBox73
            // 
            this.xlGroupBox73.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox73.Controls.Add(this.labelX16);
            this.xlGroupBox73.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox73.Location = new System.Drawing.Point(225, 178);
            this.xlGroupBox73.Name = "xlGroupBox73";
            this.xlGroupBox73.Size = new System.Drawing.Size(72, 30);
            this.xlGroupBox73.TabIndex = 101;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(4, 4);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(60, 23);
            this.labelX16.TabIndex = 10;
            this.labelX16.Text = "记录时间";
            // 
            // xlGroupBox2
            // 
            this.xlGroupBox2.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox2.Controls.Add(this.labelX17);
            this.xlGroupBox2.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox2.Location = new System.Drawing.Point(10, 178);
            this.xlGroupBox2.Name = "xlGroupBox2";
            this.xlGroupBox2.Size = new System.Drawing.Size(60, 30);
            this.xlGroupBox2.TabIndex = 103;
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(2, 4);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(55, 23);
            this.labelX17.TabIndex = 10;
            this.labelX17.Text = "表现总结";
            // 
            // xlGroupBox68
            // 
            this.xlGroupBox68.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox68.Controls.Add(this.txtPoliceName);
            this.xlGroupBox68.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox68.Location = new System.Drawing.Point(296, 207);
            this.xlGroupBox68.Name = "xlGroupBox68";
            this.xlGroupBox68.Size = new System.Drawing.Size(138, 30);
            this.xlGroupBox68.TabIndex = 99;
            // 
            // txtPoliceName
            // 
            this.txtPoliceName.Border.Class = "TextBoxBorder";
            this.txtPoliceName.Location = new System.Drawing.Point(2, 5);
            this.txtPoliceName.Name = "txtPoliceName";
            this.txtPoliceName.ReadOnly = true;
            this.txtPoliceName.Size = new System.Drawing.Size(133, 21);
            this.txtPoliceName.TabIndex = 10;
            // 
            // xlGroupBox70
            // 
            this.xlGroupBox70.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox70.Controls.Add(this.txtPoliceNumber);
            this.xlGroupBox70.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox70.Location = new System.Drawing.Point(69, 207);
            this.xlGroupBox70.Name = "xlGroupBox70";
            this.xlGroupBox70.Size = new System.Drawing.Size(157, 30);
            this.xlGroupBox70.TabIndex = 97;
            // 
            // txtPoliceNumber
            // 
            this.txtPoliceNumber.Border.Class = "TextBoxBorder";
            this.txtPoliceNumber.Location = new System.Drawing.Point(3, 5);
            this.txtPoliceNumber.Name = "txtPoliceNumber";
            this.txtPoliceNumber.ReadOnly = true;
            this.txtPoliceNumber.Size = new System.Drawing.Size(151, 21);
            this.txtPoliceNumber.TabIndex = 10;
            // 
            // xlGroupBox69
            // 
            this.xlGroupBox69.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox69.Controls.Add(this.labelX14);
            this.xlGroupBox69.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox69.Location = new System.Drawing.Point(225, 207);
            this.xlGroupBox69.Name = "xlGroupBox69";
            this.xlGroupBox69.Size = new System.Drawing.Size(72, 30);
            this.xlGroupBox69.TabIndex = 98;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(9, 4);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 23);
            this.labelX14.TabIndex = 9;
            this.labelX14.Text = "民警姓名";
            // 
            // xlGroupBox71
            // 
            this.xlGroupBox71.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox71.Controls.Add(this.labelX15);
            this.xlGroupBox71.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox71.Location = new System.Drawing.Point(10, 207);
            this.xlGroupBox71.Name = "xlGroupBox71";
            this.xlGroupBox71.Size = new System.Drawing.Size(60, 30);
            this.xlGroupBox71.TabIndex = 96;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(1, 4);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(54, 23);
            this.labelX15.TabIndex = 9;
            this.labelX15.Text = "民警警号";
            // 
            // xlGroupBox66
            // 
            this.xlGroupBox66.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox66.Controls.Add(this.txtTJiLu);
            this.xlGroupBox66.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox66.Location = new System.Drawing.Point(69, 43);
            this.xlGroupBox66.Name = "xlGroupBox66";
            this.xlGroupBox66.Size = new System.Drawing.Size(365, 136);
            this.xlGroupBox66.TabIndex = 95;
            // 
            // txtTJiLu
            // 
            this.txtTJiLu.Border.Class = "TextBoxBorder";
            this.txtTJiLu.Location = new System.Drawing.Point(3, 6);
            this.txtTJiLu.Multiline = true;
            this.txtTJiLu.Name = "txtTJiLu";
            this.txtTJiLu.ReadOnly = true;
            this.txtTJiLu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTJiLu.Size = new System.Drawing.Size(360, 123);
            this.txtTJiLu.TabIndex = 12;
            // 
            // xlGroupBox67
            // 
            this.xlGroupBox67.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox67.Controls.Add(this.labelX13);
            this.xlGroupBox67.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox67.Location = new System.Drawing.Point(10, 43);
            this.xlGroupBox67.Name = "xlGroupBox67";
            this.xlGroupBox67.Size = new System.Drawing.Size(60, 136);
            this.xlGroupBox67.TabIndex = 94;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(3, 61);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(54, 23);
            this.labelX13.TabIndex = 9;
            this.labelX13.Text = "表现记录";
            // 
            // xlGroupBox57
            // 
            this.xlGroupBox57.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox57.Controls.Add(this.labelX8);
            this.xlGroupBox57.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox57.Location = new System.Drawing.Point(373, 14);
            this.xlGroupBox57.Name = "xlGroupBox57";
            this.xlGroupBox57.Size = new System.Drawing.Size(61, 30);
            this.xlGroupBox57.TabIndex = 85;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(6, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(51, 23);
            this.labelX8.TabIndex = 9;
            this.labelX8.Text = "103室";
            // 
            // xlGroupBox44
            // 
            this.xlGroupBox44.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox44.Controls.Add(this.txtTCrmNumber);
            this.xlGroupBox44.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox44.Location = new System.Drawing.Point(241, 14);
            this.xlGroupBox44.Name = "xlGroupBox44";
            this.xlGroupBox44.Size = new System.Drawing.Size(133, 30);
            this.xlGroupBox44.TabIndex = 55;
            // 
            // txtTCrmNumber
            // 
            this.txtTCrmNumber.Border.Class = "TextBoxBorder";
            this.txtTCrmNumber.Location = new System.Drawing.Point(3, 5);
            this.txtTCrmNumber.Name = "txtTCrmNumber";
            this.txtTCrmNumber.ReadOnly = true;
            this.txtTCrmNumber.Size = new System.Drawing.Size(128, 21);
            this.txtTCrmNumber.TabIndex = 0;
            this.txtTCrmNumber.Text = "801189156";
            // 
            // xlGroupBox45
            // 
            this.xlGroupBox45.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox45.Controls.Add(this.labelX2);
            this.xlGroupBox45.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox45.Location = new System.Drawing.Point(183, 14);
            this.xlGroupBox45.Name = "xlGroupBox45";
            this.xlGroupBox45.Size = new System.Drawing.Size(59, 30);
            this.xlGroupBox45.TabIndex = 54;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(55, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "罪犯编号";
            // 
            // xlGroupBox46
            // 
            this.xlGroupBox46.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox46.Controls.Add(this.txtTCrmName);
            this.xlGroupBox46.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox46.Location = new System.Drawing.Point(69, 14);
            this.xlGroupBox46.Name = "xlGroupBox46";
            this.xlGroupBox46.Size = new System.Drawing.Size(115, 30);
            this.xlGroupBox46.TabIndex = 53;
            // 
            // txtTCrmName
            // 
            this.txtTCrmName.Border.Class = "TextBoxBorder";
            this.txtTCrmName.Location = new System.Drawing.Point(2, 5);
            this.txtTCrmName.Name = "txtTCrmName";
            this.txtTCrmName.ReadOnly = true;
            this.txtTCrmName.Size = new System.Drawing.Size(111, 21);
            this.txtTCrmName.TabIndex = 11;
            this.txtTCrmName.Text = "张三";
            // 
            // xlGroupBox47
            // 
            this.xlGroupBox47.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.xlGroupBox47.Controls.Add(this.labelX3);
            this.xlGroupBox47.FrameColor = System.Drawing.Color.FromArgb(28, 100, 188);
            this.xlGroupBox47.Location = new System.Drawing.Point(10, 14);
            this.xlGroupBox47.Name = "xlGroupBox47";
            this.xlGroupBox47.Size = new System.Drawing.Size(60, 30);
            this.xlGroupBox47.TabIndex = 52;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(3, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(54, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "罪犯姓名";
            // 
            // groupPanel5
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.lvVideoList);
            this.groupPanel5.Controls.Add(this.slider2);
            this.groupPanel5.Controls.Add(this.buttonX5);
            this.groupPanel5.Controls.Add(this.buttonPause);
            this.groupPanel5.Controls.Add(this.buttonStop);
            this.groupPanel5.Controls.Add(this.pnlTVideo);
            this.groupPanel5.Location = new System.Drawing.Point(453, 250);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(318, 462);
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.TabIndex = 10;
            this.groupPanel5.Text = "禁闭视频";
            // 
            // lvVideoList
            // 
            this.lvVideoList.Border.Class = "ListViewBorder";
            this.lvVideoList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.lvVideoList.Location = new System.Drawing.Point(0, 322);
            this.lvVideoList.Name = "lvVideoList";
            this.lvVideoList.Size = new System.Drawing.Size(311, 112);
            this.lvVideoList.TabIndex = 10;
            this.lvVideoList.UseCompatibleStateImageBehavior = false;
            this.lvVideoList.View = System.Windows.Forms.View.Details;
            this.lvVideoList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvVideoList_MouseDoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "记录人";
            this.columnHeader5.Width = 284;
            // 
            // slider2
            // 
            this.slider2.Location = new System.Drawing.Point(153, 295);
            this.slider2.Name = "slider2";
            this.slider2.Size = new System.Drawing.Size(153, 23);
            this.slider2.TabIndex = 7;
            this.slider2.Text = "声音";
            this.slider2.Value = 0;
            this.slider2.Visible = false;
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(90, 295);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(60, 23);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX5.TabIndex = 6;
            this.buttonX5.Text = "打开声音";
            this.buttonX5.Visible = false;
            // 
            // buttonPause
            // 
            this.buttonPause.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPause.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonPause.Location = new System.Drawing.Point(51, 295);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(43, 23);
            this.buttonPause.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonPause.TabIndex = 5;
            this.buttonPause.Text = "暂停";
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonStop.Location = new System.Drawing.Point(2, 295);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(43, 23);
            this.buttonStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonStop.TabIndex = 4;
            this.buttonStop.Text = "停止";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // pnlTVideo
            // 
            this.pnlTVideo.BackColor = System.Drawing.SystemColors.ControlText;
            this.pnlTVideo.Location = new System.Drawing.Point(3, 4);
            this.pnlTVideo.Name = "pnlTVideo";
            this.pnlTVideo.Size = new System.Drawing.Size(304, 286);
            this.pnlTVideo.TabIndex = 0;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.tvJinBiRecordList);
            this.groupPanel3.Controls.Add(this.lvJinBiRecordList);
            this.groupPanel3.Location = new System.Drawing.Point(3, 3);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(771, 241);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.TabIndex = 2;
            this.groupPanel3.Text = "罪犯每日禁闭室表现";
            // 
            // tvJinBiRecordList
            // 
            this.tvJinBiRecordList.FullRowSelect = true;
            this.tvJinBiRecordList.HideSelection = false;
            this.tvJinBiRecordList.Location = new System.Drawing.Point(1, 3);
            this.tvJinBiRecordList.Name = "tvJinBiRecordList";
            treeNode7.Name = "节点4";
            treeNode7.Text = "2010.04.02";
            treeNode8.Name = "节点6";
            treeNode8.Text = "2010.04.03";
            treeNode9.Name = "节点7";
            treeNode9.Text = "2010.04.04";
            treeNode10.Name = "节点8";
            treeNode10.Text = "2010.04.05";
            this.tvJinBiRecordList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            this.tvJinBiRecordList.Size = new System.Drawing.Size(140, 212);
            this.tvJinBiRecordList.TabIndex = 1;
            this.tvJinBiRecordList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvJinBiRecordList_AfterSelect);
            // 
            // lvJinBiRecordList
            // 
            this.lvJinBiRecordList.Border.Class = "ListViewBorder";
            this.lvJinBiRecordList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvJinBiRecordList.FullRowSelect = true;
            this.lvJinBiRecordList.GridLines = true;
            this.lvJinBiRecordList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.InitializeHandoverTab();
            this.FinishInitializeComponent();

        }
    }
}
