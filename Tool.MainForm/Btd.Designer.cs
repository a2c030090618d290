namespace Tool.MainForm
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DwrUtility;

    [ToolboxItem(false)]
    partial class Btd : UserControl,IUc
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public new Action<IUc, Models.Ssm, bool> InitData { get; set; } = (t, m, b) =>
        {
            Btd tt = (Btd)t;
            tt.batCbxOn.Checked = m.E25;
            tt.cbxApply.Checked = m.E28;
            tt.batTbx.Text = Common.TkdText.ToText(m.E26);
            tt.batCbxEncoding.Checked = m.E27;
        };

        /// <summary>
        /// 设置控件的值
        /// </summary>
        public new Func<IUc, Models.Ssm, PageResult> SetValue { get; set; } = (t, m) =>
        {
            Btd tt = (Btd)t;
            var val = Common.TkdText.FromText(tt.batTbx.Text, out var errors);
            if (errors.HasRow())
            {
                return new PageResult(string.Join("；", errors));
            }

            m.E25 = tt.batCbxOn.Checked;
            m.E28 = tt.cbxApply.Checked;
            m.E26 = val;
            m.E27 = tt.batCbxEncoding.Checked;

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
            this.batCbxEncoding = new System.Windows.Forms.CheckBox();
            this.batCbxOn = new System.Windows.Forms.CheckBox();
            this.gbx = new System.Windows.Forms.GroupBox();
            this.cbxApply = new System.Windows.Forms.CheckBox();
            this.pbxQe = new System.Windows.Forms.PictureBox();
            this.lblExp = new System.Windows.Forms.LinkLabel();
            this.batTbx = new Tool.MainForm.Lrt();
            this.gbx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQe)).BeginInit();
            this.SuspendLayout();
            // 
            // batCbxEncoding
            // 
            this.batCbxEncoding.AutoSize = true;
            this.batCbxEncoding.Location = new System.Drawing.Point(101, 38);
            this.batCbxEncoding.Name = "batCbxEncoding";
            this.batCbxEncoding.Size = new System.Drawing.Size(168, 16);
            this.batCbxEncoding.TabIndex = 30;
            this.batCbxEncoding.Text = "TKD文本转换成Unicode编码";
            this.batCbxEncoding.UseVisualStyleBackColor = true;
            // 
            // batCbxOn
            // 
            this.batCbxOn.AutoSize = true;
            this.batCbxOn.Location = new System.Drawing.Point(23, 38);
            this.batCbxOn.Name = "batCbxOn";
            this.batCbxOn.Size = new System.Drawing.Size(72, 16);
            this.batCbxOn.TabIndex = 22;
            this.batCbxOn.Text = "开启功能";
            this.batCbxOn.UseVisualStyleBackColor = true;
            // 
            // gbx
            // 
            this.gbx.Controls.Add(this.cbxApply);
            this.gbx.Controls.Add(this.pbxQe);
            this.gbx.Controls.Add(this.lblExp);
            this.gbx.Controls.Add(this.batTbx);
            this.gbx.Controls.Add(this.batCbxEncoding);
            this.gbx.Controls.Add(this.batCbxOn);
            this.gbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx.Location = new System.Drawing.Point(3, 3);
            this.gbx.Name = "gbx";
            this.gbx.Padding = new System.Windows.Forms.Padding(20);
            this.gbx.Size = new System.Drawing.Size(717, 552);
            this.gbx.TabIndex = 2;
            this.gbx.TabStop = false;
            this.gbx.Text = "多域独立设置";
            // 
            // cbxApply
            // 
            this.cbxApply.AutoSize = true;
            this.cbxApply.Location = new System.Drawing.Point(284, 38);
            this.cbxApply.Name = "cbxApply";
            this.cbxApply.Size = new System.Drawing.Size(240, 16);
            this.cbxApply.TabIndex = 38;
            this.cbxApply.Text = "如果设置了相关项，则自动开启相关功能";
            this.cbxApply.UseVisualStyleBackColor = true;
            // 
            // pbxQe
            // 
            this.pbxQe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxQe.Image = global::Tool.MainForm.Properties.Resources.yiwen;
            this.pbxQe.Location = new System.Drawing.Point(676, 37);
            this.pbxQe.Name = "pbxQe";
            this.pbxQe.Size = new System.Drawing.Size(18, 18);
            this.pbxQe.TabIndex = 37;
            this.pbxQe.TabStop = false;
            // 
            // lblExp
            // 
            this.lblExp.AutoSize = true;
            this.lblExp.Location = new System.Drawing.Point(593, 39);
            this.lblExp.Name = "lblExp";
            this.lblExp.Size = new System.Drawing.Size(77, 12);
            this.lblExp.TabIndex = 31;
            this.lblExp.TabStop = true;
            this.lblExp.Text = "举个例子看看";
            // 
            // batTbx
            // 
            this.batTbx.AddWidth = 80;
            this.batTbx.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.batTbx.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.batTbx.GroupNames = new string[] {
        "匹配域名",
        "标题(T)",
        "关键词(K)",
        "描述(D)",
        "首页网址",
        "<head>插入",
        "<body>插入",};
            this.batTbx.GroupNamesSpaceRow = 1;
            this.batTbx.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.batTbx.Lines = new string[0];
            this.batTbx.Location = new System.Drawing.Point(23, 69);
            this.batTbx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.batTbx.Msg = "不清楚输入内容格式，请点击右上角的<举个例子>或点击<红色问号>";
            this.batTbx.MsgForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.batTbx.Name = "batTbx";
            this.batTbx.Padding = new System.Windows.Forms.Padding(1);
            this.batTbx.ReadOnly = false;
            this.batTbx.Size = new System.Drawing.Size(671, 459);
            this.batTbx.TabIndex = 0;
            this.batTbx.Title = "按组输入";
            this.batTbx.WordWrap = true;
            // 
            // Btd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbx);
            this.Name = "Btd";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 25);
            this.Size = new System.Drawing.Size(723, 580);
            this.gbx.ResumeLayout(false);
            this.gbx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.CheckBox batCbxEncoding;
        private System.Windows.Forms.CheckBox batCbxOn;
        private Lrt batTbx;
        private System.Windows.Forms.GroupBox gbx;
        private System.Windows.Forms.LinkLabel lblExp;
        private System.Windows.Forms.PictureBox pbxQe;
        private System.Windows.Forms.CheckBox cbxApply;


        string IUc.Name { get => this.Name; set => this.Name = value; }
    }
}
