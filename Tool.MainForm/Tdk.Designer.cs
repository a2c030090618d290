namespace Tool.MainForm
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    partial class Tdk : UserControl,IUc
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public new Action<IUc, Models.Ssm, bool> InitData { get; set; } = (t, m, b) =>
        {
            Tdk tt = (Tdk)t;

            tt.cbxOn.Checked = m.E20;
            tt.tbxTitle.Text = m.E21;
            tt.tbxKeyword.Text = m.E22;
            tt.tbxDesc.Text = m.E23;
            tt.cbxCode.Checked = m.E24;
        };

        /// <summary>
        /// 设置控件的值
        /// </summary>
        public new Func<IUc, Models.Ssm, PageResult> SetValue { get; set; } = (t, m) =>
        {
            Tdk tt = (Tdk)t;

            m.E20 = tt.cbxOn.Checked;
            m.E21 = tt.tbxTitle.Text.Trim();
            m.E22 = tt.tbxKeyword.Text.Trim();
            m.E23 = tt.tbxDesc.Text.Trim();
            m.E24 = tt.cbxCode.Checked;
            return new PageResult();
        };

        #region 组件设计器生成的代码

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.cbxCode = new System.Windows.Forms.CheckBox();
            this.tbxDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxKeyword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxOn = new System.Windows.Forms.CheckBox();
            this.tbxTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbx = new System.Windows.Forms.GroupBox();
            this.gbx.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "转换编码";
            // 
            // cbxCode
            // 
            this.cbxCode.AutoSize = true;
            this.cbxCode.Location = new System.Drawing.Point(254, 38);
            this.cbxCode.Name = "cbxCode";
            this.cbxCode.Size = new System.Drawing.Size(126, 16);
            this.cbxCode.TabIndex = 20;
            this.cbxCode.Text = "转换成Unicode编码";
            this.cbxCode.UseVisualStyleBackColor = true;
            // 
            // tbxDesc
            // 
            this.tbxDesc.Location = new System.Drawing.Point(82, 202);
            this.tbxDesc.Multiline = true;
            this.tbxDesc.Name = "tbxDesc";
            this.tbxDesc.Size = new System.Drawing.Size(612, 60);
            this.tbxDesc.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "描述";
            // 
            // tbxKeyword
            // 
            this.tbxKeyword.Location = new System.Drawing.Point(82, 136);
            this.tbxKeyword.Multiline = true;
            this.tbxKeyword.Name = "tbxKeyword";
            this.tbxKeyword.Size = new System.Drawing.Size(612, 60);
            this.tbxKeyword.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "关键词";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "功能开关";
            // 
            // cbxOn
            // 
            this.cbxOn.AutoSize = true;
            this.cbxOn.Location = new System.Drawing.Point(82, 38);
            this.cbxOn.Name = "cbxOn";
            this.cbxOn.Size = new System.Drawing.Size(48, 16);
            this.cbxOn.TabIndex = 5;
            this.cbxOn.Text = "开启";
            this.cbxOn.UseVisualStyleBackColor = true;
            // 
            // tbxTitle
            // 
            this.tbxTitle.Location = new System.Drawing.Point(82, 70);
            this.tbxTitle.Multiline = true;
            this.tbxTitle.Name = "tbxTitle";
            this.tbxTitle.Size = new System.Drawing.Size(612, 60);
            this.tbxTitle.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "标题";
            // 
            // gbx
            // 
            this.gbx.Controls.Add(this.label4);
            this.gbx.Controls.Add(this.tbxTitle);
            this.gbx.Controls.Add(this.cbxCode);
            this.gbx.Controls.Add(this.label2);
            this.gbx.Controls.Add(this.label6);
            this.gbx.Controls.Add(this.tbxDesc);
            this.gbx.Controls.Add(this.tbxKeyword);
            this.gbx.Controls.Add(this.label1);
            this.gbx.Controls.Add(this.cbxOn);
            this.gbx.Controls.Add(this.label3);
            this.gbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx.Location = new System.Drawing.Point(3, 3);
            this.gbx.Name = "gbx";
            this.gbx.Padding = new System.Windows.Forms.Padding(20);
            this.gbx.Size = new System.Drawing.Size(717, 552);
            this.gbx.TabIndex = 2;
            this.gbx.TabStop = false;
            this.gbx.Text = "首页TKD";
            // 
            // Tdk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbx);
            this.Name = "Tdk";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 25);
            this.Size = new System.Drawing.Size(723, 580);
            this.gbx.ResumeLayout(false);
            this.gbx.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbxOn;
        private System.Windows.Forms.TextBox tbxDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxKeyword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxCode;
        private System.Windows.Forms.GroupBox gbx;


        string IUc.Name { get => this.Name; set => this.Name = value; }
    }
}
