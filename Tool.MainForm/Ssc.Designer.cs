namespace Tool.MainForm
{
    partial class Ssc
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
            this.tbxA = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx2
            // 
            this.gbx2.Controls.Add(this.label1);
            this.gbx2.Controls.Add(this.tbxA);
            this.gbx2.Location = new System.Drawing.Point(3, 3);
            this.gbx2.Name = "gbx2";
            this.gbx2.Size = new System.Drawing.Size(716, 108);
            this.gbx2.TabIndex = 1;
            this.gbx2.TabStop = false;
            this.gbx2.Text = "拒绝状态码";
            // 
            // tbxA
            // 
            this.tbxA.Location = new System.Drawing.Point(41, 54);
            this.tbxA.Name = "tbxA";
            this.tbxA.Size = new System.Drawing.Size(627, 21);
            this.tbxA.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "输入拒绝的HTTP状态码：";
            // 
            // Ssc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbx2);
            this.Name = "Ssc";
            this.Size = new System.Drawing.Size(723, 580);
            this.gbx2.ResumeLayout(false);
            this.gbx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx2;
        private System.Windows.Forms.TextBox tbxA;
        private System.Windows.Forms.Label label1;
    }
}
