/*
 * Shows a plan editor form with plan names listed on the left, a name box and a content box on the
 * right, and add, edit, delete, save and hidden find buttons below. On Load the column header is
 * added, and in run mode 0 the XML node is read into a DataSet whose XLDB_Plans table fills the
 * list. After each refill, list item i matches table row i, and every handler relies on this when
 * it treats the selected index as a row index. Add, edit and delete change only the in-memory
 * table, and delete also queues the row's ID. Save copies the table, appends a marker row for each
 * queued ID, and passes the result as one XML element to Messenger.AddEvent. Errors in the
 * handlers are logged, not thrown.
 */
using System;
using System.Windows;
using System.Xml;
using System.Data;
using System.Threading;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DRADELIN.OwnerDrawControls;

namespace DRADELIN.Integration
{

	public class PlanManager : System.Windows.Forms.Form
	{
		
		private DRADELIN.OwnerDrawControls.XLGroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.ListView listViewFiles;
		private System.Windows.Forms.TextBox richTextBoxContent;
		private DRADELIN.OwnerDrawControls.XLGroupBox groupBox2;
		/// <summary>
		/// Source of the plans, read into dsCounterPlan only when RunMode is 0.
		/// </summary>
		private System.Xml.XmlNode nodeCounterPlan = null;
		/// <summary>
		/// Holds the XLDB_Plans table, whose columns are read both by position (0 ID, 1 name, 2
		/// content) and by name (ID, planname, content).
		/// </summary>
		private System.Data.DataSet dsCounterPlan = null;
		private int powerCounterPlan = 0;
		/// <summary>
		/// IDs of rows deleted since the last successful save.
		/// </summary>
		private System.Collections.ArrayList deletedPlanIDs = null;         
        /// <summary>
        /// Only the value 0 enables loading from the node and lets add, edit and delete change the
        /// table; -1 is the value left by the parameterless constructor.
        /// </summary>
        private int RunMode = -1;                                 
        private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonAdd = null;//定义“增加”按钮
        private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonQuery = null;//定义“查询”按钮        
        private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonRE = null;//定义“修改”按钮
        private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonDelete = null;//定义“删除”按钮
        private DRADELIN.OwnerDrawControls.OwnerDrawButton buttonUP = null;//定义“保存”按钮
        /// <summary>
        /// 设计器支持所需的变量。
        ///</summary>        
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Leaves node null, power 0 and RunMode -1, so Load reads no XML and changes no buttons;
		/// dsCounterPlan stays null, and filling the list logs an error.
		/// </summary>
		public PlanManager()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}
        /// <summary>
        /// 级别管理
        /// </summary>
        public PlanManager(XmlNode node, int power, int runMode) 
		{
			// The values are stored before InitializeComponent but are not used until the Load
			// event runs Initialization.
			nodeCounterPlan = node;
			powerCounterPlan = power;
			RunMode = runMode;
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}
		/// <summary>
		/// 级别管理
		/// </summary>
		public PlanManager(int power, int runMode) 
        {
            // node here is the property, which returns this same field, so nodeCounterPlan stays
            // null unless the node property is set before the form loads.
            nodeCounterPlan = node;
            powerCounterPlan = power;
            RunMode = runMode;
            // Windows 窗体设计器支持所必需的
            InitializeComponent();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		    if( disposing )
			{
				// InitializeComponent never assigns components, so here it is null and the call is
				// skipped.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.richTextBoxContent = new System.Windows.Forms.TextBox();
            this.groupBox1 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.groupBox2 = new DRADELIN.OwnerDrawControls.XLGroupBox();
            this.buttonUP = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.buttonDelete = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.buttonQuery = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.buttonRE = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.buttonAdd = new DRADELIN.OwnerDrawControls.OwnerDrawButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxContent
            // 
            this.richTextBoxContent.BackColor = System.Drawing.Color.White;
            this.richTextBoxContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBoxContent.Font = new System.Drawing.Font("宋体", 10F);
            this.richTextBoxContent.Location = new System.Drawing.Point(3, 75);
            this.richTextBoxContent.Multiline = true;
            this.richTextBoxContent.Name = "richTextBoxContent";
            this.richTextBoxContent.Size = new System.Drawing.Size(324, 378);
            this.richTextBoxContent.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.groupBox1.Controls.Add(this.textBoxName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.richTextBoxContent);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(203, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 456);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "预案编辑";
            // 
            // textBoxName
            // 
            this.textBoxName.BackColor = System.Drawing.Color.White;
            this.textBoxName.Location = new System.Drawing.Point(64, 27);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(260, 21);
            this.textBoxName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.label2.Location = new System.Drawing.Point(8, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "预案内容";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "预案名称";
            // 
            // listViewFiles
            // 
            this.listViewFiles.BackColor = System.Drawing.Color.White;
            this.listViewFiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.listViewFiles.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.HideSelection = false;
            this.listViewFiles.Location = new System.Drawing.Point(0, 0);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(197, 456);
            this.listViewFiles.TabIndex = 0;
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.groupBox2.Controls.Add(this.buttonUP);
            this.groupBox2.Controls.Add(this.buttonDelete);
            this.groupBox2.Controls.Add(this.buttonQuery);
            this.groupBox2.Controls.Add(this.buttonRE);
            this.groupBox2.Controls.Add(this.buttonAdd);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 456);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(533, 48);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // buttonUP
            // 
            this.buttonUP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.buttonUP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonUP.CanSelectEd = true;
            this.buttonUP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUP.DrawStyle = 1;
            this.buttonUP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonUP.Location = new System.Drawing.Point(442, 16);
            this.buttonUP.MainColor = System.Drawing.Color.Empty;
            this.buttonUP.Name = "buttonUP";
            this.buttonUP.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(136)))), ((int)(((byte)(207)))));
            this.buttonUP.SelectEd = false;
            this.buttonUP.Size = new System.Drawing.Size(52, 26);
            this.buttonUP.TabIndex = 21;
            this.buttonUP.Text = "保存";
            this.buttonUP.UseVisualStyleBackColor = false;
            this.buttonUP.Click += new System.EventHandler(this.buttonUP_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.buttonDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonDelete.CanSelectEd = true;
            this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDelete.DrawStyle = 1;
            this.buttonDelete.Location = new System.Drawing.Point(375, 16);
            this.buttonDelete.MainColor = System.Drawing.Color.Empty;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(136)))), ((int)(((byte)(207)))));
            this.buttonDelete.SelectEd = false;
            this.buttonDelete.Size = new System.Drawing.Size(52, 26);
            this.buttonDelete.TabIndex = 20;
            this.buttonDelete.Text = "删除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonQuery
            // 
            this.buttonQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.buttonQuery.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonQuery.CanSelectEd = true;
            this.buttonQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonQuery.DrawStyle = 1;
            this.buttonQuery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonQuery.Location = new System.Drawing.Point(19, 16);
            this.buttonQuery.MainColor = System.Drawing.Color.Empty;
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(136)))), ((int)(((byte)(207)))));
            this.buttonQuery.SelectEd = false;
            this.buttonQuery.Size = new System.Drawing.Size(51, 25);
            this.buttonQuery.TabIndex = 19;
            this.buttonQuery.Text = "查找";
            this.buttonQuery.UseVisualStyleBackColor = false;
            this.buttonQuery.Visible = false;
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // buttonRE
            // 
            this.buttonRE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.buttonRE.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonRE.CanSelectEd = true;
            this.buttonRE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRE.DrawStyle = 1;
            this.buttonRE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonRE.Location = new System.Drawing.Point(309, 16);
            this.buttonRE.MainColor = System.Drawing.Color.Empty;
            this.buttonRE.Name = "buttonRE";
            this.buttonRE.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(136)))), ((int)(((byte)(207)))));
            this.buttonRE.SelectEd = false;
            this.buttonRE.Size = new System.Drawing.Size(51, 25);
            this.buttonRE.TabIndex = 18;
            this.buttonRE.Text = "修改";
            this.buttonRE.UseVisualStyleBackColor = false;
            this.buttonRE.Click += new System.EventHandler(this.buttonRE_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.buttonAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonAdd.CanSelectEd = true;
            this.buttonAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdd.DrawStyle = 1;
            this.buttonAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAdd.Location = new System.Drawing.Point(242, 16);
            this.buttonAdd.MainColor = System.Drawing.Color.Empty;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(136)))), ((int)(((byte)(207)))));
            this.buttonAdd.SelectEd = false;
            this.buttonAdd.Size = new System.Drawing.Size(52, 26);
            this.buttonAdd.TabIndex = 17;
            this.buttonAdd.Text = "增加";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // PlanManager
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(533, 504);
            this.Controls.Add(this.listViewFiles);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlanManager";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预案配置";
            this.Load += new System.EventHandler(this.UserControlCounterPlan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// 级别管理
		/// </summary>
		public int power
		{
			get
			{
				// Initialization compares this with 1; no other value changes the buttons.
				return powerCounterPlan;
			}
			set
			{
				powerCounterPlan = value;
			}
		}
        /// <summary>
        /// 预案管理
        /// </summary>
        public XmlNode node
        {
            get
            {
                // Setting this after Load has no effect, because Initialization runs only from the
                // Load event.
                return nodeCounterPlan;
            }
            set
            {
                nodeCounterPlan = value;
            }
        }
		/// <summary>
		/// 运行模式
		/// </summary>
		public int runMode
		{
			get
			{
				// Handlers read the field directly, so changing this after Load alters what add,
				// edit and delete do but does not reload data.
				return RunMode;
			}
			set
			{
				RunMode = value;
			}
		}
		/// <summary>
		/// 添加项到列表头
		/// </summary>
		private bool ColumnHeaderShow()
		{
			try
			{
				// Adds the single name column; Load calls this once, before Initialization fills
				// the rows.
				ColumnHeader h0 = new ColumnHeader();
				h0.Text = "预案名";
				h0.Width = 124;
				listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{h0});
				return true;
			}
			catch(Exception e)
			{
				DRADELIN.ErrorsAccess.Write(e.TargetSite.ReflectedType.FullName, e.TargetSite.ToString(),e.ToString(),"");
				return false;
			}

		}
		/// <summary>
		/// 添加项到listview
		/// </summary>
		/// <param name="lv">listview</param>
		private bool listViewFill(System.Windows.Forms.ListView lv,DataSet ds) 
		{
			try
			{
				lv.Items.Clear();
				// A DataSet with no tables returns false and leaves the list empty; a null DataSet
				// throws inside the try, so the error is logged and false is returned.
				if(ds.Tables.Count != 0)
				{
					DataTable dt = ds.Tables["XLDB_Plans"];
					int count = dt.Rows.Count;
					for(int i=0;i<count;i++)
					{
						// Items are built in row order, so list index i is row i; column 1 gives
						// the shown name.
						ListViewItem lvt = new ListViewItem(new string[]{dt.Rows[i][1].ToString()}, -1);
						listViewFiles.Items.AddRange(new System.Windows.Forms.ListViewItem[]{lvt});
						// The row's ID from column 0 is kept as a string in the item's Tag.
						listViewFiles.Items[i].Tag = dt.Rows[i][0].ToString();
					}

					return true;
				}
				else
					return false;
			}
			catch(Exception e)
			{
				DRADELIN.ErrorsAccess.Write(e.TargetSite.ReflectedType.FullName, e.TargetSite.ToString(),e.ToString(),"");
				return false;
			}
		}
		/// <summary>
		/// 更新预案
		/// </summary>
		/// <param name="dsUp">dataset</param>
		private bool UPXmlDocument(DataSet dsUp)
		{
			try
			{
				if(dsUp.Tables.Count != 0)
				{
					XmlDocument doc = new XmlDocument();
					// GetXml returns the dataset's XML; wrapping it in an UpdateCounterplan
					// element gives one root node to pass on.
					doc.LoadXml("<UpdateCounterplan>" + dsUp.GetXml() + "</UpdateCounterplan>");
                    Messenger.AddEvent(doc.DocumentElement);
					// Blocks the calling UI thread for one second before changes are accepted.
					Thread.Sleep(1000);
					
					// Accepts changes on the form's own dataset, not on the copy passed in, so
					// added and edited rows become Unchanged there.
					dsCounterPlan.AcceptChanges();
					return true;
				}
				else
					return false;
			}
			catch(Exception e)
			{
				DRADELIN.ErrorsAccess.Write(e.TargetSite.ReflectedType.FullName, e.TargetSite.ToString(),e.ToString(),"");
				return false;
			}
		}
		/// <summary>
		/// 初始化
		/// </summary>
		private void Initialization()
		{
			try
			{
				// Only run mode 0 reloads from the node; Clear empties rows but keeps the existing
				// tables before ReadXml adds to them.
				if(RunMode ==0)
				{
					if(dsCounterPlan == null)
						dsCounterPlan = new DataSet();
					dsCounterPlan.Clear();
					XmlNodeReader reader=new XmlNodeReader(nodeCounterPlan);
						
					dsCounterPlan.ReadXml(reader);
				}
				listViewFill(listViewFiles, dsCounterPlan);
				// Power 1 with mode 0 makes delete, add and save visible; power 1 in any other
				// mode makes delete and add visible and moves four buttons. Any other power keeps
				// the designer layout, where only find is hidden.
				if(powerCounterPlan == 1 && RunMode == 0)
				{
					buttonDelete.Visible = true;
					buttonAdd.Visible = true;
					buttonUP.Visible = true;
				}
				else if(powerCounterPlan == 1)
				{
					buttonDelete.Visible = true;
					buttonAdd.Visible = true;
					buttonDelete.Location = new System.Drawing.Point(288, 16);
					buttonRE.Location = new System.Drawing.Point(128, 16);
					buttonAdd.Location = new System.Drawing.Point(48, 16);
					buttonQuery.Location = new System.Drawing.Point(208, 16);
				}	

				listViewFiles.GridLines = true;
				// deletedPlanIDs is created here only if it is absent, so entries set before Load
				// are kept.
				if(deletedPlanIDs == null)
					deletedPlanIDs = new ArrayList();
			}
			catch(Exception e)
			{
				DRADELIN.ErrorsAccess.Write(e.TargetSite.ReflectedType.FullName, e.TargetSite.ToString(),e.ToString(),"");
			}
		}
		/// <summary>
		/// 预案管理界面打开时
		/// </summary>
		private void UserControlCounterPlan_Load(object sender, System.EventArgs e)
		{
			ColumnHeaderShow();
			Initialization();
		}
		/// <summary>
		/// 新增
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				// "-1001" is the value buttonUP_Click writes into planname and content for the
				// rows it adds from deletedPlanIDs, so a user may not pick it as a name.
				if(textBoxName.Text.Trim() == "-1001")
				{
					// The marker name is rejected before any other check.
					MessageBox.Show("预案名称合法！");
					return; 
				}
				if(textBoxName.Text.Trim() != "")
				{
					// Every row's name is compared with the trimmed input, and a match stops the
					// add; finishing the loop leaves i equal to counts, so the next branch runs.
					int counts = dsCounterPlan.Tables["XLDB_Plans"].Rows.Count;
					String Strname = "";
					int i = 0;
					//添加唯一性判断
					for(i = 0;i < counts;i++)
					{
						Strname = dsCounterPlan.Tables["XLDB_Plans"].Rows[i][1].ToString();
						if(Strname == textBoxName.Text.Trim())
						{
							MessageBox.Show("预案名称不能重复！");
							return;
						}
					}
					if(i == counts)
					{
						DataRow row = dsCounterPlan.Tables["XLDB_Plans"].NewRow();
						// Outside run mode 0 the new row is built but never added, so only the
						// list is refilled. New rows get ID -1.
						if(RunMode==0)
						{
							row["ID"] = "-1";
							row["planname"] = textBoxName.Text;
							row["content"] = richTextBoxContent.Text;
							dsCounterPlan.Tables["XLDB_Plans"].Rows.Add(row);
						}
						listViewFill(listViewFiles, dsCounterPlan);
					}
				}
				else if(textBoxName.Text.Trim() == "")
				{
					MessageBox.Show("预案名称不能为空！");
					return; 
				}
			}
			catch(Exception err)
			{
				DRADELIN.ErrorsAccess.Write(err.TargetSite.ReflectedType.FullName, err.TargetSite.ToString(),err.ToString(),"");
			}
		}
		/// <summary>
		/// 修改
		/// </summary>
		private void buttonRE_Click(object sender, System.EventArgs e)
		{
			try
			{
				int indexR = -1;
				if(textBoxName.Text.Trim() == "")
				{
					MessageBox.Show("预案名称不能为空！");
					return; 
				}

				if(textBoxName.Text.Trim() == "-1001")
				{
					MessageBox.Show("预案名称合法！");
					return; 
				}

				if(listViewFiles.SelectedItems.Count >0)
				{
					// Used directly as a row index, which holds because list items follow table
					// row order.
					indexR = listViewFiles.SelectedIndices[0];
					string Sname = listViewFiles.Items[indexR].SubItems[0].Text;
					if(textBoxName.Text.Trim()!="")
					{
						// The selected row's name is blanked before the duplicate scan so the row
						// being edited never matches its own name. The duplicate branch below puts the old
						// name back if another row already holds the new one.
						dsCounterPlan.Tables["XLDB_Plans"].Rows[indexR][1] = null;
						//添加唯一性判断
						int counts = dsCounterPlan.Tables["XLDB_Plans"].Rows.Count;
						String Strname = "";
						int i = 0;
						for(i = 0;i < counts;i++)
						{
							Strname = dsCounterPlan.Tables["XLDB_Plans"].Rows[i][1].ToString();
							if(Strname == textBoxName.Text.Trim())
							{
								MessageBox.Show("预案名称不能重复！");
								// Example: with rows A and B, A selected and B typed, row 0 is
								// blanked, the scan meets B at row 1, A is restored and the name
								// box is cleared.
								dsCounterPlan.Tables["XLDB_Plans"].Rows[indexR][1] = Sname;
								textBoxName.Text = "";
								textBoxName.Focus();
								return;
							}

						}
						if(i == counts)
						{
							if(RunMode==0)
							{
								// Writes by column name to the same row that was blanked by
								// position; the stored name is the untrimmed text.
								dsCounterPlan.Tables["XLDB_Plans"].Rows[indexR]["planname"] = textBoxName.Text;
								dsCounterPlan.Tables["XLDB_Plans"].Rows[indexR]["content"] = richTextBoxContent.Text;
							}
							listViewFill(listViewFiles, dsCounterPlan);
						}
					}
				}
				else
				{
					MessageBox.Show("请选中要修改的项！");
					return; 
				}
			}
			catch(Exception err)
			{
				DRADELIN.ErrorsAccess.Write(err.TargetSite.ReflectedType.FullName, err.TargetSite.ToString(),err.ToString(),"");
			}
		}
		/// <summary>
		/// 删除
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(listViewFiles.SelectedItems.Count >0)
				{
					// The dialog result is compared as text, so only OK goes on to delete.
					string s = MessageBox.Show("你确认删除吗？删除该预案后，系统自动删除与预案关联的项！","警告！",MessageBoxButtons.OKCancel).ToString();
					if(s == "OK")
					{
						int indexR = listViewFiles.SelectedIndices[0];
						// Column 0 must parse as an int, or the exception is logged and nothing is
						// deleted. A row added but not yet saved has ID -1, so -1 is queued for
						// it.
						int iD = int.Parse(dsCounterPlan.Tables["XLDB_Plans"].Rows[indexR][0].ToString());//预案表中的第一列
						if(RunMode==0)
						{
							dsCounterPlan.Tables["XLDB_Plans"].Rows[indexR].Delete();
							// AcceptChanges removes the row at once, so later rows shift up and
							// still match the refilled list; the deletion is sent only through
							// deletedPlanIDs on save.
							dsCounterPlan.AcceptChanges();
							// The next save sends a delete marker row for this ID.
							deletedPlanIDs.Add(iD);
						}
						listViewFill(listViewFiles, dsCounterPlan);
						textBoxName.Text = "";
						richTextBoxContent.Text = "";
					}
				}
				else
				{
					MessageBox.Show("请选中要修改的项！");
					return; 
				}
			}
			catch(Exception err)
			{
				DRADELIN.ErrorsAccess.Write(err.TargetSite.ReflectedType.FullName, err.TargetSite.ToString(),err.ToString(),"");
			}
		}
		/// <summary>
		/// 列表选择变化
		/// </summary>
		private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(listViewFiles.SelectedItems.Count > 0)
				{
					int indexT = listViewFiles.SelectedIndices[0];
					textBoxName.Text = listViewFiles.Items[indexT].SubItems[0].Text;
					richTextBoxContent.Text = dsCounterPlan.Tables["XLDB_Plans"].Rows[indexT][2].ToString();
				}
			}
			catch(Exception err)
			{
				DRADELIN.ErrorsAccess.Write(err.TargetSite.ReflectedType.FullName, err.TargetSite.ToString(),err.ToString(),"");
			}
		}
		/// <summary>
		/// 更新
		/// </summary>
		private void buttonUP_Click(object sender, System.EventArgs e)
		{
			try
			{
				// An absent dataset sends nothing. The rows for deletedPlanIDs go into a copy of the
				// dataset, so the list never shows them, and deletedPlanIDs is emptied once they
				// are sent.
				if(dsCounterPlan!=null)
				{
					DataSet dsUp = dsCounterPlan.Copy();
					int lg = deletedPlanIDs.Count;
					for(int i = 0;i < lg;i++)
					{
						// Example: with IDs 7 and 9 queued, the copy gains two rows with IDs 7 and
						// 9, each named -1001.
						DataRow rowT = dsUp.Tables["XLDB_Plans"].NewRow();
						// Each entry in deletedPlanIDs becomes an extra row whose name and content are
						// both "-1001". It is appended before the dataset is serialised, so it goes
						// out in the same update message.
						rowT["ID"] = deletedPlanIDs[i].ToString();
						rowT["planname"] = "-1001";
						rowT["content"] = "-1001";
						dsUp.Tables["XLDB_Plans"].Rows.Add(rowT);
					}
					// A false result, from no tables or a logged error, keeps the queued IDs, so
					// the next save sends them again.
					if(UPXmlDocument(dsUp))
						deletedPlanIDs.Clear();
				}

			}
			catch(Exception err)
			{
				DRADELIN.ErrorsAccess.Write(err.TargetSite.ReflectedType.FullName, err.TargetSite.ToString(),err.ToString(),"");
			}

		}
		/// <summary>
		/// 查找方法
		/// </summary>
		private void buttonQuery_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A null dataset throws here and the error is logged.
				if(dsCounterPlan.Tables.Count == 0)
				{
					MessageBox.Show("预案表为空！");
					return;
				}
				else
				{
					if(textBoxName.Text.Trim()!="")
					{
						int count = dsCounterPlan.Tables["XLDB_Plans"].Rows.Count;
						int i = 0;
						for(i = 0;i < count;i++)
						{
							// Stored names are compared with the trimmed input; the first match
							// fills the content box and returns.
							if(dsCounterPlan.Tables["XLDB_Plans"].Rows[i]["planname"].ToString() == textBoxName.Text.Trim())
							{
								richTextBoxContent.Text = dsCounterPlan.Tables["XLDB_Plans"].Rows[i]["content"].ToString();
								return;
							}
						}
						// Reached only when no row matched.
						if(i == count)
						{
							richTextBoxContent.Text = "";
							MessageBox.Show("预案不存在！");
							return;
						}
					}
					else
					{
						MessageBox.Show("输入查询条件！");
						return;
					}
				}
			}
			catch(Exception err)
			{
				DRADELIN.ErrorsAccess.Write(err.TargetSite.ReflectedType.FullName, err.TargetSite.ToString(),err.ToString(),"");
			}
		}

		private void timerTimeOut_Tick(object sender,EventArgs e)
		{
			try
			{
				// Shows a wait message; any exception from showing it is ignored.
				System.Windows.Forms.MessageBox.Show("更新数据库，请等待...");
			}
			catch(Exception)
			{
			}
		}
	}
}
