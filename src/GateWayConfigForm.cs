/*
 * Implements a WinForms dialog for choosing a subsystem and gateway type from the shared subsystem
 * template XML, then hosting a gateway configuration page below the selectors. In new mode the
 * user picks both types and presses the create button, which clones the matching template node and
 * builds the page. In edit mode the constructor fixes both selectors and builds the page from the
 * existing gateway straight away. On OK the page validates and writes its data, and in new mode a
 * gateway is registered. Adding a page grows the form, and clearing it shrinks the form back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;

namespace DRADELIN.Integration
{
	public class GateWayConfigForm : System.Windows.Forms.Form
	{
		private DRADELIN.OwnerDrawControls.XLGroupBox panel1;
		private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonCancel;
		private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonCreateGateWay;
		private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonOk;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxGateWays;
		private System.Windows.Forms.ComboBox comboBoxSubSystems;

		/// <summary>
		/// 网关GUID
		/// </summary>
		public Guid GateWayGUID
		{
			// Returns Guid.Empty until a gateway exists, meaning until edit mode or a successful
			// OK in new mode.
			get
			{
				if(gateway!=null)
					return gateway.GateWayID;
				return Guid.Empty;
			}
		}

		/// <summary>
		/// Set by the edit constructor or after registration on OK, and its being null is what
		/// marks new mode throughout the form.
		/// </summary>
		private GateWayBaseV gateway = null;
		/// <summary>
		/// Private clone of the chosen gateway template in new mode, kept so later selector changes
		/// can be compared against it.
		/// </summary>
		private XmlNode xmlNodeGateWayTemplate = null;
		private GateWayConfig itfaceConfigPage = null;

		/// <summary>
		/// Holds the designer width once the form is built and serves as the minimum width when a
		/// page is attached or removed.
		/// </summary>
		private int originalWidth = 400;
		
		private System.ComponentModel.Container components = null;

		#region 窗体构造函数
		/// <summary>
		/// 无参构造函数(新建子系统使用)
		/// </summary>
		public GateWayConfigForm()
		{
			InternalConstruct();
			// Nothing is preselected, so the gateway list stays empty until a subsystem choice is
			// committed.
			comboBoxSubSystems.SelectedIndex = -1;
			buttonCreateGateWay.Enabled = true;
		}
		/// <summary>
		/// 带参构造函数(编辑子系统使用)
		/// </summary>
		/// <param name="itfaceModify"></param>
		public GateWayConfigForm(GateWayBaseV itfaceModify)
		{
			gateway = itfaceModify;
			InternalConstruct();
			// The gateway list must be filled before a gateway type can be selected, which is why
			// InitGateWays follows directly.
			comboBoxSubSystems.SelectedItem = gateway.Subsystem;
			InitGateWays(gateway.Subsystem);
			string gateWayName = gateway.GetType().Name;
			// Drops the type name's last character to match a template CN entry, so a type named
			// AbcV selects "Abc".
			comboBoxGateWays.SelectedItem = gateWayName.Remove(gateWayName.Length-1,1);
			comboBoxSubSystems.Enabled = false;
			comboBoxGateWays.Enabled = false;
			buttonCreateGateWay.Enabled = false;
			AddGateWayConfigPage();
		}
		#endregion

		/// <summary>
		/// 构造函数中调用
		/// </summary>
		private void InternalConstruct()
		{
			InitializeComponent();			
			// Read right after InitializeComponent, before any page has widened the form.
			originalWidth = this.Width;
			InitSubsystems();
		}

		#region 数据初始化

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The hosted page is released here as well, and the field is cleared with it.
				if(itfaceConfigPage!=null)
				{
					itfaceConfigPage.Dispose();
					itfaceConfigPage = null;
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.panel1 = new DRADELIN.OwnerDrawControls.XLGroupBox();
			this.buttonCancel = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
			this.buttonCreateGateWay = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
			this.buttonOk = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxGateWays = new System.Windows.Forms.ComboBox();
			this.comboBoxSubSystems = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.panel1.Controls.Add(this.buttonCancel);
			this.panel1.Controls.Add(this.buttonCreateGateWay);
			this.panel1.Controls.Add(this.buttonOk);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.comboBoxGateWays);
			this.panel1.Controls.Add(this.comboBoxSubSystems);
			this.panel1.Controls.Add(this.label2);
			this.panel1.FrameColor = System.Drawing.Color.FromArgb(((System.Byte)(28)), ((System.Byte)(100)), ((System.Byte)(188)));
			this.panel1.Location = new System.Drawing.Point(4, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(450, 72);
			this.panel1.TabIndex = 9;
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.buttonCancel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.buttonCancel.CanSelectEd = true;
			this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.DrawStyle = 1;
			this.buttonCancel.Location = new System.Drawing.Point(376, 43);
			this.buttonCancel.MainColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.OverColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonCancel.SelectEd = false;
			this.buttonCancel.Size = new System.Drawing.Size(65, 24);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.UseVisualStyleBackColor = false;
			// 
			// buttonCreateGateWay
			// 
			this.buttonCreateGateWay.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.buttonCreateGateWay.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.buttonCreateGateWay.CanSelectEd = true;
			this.buttonCreateGateWay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCreateGateWay.DrawStyle = 1;
			this.buttonCreateGateWay.Location = new System.Drawing.Point(186, 43);
			this.buttonCreateGateWay.MainColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.buttonCreateGateWay.Name = "buttonCreateGateWay";
			this.buttonCreateGateWay.OverColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonCreateGateWay.SelectEd = false;
			this.buttonCreateGateWay.Size = new System.Drawing.Size(65, 24);
			this.buttonCreateGateWay.TabIndex = 10;
			this.buttonCreateGateWay.Text = "新建网关";
			this.buttonCreateGateWay.UseVisualStyleBackColor = false;
			this.buttonCreateGateWay.Click += new System.EventHandler(this.buttonCreateGateWay_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.buttonOk.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.buttonOk.CanSelectEd = true;
			this.buttonOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOk.DrawStyle = 1;
			this.buttonOk.Location = new System.Drawing.Point(281, 43);
			this.buttonOk.MainColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.OverColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.buttonOk.SelectEd = false;
			this.buttonOk.Size = new System.Drawing.Size(65, 24);
			this.buttonOk.TabIndex = 9;
			this.buttonOk.Text = "确定";
			this.buttonOk.UseVisualStyleBackColor = false;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "子系统类型(&S):";
			// 
			// comboBoxGateWays
			// 
			this.comboBoxGateWays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGateWays.DropDownWidth = 120;
			this.comboBoxGateWays.Location = new System.Drawing.Point(314, 14);
			this.comboBoxGateWays.Name = "comboBoxGateWays";
			this.comboBoxGateWays.Size = new System.Drawing.Size(128, 20);
			this.comboBoxGateWays.TabIndex = 3;
			this.comboBoxGateWays.SelectionChangeCommitted += new System.EventHandler(this.comboBoxGateWays_SelectionChangeCommitted);
			// 
			// comboBoxSubSystems
			// 
			this.comboBoxSubSystems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSubSystems.DropDownWidth = 120;
			this.comboBoxSubSystems.Location = new System.Drawing.Point(102, 14);
			this.comboBoxSubSystems.Name = "comboBoxSubSystems";
			this.comboBoxSubSystems.Size = new System.Drawing.Size(127, 20);
			this.comboBoxSubSystems.TabIndex = 1;
			this.comboBoxSubSystems.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSubSystems_SelectionChangeCommitted);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.label2.Location = new System.Drawing.Point(238, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "网关类型(&D):";
			// 
			// GateWayConfigForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(244)), ((System.Byte)(247)));
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(459, 86);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GateWayConfigForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "子系统网关配置";
			this.Resize += new System.EventHandler(this.GateWayConfigForm_Resize);
			this.Load += new System.EventHandler(this.GateWayConfigForm_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// 初始化子系统列表
		/// </summary>
		private void InitSubsystems()
		{
			try
			{
				comboBoxSubSystems.Items.Clear();
				// Each child node's NM attribute becomes one entry, and a node without NM throws
				// and ends in the failure message.
				foreach(XmlNode node in PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
					comboBoxSubSystems.Items.Add(node.Attributes["NM"].Value);
			}
			catch(Exception)
			{
				MessageBox.Show("初始化子系统列表失败");
			}
		}

		/// <summary>
		/// 初始化各寄生类列表
		/// </summary>
		/// <param name="subsystemName"></param>
		private void InitGateWays(string subsystemName)
		{
			try
			{
				comboBoxGateWays.Items.Clear();
				foreach(XmlNode xmlSubsystem in PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
				{
					// Only the first subsystem whose NM matches is used, and its children's CN
					// values become the gateway choices.
					if(xmlSubsystem.Attributes["NM"].Value==subsystemName)
					{
						foreach(XmlNode subsystem in xmlSubsystem.ChildNodes)
							comboBoxGateWays.Items.Add(subsystem.Attributes["CN"].Value);
						break;
					}
				}
				// The first gateway is preselected so the create button has a value to work with.
				if(comboBoxGateWays.Items.Count>0)
					comboBoxGateWays.SelectedIndex = 0;	
			}
			catch(Exception)
			{
				MessageBox.Show("初始化网关列表失败");
			}
		}
		#endregion

		#region 各窗体事件响应函数

		/// <summary>
		/// 指定子系统类型变化时，发生相关事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxSubSystems_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Recommitting the subsystem the current template already belongs to returns early and
			// leaves the open page alone.
			if(xmlNodeGateWayTemplate != null)
			{
				if(xmlNodeGateWayTemplate.Attributes["Subsystem"].Value==comboBoxSubSystems.Text)
					return;
			}
			//清除旧的配置页面
			CleanGateWay();
			//初始化新的寄生类别表
			if(comboBoxSubSystems.SelectedIndex<0)
				return;
			InitGateWays(comboBoxSubSystems.Text);
		}

		/// <summary>
		/// 指定网关类型变化时，发生相关事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxGateWays_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if(xmlNodeGateWayTemplate != null)
			{
				if(xmlNodeGateWayTemplate.Attributes["CN"].Value==comboBoxGateWays.Text)
					return;
			}
			//清除旧的配置页面
			CleanGateWay();
		}

		/// <summary>
		/// 清除指定的网关模板
		/// </summary>
		private void CleanGateWay()
		{
			try
			{
				// A hidden create button means a page was built through it, and only then is there
				// anything to undo. In edit mode the button stays visible, so this does nothing.
				if(!buttonCreateGateWay.Visible)
				{
					xmlNodeGateWayTemplate = null;
					// No page object means no height was added, so none is removed.
					int heightGateWayConfigPage = 0;
					if(itfaceConfigPage!=null)
					{
						heightGateWayConfigPage = itfaceConfigPage.Height;
						itfaceConfigPage.Dispose();
						itfaceConfigPage = null;
					}
					buttonCreateGateWay.Visible = true;
					// Undoes AdjustFormSize: the width goes back to the recorded value and the
					// page's height is taken off.
					Width = originalWidth;
					Height -= heightGateWayConfigPage;
				}
			}
			catch(Exception ex)
			{
				ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName,ex.TargetSite.ToString(),ex.ToString(),"");
			}
		}

		/// <summary>
		/// 根据网关模板创建相关的网关配置窗口
		/// </summary>
		private void AddGateWayConfigPage()
		{
			try
			{
				if(gateway==null && xmlNodeGateWayTemplate==null)
				{
					MessageBox.Show("无法创建网关配置页面");
					return;
				}
				string sAssembly = string.Empty;
				string sClassName = string.Empty;
				object[] pageArgs = null;
				// New mode builds the page from the cloned template, while edit mode passes the
				// gateway object, whose own node supplies assembly and class names.
				if(gateway==null)//新建网关
				{
					sAssembly = xmlNodeGateWayTemplate.Attributes["LN"].Value;
					sClassName = xmlNodeGateWayTemplate.Attributes["CN"].Value;
					pageArgs = new object[]{xmlNodeGateWayTemplate};
				}
				else//编辑网关
				{
					sAssembly = gateway.XmlNodeGateWay.Attributes["LN"].Value;
					sClassName = gateway.XmlNodeGateWay.Attributes["CN"].Value;
					pageArgs = new object[]{gateway};
				}
				if(itfaceConfigPage!=null)
					itfaceConfigPage.Dispose();
				itfaceConfigPage = GateWayConfig.CreateGateWayConfigPage(sAssembly,sClassName,pageArgs); 
				if(itfaceConfigPage==null)
				{
					MessageBox.Show("无法创建网关配置页面");
					return;
				}
				// Runs after the page exists, because its width and height drive the new form
				// size.
				AdjustFormSize();
				itfaceConfigPage.Initialize();
				Controls.Add(itfaceConfigPage);
				// Centers the page horizontally, so a 604-wide form with a 600-wide page gets Left
				// = 2.
				itfaceConfigPage.Left =  ((Width-itfaceConfigPage.Width)/2);
				// The page sits 5 pixels below the selector group box.
				itfaceConfigPage.Top =  panel1.Bottom+5;
				itfaceConfigPage.Invalidate();
			}
			catch(Exception ex)
			{
				ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName,ex.TargetSite.ToString(),ex.ToString(),"");
			}
		}

		/// <summary>
		/// 调整Form窗体大小(当寄生对象配置窗体变化)
		/// </summary>
		private void AdjustFormSize()
		{
			if(itfaceConfigPage==null)
				return;
			// The form only widens, so a page 600 wide gives Width 604, and a narrower page keeps
			// originalWidth.
			if(itfaceConfigPage.Width>originalWidth)
				Width = itfaceConfigPage.Width+4;
			else
				Width = originalWidth;
			Height += itfaceConfigPage.Height;
		}

		/// <summary>
		/// 新建网关
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCreateGateWay_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sSubsystem = comboBoxSubSystems.Text;
				string sGateWay = comboBoxGateWays.Text;
				if(sSubsystem==null||sSubsystem==string.Empty||
					sGateWay==null || sGateWay==string.Empty)
				{
					MessageBox.Show("请先指定子系统和网关类型");
					return;
				}
				if(PublicMessage.XmlNodeSubSystemTemplate==null)
				{
					MessageBox.Show("没有找到子系统配置数据");
					return;
				}
				foreach(XmlNode xmlSubsystem in PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
				{
					if(xmlSubsystem.Attributes["NM"].Value==sSubsystem)
					{
						foreach(XmlNode gateway in xmlSubsystem.ChildNodes)
						{
							if(gateway.Attributes["CN"].Value==sGateWay)
							{
								// Cloning keeps the shared template untouched while the page edits
								// its node.
								xmlNodeGateWayTemplate = gateway.Clone();
								break;
							}
						}
						// Only the first matching subsystem is searched, even if its gateways do
						// not match.
						break;
					}
				}
				if(xmlNodeGateWayTemplate==null)
				{
					MessageBox.Show("没有找到网关配置数据");
					return;
				}
				AddGateWayConfigPage();
				// Hiding the button after a successful call lets CleanGateWay know later selector
				// changes must remove the page.
				buttonCreateGateWay.Visible = false;
			}
			catch(Exception ex)
			{
				ErrorsAccess.Write(ex.TargetSite.ReflectedType.FullName,ex.TargetSite.ToString(),ex.ToString(),"");
			}
		}

		/// <summary>
		/// 添加或修改子系统
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				//check
				if(itfaceConfigPage==null)
					throw new ApplicationException("尚未配置子系统网关数据");
				if(!itfaceConfigPage.CheckData())
					throw new ApplicationException("");//为了生成父窗体的异常对话
				//got gateway parameters
				itfaceConfigPage.UpdateData();
				if(gateway==null)
				{
					//create gateway guid
					Guid idNewGate = Guid.NewGuid();
					// The new GUID is stored in the node so the gateway can be looked up by it
					// after registration.
					itfaceConfigPage.XmlNodeGateWay.Attributes["GUID"].Value = idNewGate.ToString();
					//add a gateway node
					string sSubsystem = comboBoxSubSystems.Text;
					XmlNode subsystemTemplete = null;
					foreach(XmlNode itf in PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
					{
						if(itf.Attributes["NM"].Value==sSubsystem)
						{
							subsystemTemplete = itf.Clone();
							//remove child node
							int i = 0;
							// i never increases, so child 0 is removed each pass until the cloned
							// subsystem has no children.
							while(i<subsystemTemplete.ChildNodes.Count)
								subsystemTemplete.RemoveChild(subsystemTemplete.ChildNodes[i]);
							// ImportNode returns a copy owned by the clone's document, which
							// AppendChild requires.
							itfaceConfigPage.XmlNodeGateWay = subsystemTemplete.OwnerDocument.ImportNode(itfaceConfigPage.XmlNodeGateWay,true);
							subsystemTemplete.AppendChild(itfaceConfigPage.XmlNodeGateWay);							
							break;
						}
					}					
					// The gateway is fetched by the new GUID only when registration reports
					// success, so GateWayGUID reflects it.
					if(Messenger.GetAndSetGateWayManager.NewGateWay(subsystemTemplete))
						gateway = Messenger.GetGateWayCByGateWayGuid(idNewGate);
					else
						throw new ApplicationException("新建网关失败");
				}
				// OK closes a modally shown dialog, while None in the catch keeps it open for
				// correction.
				DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				if(ex.Message!=string.Empty)
					MessageBox.Show(ex.Message);
				DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// 窗体尺寸改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GateWayConfigForm_Resize(object sender, System.EventArgs e)
		{
		}

		private void GateWayConfigForm_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
