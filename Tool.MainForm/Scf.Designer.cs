namespace Tool.MainForm
{
    partial class Scf
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx2 = new System.Windows.Forms.GroupBox();
            this.cbxErrH = new System.Windows.Forms.CheckBox();
            this.cbxHm = new System.Windows.Forms.ComboBox();
            this.cbxHe = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxErrC = new System.Windows.Forms.CheckBox();
            this.tbxCt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxCm = new System.Windows.Forms.ComboBox();
            this.cbxCe = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbxErrJ = new System.Windows.Forms.CheckBox();
            this.tbxJt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxJm = new System.Windows.Forms.ComboBox();
            this.cbxJe = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rbn0 = new System.Windows.Forms.RadioButton();
            this.rbn1 = new System.Windows.Forms.RadioButton();
            this.rbn2 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbx2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx2
            // 
            this.gbx2.Controls.Add(this.cbxErrH);
            this.gbx2.Controls.Add(this.cbxHm);
            this.gbx2.Controls.Add(this.cbxHe);
            this.gbx2.Controls.Add(this.label1);
            this.gbx2.Location = new System.Drawing.Point(3, 51);
            this.gbx2.Name = "gbx2";
            this.gbx2.Padding = new System.Windows.Forms.Padding(20);
            this.gbx2.Size = new System.Drawing.Size(716, 86);
            this.gbx2.TabIndex = 1;
            this.gbx2.TabStop = false;
            this.gbx2.Text = "HTML页面";
            // 
            // cbxErrH
            // 
            this.cbxErrH.AutoSize = true;
            this.cbxErrH.Location = new System.Drawing.Point(379, 37);
            this.cbxErrH.Name = "cbxErrH";
            this.cbxErrH.Size = new System.Drawing.Size(96, 16);
            this.cbxErrH.TabIndex = 35;
            this.cbxErrH.Text = "报错时不执行";
            this.cbxErrH.UseVisualStyleBackColor = true;
            // 
            // cbxHm
            // 
            this.cbxHm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHm.FormattingEnabled = true;
            this.cbxHm.Location = new System.Drawing.Point(174, 35);
            this.cbxHm.Name = "cbxHm";
            this.cbxHm.Size = new System.Drawing.Size(180, 20);
            this.cbxHm.TabIndex = 34;
            // 
            // cbxHe
            // 
            this.cbxHe.AutoSize = true;
            this.cbxHe.Location = new System.Drawing.Point(23, 37);
            this.cbxHe.Name = "cbxHe";
            this.cbxHe.Size = new System.Drawing.Size(48, 16);
            this.cbxHe.TabIndex = 33;
            this.cbxHe.Text = "启用";
            this.cbxHe.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(115, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "执行方式";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxErrC);
            this.groupBox1.Controls.Add(this.tbxCt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbxCm);
            this.groupBox1.Controls.Add(this.cbxCe);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(3, 143);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBox1.Size = new System.Drawing.Size(716, 114);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CSS样式";
            // 
            // cbxErrC
            // 
            this.cbxErrC.AutoSize = true;
            this.cbxErrC.Location = new System.Drawing.Point(378, 37);
            this.cbxErrC.Name = "cbxErrC";
            this.cbxErrC.Size = new System.Drawing.Size(96, 16);
            this.cbxErrC.TabIndex = 37;
            this.cbxErrC.Text = "报错时不执行";
            this.cbxErrC.UseVisualStyleBackColor = true;
            // 
            // tbxCt
            // 
            this.tbxCt.Location = new System.Drawing.Point(173, 70);
            this.tbxCt.Name = "tbxCt";
            this.tbxCt.Size = new System.Drawing.Size(520, 21);
            this.tbxCt.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "排除名称";
            // 
            // cbxCm
            // 
            this.cbxCm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCm.FormattingEnabled = true;
            this.cbxCm.Location = new System.Drawing.Point(173, 35);
            this.cbxCm.Name = "cbxCm";
            this.cbxCm.Size = new System.Drawing.Size(180, 20);
            this.cbxCm.TabIndex = 34;
            // 
            // cbxCe
            // 
            this.cbxCe.AutoSize = true;
            this.cbxCe.Location = new System.Drawing.Point(23, 37);
            this.cbxCe.Name = "cbxCe";
            this.cbxCe.Size = new System.Drawing.Size(48, 16);
            this.cbxCe.TabIndex = 33;
            this.cbxCe.Text = "启用";
            this.cbxCe.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(114, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "执行方式";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbxErrJ);
            this.groupBox2.Controls.Add(this.tbxJt);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbxJm);
            this.groupBox2.Controls.Add(this.cbxJe);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(3, 263);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBox2.Size = new System.Drawing.Size(716, 114);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "JS脚本";
            // 
            // cbxErrJ
            // 
            this.cbxErrJ.AutoSize = true;
            this.cbxErrJ.Location = new System.Drawing.Point(379, 37);
            this.cbxErrJ.Name = "cbxErrJ";
            this.cbxErrJ.Size = new System.Drawing.Size(96, 16);
            this.cbxErrJ.TabIndex = 37;
            this.cbxErrJ.Text = "报错时不执行";
            this.cbxErrJ.UseVisualStyleBackColor = true;
            // 
            // tbxJt
            // 
            this.tbxJt.Location = new System.Drawing.Point(173, 70);
            this.tbxJt.Name = "tbxJt";
            this.tbxJt.Size = new System.Drawing.Size(520, 21);
            this.tbxJt.TabIndex = 36;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(114, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 35;
            this.label4.Text = "排除名称";
            // 
            // cbxJm
            // 
            this.cbxJm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxJm.FormattingEnabled = true;
            this.cbxJm.Location = new System.Drawing.Point(173, 35);
            this.cbxJm.Name = "cbxJm";
            this.cbxJm.Size = new System.Drawing.Size(180, 20);
            this.cbxJm.TabIndex = 34;
            // 
            // cbxJe
            // 
            this.cbxJe.AutoSize = true;
            this.cbxJe.Location = new System.Drawing.Point(23, 37);
            this.cbxJe.Name = "cbxJe";
            this.cbxJe.Size = new System.Drawing.Size(48, 16);
            this.cbxJe.TabIndex = 33;
            this.cbxJe.Text = "启用";
            this.cbxJe.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(114, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 32;
            this.label5.Text = "执行方式";
            // 
            // rbn0
            // 
            this.rbn0.AutoSize = true;
            this.rbn0.Location = new System.Drawing.Point(86, 12);
            this.rbn0.Name = "rbn0";
            this.rbn0.Size = new System.Drawing.Size(59, 16);
            this.rbn0.TabIndex = 4;
            this.rbn0.TabStop = true;
            this.rbn0.Text = "自定义";
            this.rbn0.UseVisualStyleBackColor = true;
            // 
            // rbn1
            // 
            this.rbn1.AutoSize = true;
            this.rbn1.Location = new System.Drawing.Point(156, 12);
            this.rbn1.Name = "rbn1";
            this.rbn1.Size = new System.Drawing.Size(83, 16);
            this.rbn1.TabIndex = 5;
            this.rbn1.TabStop = true;
            this.rbn1.Text = "执行格式化";
            this.rbn1.UseVisualStyleBackColor = true;
            // 
            // rbn2
            // 
            this.rbn2.AutoSize = true;
            this.rbn2.Location = new System.Drawing.Point(250, 12);
            this.rbn2.Name = "rbn2";
            this.rbn2.Size = new System.Drawing.Size(71, 16);
            this.rbn2.TabIndex = 6;
            this.rbn2.TabStop = true;
            this.rbn2.Text = "执行压缩";
            this.rbn2.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "快速切换";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.Controls.Add(this.rbn0);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.rbn1);
            this.panel1.Controls.Add(this.rbn2);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(15);
            this.panel1.Size = new System.Drawing.Size(716, 42);
            this.panel1.TabIndex = 8;
            // 
            // Scf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbx2);
            this.Name = "Scf";
            this.Size = new System.Drawing.Size(723, 580);
            this.gbx2.ResumeLayout(false);
            this.gbx2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbxHe;
        private System.Windows.Forms.ComboBox cbxHm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbxCm;
        private System.Windows.Forms.CheckBox cbxCe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxCt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxJt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbxJm;
        private System.Windows.Forms.CheckBox cbxJe;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxErrH;
        private System.Windows.Forms.CheckBox cbxErrC;
        private System.Windows.Forms.CheckBox cbxErrJ;
        private System.Windows.Forms.RadioButton rbn0;
        private System.Windows.Forms.RadioButton rbn1;
        private System.Windows.Forms.RadioButton rbn2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
    }
}
