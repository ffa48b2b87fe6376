namespace DRADELIN.Integration
{
    partial class JinBiRecodDetailForm
    {
        #region Windows Form Designer generated code

        private void FinishInitializeComponent()
        {
            this.txtYCrmName.ReadOnly = true;
            this.txtYCrmName.Size = new System.Drawing.Size(156, 21);
            this.txtYCrmName.TabIndex = 41;
            this.txtYCrmName.Text = "张三";
            // 
            // xlGroupBox33
            // 
            this.xlGroupBox33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.xlGroupBox33.Controls.Add(this.labelX21);
            this.xlGroupBox33.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(100)))), ((int)(((byte)(188)))));
            this.xlGroupBox33.Location = new System.Drawing.Point(124, 10);
            this.xlGroupBox33.Name = "xlGroupBox33";
            this.xlGroupBox33.Size = new System.Drawing.Size(68, 30);
            this.xlGroupBox33.TabIndex = 38;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(7, 4);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(54, 23);
            this.labelX21.TabIndex = 39;
            this.labelX21.Text = "罪犯姓名";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlText;
            this.pictureBox1.Location = new System.Drawing.Point(4, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(114, 175);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;

            // 
            // tbCrmYiJiaoJiLu
            // 
            this.tbCrmYiJiaoJiLu.AttachedControl = this.tcpCrmYiJiaoJiLu;
            this.tbCrmYiJiaoJiLu.Name = "tbCrmYiJiaoJiLu";
            this.tbCrmYiJiaoJiLu.Text = "罪犯移交记录";
            // 
            // txtCrmNumber
            // 
            this.txtCrmNumber.Location = new System.Drawing.Point(2, 9);
            this.txtCrmNumber.Name = "txtCrmNumber";
            this.txtCrmNumber.ReadOnly = true;
            this.txtCrmNumber.Size = new System.Drawing.Size(129, 14);
            this.txtCrmNumber.TabIndex = 1;
            this.txtCrmNumber.Text = "801189156";
            this.txtCrmNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCrmName
            // 
            this.txtCrmName.Location = new System.Drawing.Point(2, 9);
            this.txtCrmName.Name = "txtCrmName";
            this.txtCrmName.ReadOnly = true;
            this.txtCrmName.Size = new System.Drawing.Size(128, 14);
            this.txtCrmName.TabIndex = 0;
            this.txtCrmName.Text = "张三";
            this.txtCrmName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // JinBiRecodDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 623);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "JinBiRecodDetailForm";
            this.Text = "罪犯禁闭详细记录";
            this.Load += new System.EventHandler(this.JinBiRecodDetailForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JinBiRecodDetailForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.JinBiRecodDetailForm_FormClosed);

            this.panel1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tcpYuanShiJinBiShenQDan.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.gbYZtxtTime.ResumeLayout(false);
            this.gbYZSiginTime.ResumeLayout(false);
            this.xlGroupBox50.ResumeLayout(false);
            this.xlGroupBox52.ResumeLayout(false);
            this.xlGroupBox29.ResumeLayout(false);
            this.xlGroupBox48.ResumeLayout(false);
            this.xlGroupBox30.ResumeLayout(false);
            this.xlGroupBox34.ResumeLayout(false);
            this.xlGroupBox35.ResumeLayout(false);
            this.gbLDBuPiZhun.ResumeLayout(false);
            this.gbYZBuPiZhun.ResumeLayout(false);
            this.gbYZPiZhun.ResumeLayout(false);
            this.gbLDPiZhun.ResumeLayout(false);
            this.xlGroupBox43.ResumeLayout(false);
            this.xlGroupBox36.ResumeLayout(false);
            this.xlGroupBox41.ResumeLayout(false);
            this.xlGroupBox42.ResumeLayout(false);
            this.xlGroupBox39.ResumeLayout(false);
            this.xlGroupBox40.ResumeLayout(false);
            this.gbLDEmpty2.ResumeLayout(false);
            this.gbLDEmpty1.ResumeLayout(false);
            this.gbLDShenPiRenSign.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLDSign)).EndInit();
            this.gbLDShenPiRenSignTip.ResumeLayout(false);
            this.gbLDShenPiRenName.ResumeLayout(false);
            this.gbLDShenPiRenTip.ResumeLayout(false);
            this.gbLDYiJianContent.ResumeLayout(false);
            this.gbLingDaoYiJian.ResumeLayout(false);
            this.gbSelectLingDao.ResumeLayout(false);
            this.gbIsLingDaoShenPi.ResumeLayout(false);
            this.gbIsLingDaoShenPi.PerformLayout();
            this.gbYZShenPiSign.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picYZSign)).EndInit();
            this.gbYZShenPiRenSignTip.ResumeLayout(false);
            this.gbYZShenPiRenName.ResumeLayout(false);
            this.gbYZShenPiRen.ResumeLayout(false);
            this.gbYZYiJianContent.ResumeLayout(false);
            this.gbYZYiJian.ResumeLayout(false);
            this.xlGroupBox37.ResumeLayout(false);
            this.xlGroupBox38.ResumeLayout(false);
            this.xlGroupBox53.ResumeLayout(false);
            this.xlGroupBox54.ResumeLayout(false);
            this.xlGroupBox55.ResumeLayout(false);
            this.xlGroupBox56.ResumeLayout(false);
            this.xlGroupBox58.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picJQSign)).EndInit();
            this.xlGroupBox59.ResumeLayout(false);
            this.xlGroupBox60.ResumeLayout(false);
            this.xlGroupBox61.ResumeLayout(false);
            this.xlGroupBox62.ResumeLayout(false);
            this.xlGroupBox63.ResumeLayout(false);
            this.xlGroupBox64.ResumeLayout(false);
            this.xlGroupBox65.ResumeLayout(false);
            this.xlGroupBox72.ResumeLayout(false);
            this.xlGroupBox75.ResumeLayout(false);
            this.xlGroupBox76.ResumeLayout(false);
            this.xlGroupBox77.ResumeLayout(false);
            this.xlGroupBox78.ResumeLayout(false);
            this.xlGroupBox79.ResumeLayout(false);
            this.xlGroupBox80.ResumeLayout(false);
            this.xlGroupBox81.ResumeLayout(false);
            this.xlGroupBox82.ResumeLayout(false);
            this.xlGroupBox83.ResumeLayout(false);
            this.xlGroupBox84.ResumeLayout(false);
            this.xlGroupBox85.ResumeLayout(false);
            this.xlGroupBox86.ResumeLayout(false);
            this.xlGroupBox87.ResumeLayout(false);
            this.xlGroupBox88.ResumeLayout(false);
            this.xlGroupBox89.ResumeLayout(false);
            this.xlGroupBox90.ResumeLayout(false);
            this.xlGroupBox91.ResumeLayout(false);
            this.xlGroupBox92.ResumeLayout(false);
            this.xlGroupBox93.ResumeLayout(false);
            this.xlGroupBox94.ResumeLayout(false);
            this.xlGroupBox95.ResumeLayout(false);
            this.tcpJinBiTaiZhang.ResumeLayout(false);
            this.xlGroupBox4.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.xlGroupBox1.ResumeLayout(false);
            this.xlGroupBox74.ResumeLayout(false);
            this.xlGroupBox73.ResumeLayout(false);
            this.xlGroupBox2.ResumeLayout(false);
            this.xlGroupBox68.ResumeLayout(false);
            this.xlGroupBox70.ResumeLayout(false);
            this.xlGroupBox69.ResumeLayout(false);
            this.xlGroupBox71.ResumeLayout(false);
            this.xlGroupBox66.ResumeLayout(false);
            this.xlGroupBox67.ResumeLayout(false);
            this.xlGroupBox57.ResumeLayout(false);
            this.xlGroupBox44.ResumeLayout(false);
            this.xlGroupBox45.ResumeLayout(false);
            this.xlGroupBox46.ResumeLayout(false);
            this.xlGroupBox47.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.tcpCrmYiJiaoJiLu.ResumeLayout(false);
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.xlGroupBox26.ResumeLayout(false);
            this.xlGroupBox25.ResumeLayout(false);
            this.groupPanel7.ResumeLayout(false);
            this.xlGroupBox6.ResumeLayout(false);
            this.xlGroupBox28.ResumeLayout(false);
            this.xlGroupBox27.ResumeLayout(false);
            this.xlGroupBox20.ResumeLayout(false);
            this.xlGroupBox21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picYGSign)).EndInit();
            this.xlGroupBox22.ResumeLayout(false);
            this.xlGroupBox23.ResumeLayout(false);
            this.xlGroupBox24.ResumeLayout(false);
            this.xlGroupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picJianQuSign)).EndInit();
            this.xlGroupBox19.ResumeLayout(false);
            this.xlGroupBox16.ResumeLayout(false);
            this.xlGroupBox17.ResumeLayout(false);
            this.xlGroupBox15.ResumeLayout(false);
            this.xlGroupBox14.ResumeLayout(false);
            this.groupPanel8.ResumeLayout(false);
            this.xlGroupBox10.ResumeLayout(false);
            this.xlGroupBox11.ResumeLayout(false);
            this.xlGroupBox12.ResumeLayout(false);
            this.xlGroupBox13.ResumeLayout(false);
            this.xlGroupBox5.ResumeLayout(false);
            this.xlGroupBox7.ResumeLayout(false);
            this.xlGroupBox8.ResumeLayout(false);
            this.xlGroupBox9.ResumeLayout(false);
            this.xlGroupBox3.ResumeLayout(false);
            this.xlGroupBox31.ResumeLayout(false);
            this.xlGroupBox32.ResumeLayout(false);
            this.xlGroupBox33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
