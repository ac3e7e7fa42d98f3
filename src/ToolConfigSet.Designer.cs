namespace RecorderManager
{
    partial class ToolConfigSet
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TextColorBox = new System.Windows.Forms.Panel();
            this.TextColorButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.BackColorBox = new System.Windows.Forms.Panel();
            this.BackColorButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Channel = new System.Windows.Forms.NumericUpDown();
            this.LineColorBox = new System.Windows.Forms.Panel();
            this.LineColorButton = new System.Windows.Forms.Button();
            this.AutoScaleCheck = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.MaxValue = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.MinValue = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton1 = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.Channel)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文字颜色";
            // 
            // TextColorBox
            // 
            this.TextColorBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextColorBox.Location = new System.Drawing.Point(150, 16);
            this.TextColorBox.Name = "TextColorBox";
            this.TextColorBox.Size = new System.Drawing.Size(60, 22);
            this.TextColorBox.TabIndex = 1;
            // 
            // TextColorButton
            // 
            this.TextColorButton.Location = new System.Drawing.Point(220, 15);
            this.TextColorButton.Name = "TextColorButton";
            this.TextColorButton.Size = new System.Drawing.Size(75, 23);
            this.TextColorButton.TabIndex = 2;
            this.TextColorButton.Text = "选择...";
            this.TextColorButton.UseVisualStyleBackColor = true;
            this.TextColorButton.Click += new System.EventHandler(this.TextColorButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "背景颜色";
            // 
            // BackColorBox
            // 
            this.BackColorBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BackColorBox.Location = new System.Drawing.Point(150, 50);
            this.BackColorBox.Name = "BackColorBox";
            this.BackColorBox.Size = new System.Drawing.Size(60, 22);
            this.BackColorBox.TabIndex = 4;
            // 
            // BackColorButton
            // 
            this.BackColorButton.Location = new System.Drawing.Point(220, 49);
            this.BackColorButton.Name = "BackColorButton";
            this.BackColorButton.Size = new System.Drawing.Size(75, 23);
            this.BackColorButton.TabIndex = 5;
            this.BackColorButton.Text = "选择...";
            this.BackColorButton.UseVisualStyleBackColor = true;
            this.BackColorButton.Click += new System.EventHandler(this.BackColorButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "曲线颜色";
            // 
            // Channel
            // 
            this.Channel.Location = new System.Drawing.Point(90, 85);
            this.Channel.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.Channel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Channel.Name = "Channel";
            this.Channel.Size = new System.Drawing.Size(50, 21);
            this.Channel.TabIndex = 7;
            this.Channel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Channel.ValueChanged += new System.EventHandler(this.Channel_ValueChanged);
            // 
            // LineColorBox
            // 
            this.LineColorBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LineColorBox.Location = new System.Drawing.Point(150, 84);
            this.LineColorBox.Name = "LineColorBox";
            this.LineColorBox.Size = new System.Drawing.Size(60, 22);
            this.LineColorBox.TabIndex = 8;
            // 
            // LineColorButton
            // 
            this.LineColorButton.Location = new System.Drawing.Point(220, 83);
            this.LineColorButton.Name = "LineColorButton";
            this.LineColorButton.Size = new System.Drawing.Size(75, 23);
            this.LineColorButton.TabIndex = 9;
            this.LineColorButton.Text = "选择...";
            this.LineColorButton.UseVisualStyleBackColor = true;
            this.LineColorButton.Click += new System.EventHandler(this.LineColorButton_Click);
            // 
            // AutoScaleCheck
            // 
            this.AutoScaleCheck.AutoSize = true;
            this.AutoScaleCheck.Location = new System.Drawing.Point(20, 122);
            this.AutoScaleCheck.Name = "AutoScaleCheck";
            this.AutoScaleCheck.Size = new System.Drawing.Size(72, 16);
            this.AutoScaleCheck.TabIndex = 10;
            this.AutoScaleCheck.Text = "自动刻度";
            this.AutoScaleCheck.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "最大值";
            // 
            // MaxValue
            // 
            this.MaxValue.Location = new System.Drawing.Point(90, 153);
            this.MaxValue.Name = "MaxValue";
            this.MaxValue.Size = new System.Drawing.Size(120, 21);
            this.MaxValue.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "最小值";
            // 
            // MinValue
            // 
            this.MinValue.Location = new System.Drawing.Point(90, 187);
            this.MinValue.Name = "MinValue";
            this.MinValue.Size = new System.Drawing.Size(120, 21);
            this.MinValue.TabIndex = 14;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(139, 228);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 15;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton1
            // 
            this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton1.Location = new System.Drawing.Point(220, 228);
            this.CancelButton1.Name = "CancelButton1";
            this.CancelButton1.Size = new System.Drawing.Size(75, 23);
            this.CancelButton1.TabIndex = 16;
            this.CancelButton1.Text = "取消";
            this.CancelButton1.UseVisualStyleBackColor = true;
            // 
            // ToolConfigSet
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButton1;
            this.ClientSize = new System.Drawing.Size(314, 267);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextColorBox);
            this.Controls.Add(this.TextColorButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BackColorBox);
            this.Controls.Add(this.BackColorButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Channel);
            this.Controls.Add(this.LineColorBox);
            this.Controls.Add(this.LineColorButton);
            this.Controls.Add(this.AutoScaleCheck);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.MaxValue);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MinValue);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolConfigSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            ((System.ComponentModel.ISupportInitialize)(this.Channel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel TextColorBox;
        private System.Windows.Forms.Button TextColorButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel BackColorBox;
        private System.Windows.Forms.Button BackColorButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown Channel;
        private System.Windows.Forms.Panel LineColorBox;
        private System.Windows.Forms.Button LineColorButton;
        private System.Windows.Forms.CheckBox AutoScaleCheck;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox MaxValue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox MinValue;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton1;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
