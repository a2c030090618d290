namespace Tool.MainForm
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    partial class Kls : UserControl,IUc
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public new Action<IUc, Models.Ssm, bool> InitData { get; set; } = (t, m, b) =>
        {
            Kls tt = (Kls)t;

            tt.cbxOn.Checked = m.R1;
            tt.tbxTags.Text = m.R2;
            tt.cbxId.Checked = m.R3;
            tt.cbxClass.Checked = m.R4;

            tt.tbxStart.Text = m.R5.ToString();
            tt.tbxEnd.Text = m.R6.ToString();

            tt.cbxImg.Checked = m.R10;
            tt.cbxLoading.Checked = m.R11;
            tt.cbxAlt.Checked = m.R12;
            tt.cbxTitle.Checked = m.R13;
        };

        /// <summary>
        /// 设置控件的值
        /// </summary>
        public new Func<IUc, Models.Ssm, PageResult> SetValue { get; set; } = (t, m) =>
        {
            Kls tt = (Kls)t;
            var tags = tt.tbxTags.Text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Trim().ToLower()).Distinct().ToList();

            var reg = new System.Text.RegularExpressions.Regex(Common.So.Cp);
            foreach (var tag in tags)
            {
                if (!reg.IsMatch(tag))
                {
                    return new PageResult(string.Format(Common.So.Vn, tag))
                    {
                        Tbx = tt.tbxTags,
                    };
                }
            }
            if (tt.cbxOn.Checked)
            {
                if (tags.Count == 0)
                {
                    return new PageResult(Srs.Mx)
                    {
                        Tbx = tt.tbxTags
                    };
                }
                else if (!tt.cbxId.Checked && !tt.cbxClass.Checked)
                {
                    return new PageResult(Srs.Jv);
                }
            }

            if (!int.TryParse(tt.tbxStart.Text, out int start))
            {
                return new PageResult(Srs.Ci)
                {
                    Tbx = tt.tbxStart
                };
            }

            if (start < 1)
            {
                return new PageResult(Srs.Ps)
                {
                    Tbx = tt.tbxStart
                };
            }
            if (start > 50)
            {
                return new PageResult(Srs.We)
                {
                    Tbx = tt.tbxStart
                };
            }

            if (!int.TryParse(tt.tbxEnd.Text, out int end))
            {
                return new PageResult(Srs.Ci)
                {
                    Tbx = tt.tbxEnd
                };
            }
            if (end < 1)
            {
                return new PageResult(Srs.Ps)
                {
                    Tbx = tt.tbxEnd
                };
            }
            if (end > 50)
            {
                return new PageResult(Srs.We)
                {
                    Tbx = tt.tbxEnd
                };
            }
            if (end < start)
            {
                return new PageResult(Srs.Kc)
                {
                    Tbx = tt.tbxEnd
                };
            }

            m.R1 = tt.cbxOn.Checked;
            m.R2 = string.Join("|", tags);
            m.R3 = tt.cbxId.Checked;
            m.R4 = tt.cbxClass.Checked;

            m.R5 = start;
            m.R6 = end;

            m.R10 = tt.cbxImg.Checked;
            m.R11 = tt.cbxLoading.Checked;
            m.R12 = tt.cbxAlt.Checked;
            m.R13 = tt.cbxTitle.Checked;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbxEnd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxStart = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxOn = new System.Windows.Forms.CheckBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxClass = new System.Windows.Forms.CheckBox();
            this.tbxTags = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxId = new System.Windows.Forms.CheckBox();
            this.gbxImg = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxImg = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxAlt = new System.Windows.Forms.CheckBox();
            this.cbxLoading = new System.Windows.Forms.CheckBox();
            this.cbxTitle = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.gbxImg.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbxEnd);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxStart);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cbxOn);
            this.groupBox1.Controls.Add(this.lblTip);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxClass);
            this.groupBox1.Controls.Add(this.tbxTags);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbxId);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(717, 202);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "标签添加属性";
            // 
            // tbxEnd
            // 
            this.tbxEnd.Location = new System.Drawing.Point(174, 143);
            this.tbxEnd.Name = "tbxEnd";
            this.tbxEnd.Size = new System.Drawing.Size(48, 21);
            this.tbxEnd.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(151, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "到";
            // 
            // tbxStart
            // 
            this.tbxStart.Location = new System.Drawing.Point(97, 143);
            this.tbxStart.Name = "tbxStart";
            this.tbxStart.Size = new System.Drawing.Size(48, 21);
            this.tbxStart.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "功能开关";
            // 
            // cbxOn
            // 
            this.cbxOn.AutoSize = true;
            this.cbxOn.Location = new System.Drawing.Point(97, 37);
            this.cbxOn.Name = "cbxOn";
            this.cbxOn.Size = new System.Drawing.Size(48, 16);
            this.cbxOn.TabIndex = 9;
            this.cbxOn.Text = "开启";
            this.cbxOn.UseVisualStyleBackColor = true;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Silver;
            this.lblTip.Location = new System.Drawing.Point(330, 111);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(197, 12);
            this.lblTip.TabIndex = 8;
            this.lblTip.Text = "每个标签随机添加勾选中的一项属性";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(228, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "个字符";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "随机长度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "添加属性";
            // 
            // cbxClass
            // 
            this.cbxClass.AutoSize = true;
            this.cbxClass.Location = new System.Drawing.Point(193, 110);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Size = new System.Drawing.Size(108, 16);
            this.cbxClass.TabIndex = 3;
            this.cbxClass.Text = "class=\"随机值\"";
            this.cbxClass.UseVisualStyleBackColor = true;
            // 
            // tbxTags
            // 
            this.tbxTags.Location = new System.Drawing.Point(97, 71);
            this.tbxTags.Name = "tbxTags";
            this.tbxTags.Size = new System.Drawing.Size(563, 21);
            this.tbxTags.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "代码标签";
            // 
            // cbxId
            // 
            this.cbxId.AutoSize = true;
            this.cbxId.Location = new System.Drawing.Point(97, 109);
            this.cbxId.Name = "cbxId";
            this.cbxId.Size = new System.Drawing.Size(90, 16);
            this.cbxId.TabIndex = 0;
            this.cbxId.Text = "id=\"随机值\"";
            this.cbxId.UseVisualStyleBackColor = true;
            // 
            // gbxImg
            // 
            this.gbxImg.Controls.Add(this.cbxTitle);
            this.gbxImg.Controls.Add(this.label8);
            this.gbxImg.Controls.Add(this.cbxAlt);
            this.gbxImg.Controls.Add(this.cbxLoading);
            this.gbxImg.Controls.Add(this.label5);
            this.gbxImg.Controls.Add(this.cbxImg);
            this.gbxImg.Location = new System.Drawing.Point(3, 211);
            this.gbxImg.Name = "gbxImg";
            this.gbxImg.Size = new System.Drawing.Size(717, 131);
            this.gbxImg.TabIndex = 1;
            this.gbxImg.TabStop = false;
            this.gbxImg.Text = "图片添加属性";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "功能开关";
            // 
            // cbxImg
            // 
            this.cbxImg.AutoSize = true;
            this.cbxImg.Location = new System.Drawing.Point(97, 45);
            this.cbxImg.Name = "cbxImg";
            this.cbxImg.Size = new System.Drawing.Size(48, 16);
            this.cbxImg.TabIndex = 11;
            this.cbxImg.Text = "开启";
            this.cbxImg.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "Img标签";
            // 
            // cbxAlt
            // 
            this.cbxAlt.AutoSize = true;
            this.cbxAlt.Location = new System.Drawing.Point(235, 77);
            this.cbxAlt.Name = "cbxAlt";
            this.cbxAlt.Size = new System.Drawing.Size(84, 16);
            this.cbxAlt.TabIndex = 14;
            this.cbxAlt.Text = "添加alt=\"\"";
            this.cbxAlt.UseVisualStyleBackColor = true;
            // 
            // cbxLoading
            // 
            this.cbxLoading.AutoSize = true;
            this.cbxLoading.Location = new System.Drawing.Point(97, 76);
            this.cbxLoading.Name = "cbxLoading";
            this.cbxLoading.Size = new System.Drawing.Size(132, 16);
            this.cbxLoading.TabIndex = 13;
            this.cbxLoading.Text = "添加loading=\"lazy\"";
            this.cbxLoading.UseVisualStyleBackColor = true;
            // 
            // cbxTitle
            // 
            this.cbxTitle.AutoSize = true;
            this.cbxTitle.Location = new System.Drawing.Point(325, 76);
            this.cbxTitle.Name = "cbxTitle";
            this.cbxTitle.Size = new System.Drawing.Size(96, 16);
            this.cbxTitle.TabIndex = 16;
            this.cbxTitle.Text = "添加title=\"\"";
            this.cbxTitle.UseVisualStyleBackColor = true;
            // 
            // Kls
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbxImg);
            this.Controls.Add(this.groupBox1);
            this.Name = "Kls";
            this.Size = new System.Drawing.Size(723, 580);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbxImg.ResumeLayout(false);
            this.gbxImg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbxId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxTags;
        private System.Windows.Forms.CheckBox cbxClass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbxOn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxStart;
        private System.Windows.Forms.TextBox tbxEnd;
        private System.Windows.Forms.GroupBox gbxImg;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbxAlt;
        private System.Windows.Forms.CheckBox cbxLoading;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbxImg;
        private System.Windows.Forms.CheckBox cbxTitle;

        string IUc.Name { get => this.Name; set => this.Name = value; }
    }
}
