namespace TestOp
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.NumberText = new System.Windows.Forms.TextBox();
            this.LeftText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.StocksText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WastText = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.UsedText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.UtilText = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LengthText = new System.Windows.Forms.TextBox();
            this.btnStockLenDown = new System.Windows.Forms.Button();
            this.btnStockLenUp = new System.Windows.Forms.Button();
            this.Option1 = new System.Windows.Forms.RadioButton();
            this.Option2 = new System.Windows.Forms.RadioButton();
            this.WaitLabel = new System.Windows.Forms.Label();
            this.btnCallDll = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.List1 = new System.Windows.Forms.ListBox();
            this.List2 = new System.Windows.Forms.ListBox();
            this.List3 = new System.Windows.Forms.ListBox();
            this.List4 = new System.Windows.Forms.ListBox();
            this.List5 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Part Number";
            // 
            // NumberText
            // 
            this.NumberText.Location = new System.Drawing.Point(84, 6);
            this.NumberText.Name = "NumberText";
            this.NumberText.Size = new System.Drawing.Size(70, 20);
            this.NumberText.TabIndex = 1;
            // 
            // LeftText
            // 
            this.LeftText.Location = new System.Drawing.Point(84, 32);
            this.LeftText.Name = "LeftText";
            this.LeftText.Size = new System.Drawing.Size(70, 20);
            this.LeftText.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Parts Left";
            // 
            // StocksText
            // 
            this.StocksText.Location = new System.Drawing.Point(241, 3);
            this.StocksText.Name = "StocksText";
            this.StocksText.Size = new System.Drawing.Size(70, 20);
            this.StocksText.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(160, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Stock Number";
            // 
            // WastText
            // 
            this.WastText.Location = new System.Drawing.Point(84, 58);
            this.WastText.Name = "WastText";
            this.WastText.Size = new System.Drawing.Size(70, 20);
            this.WastText.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Total Waste";
            // 
            // UsedText
            // 
            this.UsedText.Location = new System.Drawing.Point(241, 32);
            this.UsedText.Name = "UsedText";
            this.UsedText.Size = new System.Drawing.Size(70, 20);
            this.UsedText.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(160, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Stock Used";
            // 
            // UtilText
            // 
            this.UtilText.Location = new System.Drawing.Point(241, 58);
            this.UtilText.Name = "UtilText";
            this.UtilText.Size = new System.Drawing.Size(70, 20);
            this.UtilText.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(160, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Utilization, %";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(317, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Stock Length (1)";
            // 
            // LengthText
            // 
            this.LengthText.Location = new System.Drawing.Point(409, 3);
            this.LengthText.Name = "LengthText";
            this.LengthText.Size = new System.Drawing.Size(57, 20);
            this.LengthText.TabIndex = 13;
            // 
            // btnStockLenDown
            // 
            this.btnStockLenDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStockLenDown.Location = new System.Drawing.Point(472, 1);
            this.btnStockLenDown.Name = "btnStockLenDown";
            this.btnStockLenDown.Size = new System.Drawing.Size(22, 23);
            this.btnStockLenDown.TabIndex = 14;
            this.btnStockLenDown.Text = "<";
            this.btnStockLenDown.UseVisualStyleBackColor = true;
            this.btnStockLenDown.Click += new System.EventHandler(this.btnStockLenDown_Click);
            // 
            // btnStockLenUp
            // 
            this.btnStockLenUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStockLenUp.Location = new System.Drawing.Point(494, 1);
            this.btnStockLenUp.Name = "btnStockLenUp";
            this.btnStockLenUp.Size = new System.Drawing.Size(22, 23);
            this.btnStockLenUp.TabIndex = 15;
            this.btnStockLenUp.Text = ">";
            this.btnStockLenUp.UseVisualStyleBackColor = true;
            this.btnStockLenUp.Click += new System.EventHandler(this.btnStockLenUp_Click);
            // 
            // Option1
            // 
            this.Option1.AutoSize = true;
            this.Option1.Checked = true;
            this.Option1.Location = new System.Drawing.Point(330, 32);
            this.Option1.Name = "Option1";
            this.Option1.Size = new System.Drawing.Size(85, 17);
            this.Option1.TabIndex = 16;
            this.Option1.TabStop = true;
            this.Option1.Text = "Y1DPackG()";
            this.Option1.UseVisualStyleBackColor = true;
            // 
            // Option2
            // 
            this.Option2.AutoSize = true;
            this.Option2.Location = new System.Drawing.Point(330, 55);
            this.Option2.Name = "Option2";
            this.Option2.Size = new System.Drawing.Size(84, 17);
            this.Option2.TabIndex = 17;
            this.Option2.TabStop = true;
            this.Option2.Text = "Y1DPackB()";
            this.Option2.UseVisualStyleBackColor = true;
            // 
            // WaitLabel
            // 
            this.WaitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WaitLabel.ForeColor = System.Drawing.Color.Red;
            this.WaitLabel.Location = new System.Drawing.Point(421, 32);
            this.WaitLabel.Name = "WaitLabel";
            this.WaitLabel.Size = new System.Drawing.Size(100, 39);
            this.WaitLabel.TabIndex = 18;
            this.WaitLabel.Text = "PLEASE WAIT!";
            this.WaitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.WaitLabel.Visible = false;
            // 
            // btnCallDll
            // 
            this.btnCallDll.Location = new System.Drawing.Point(532, 11);
            this.btnCallDll.Name = "btnCallDll";
            this.btnCallDll.Size = new System.Drawing.Size(105, 23);
            this.btnCallDll.TabIndex = 19;
            this.btnCallDll.Text = "Call DLL";
            this.btnCallDll.UseVisualStyleBackColor = true;
            this.btnCallDll.Click += new System.EventHandler(this.btnCallDll_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(532, 40);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(105, 23);
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // List1
            // 
            this.List1.FormattingEnabled = true;
            this.List1.Location = new System.Drawing.Point(12, 84);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(123, 329);
            this.List1.TabIndex = 21;
            // 
            // List2
            // 
            this.List2.FormattingEnabled = true;
            this.List2.Location = new System.Drawing.Point(141, 84);
            this.List2.Name = "List2";
            this.List2.Size = new System.Drawing.Size(121, 329);
            this.List2.TabIndex = 22;
            // 
            // List3
            // 
            this.List3.FormattingEnabled = true;
            this.List3.Location = new System.Drawing.Point(268, 84);
            this.List3.Name = "List3";
            this.List3.Size = new System.Drawing.Size(121, 329);
            this.List3.TabIndex = 23;
            // 
            // List4
            // 
            this.List4.FormattingEnabled = true;
            this.List4.Location = new System.Drawing.Point(395, 84);
            this.List4.Name = "List4";
            this.List4.Size = new System.Drawing.Size(121, 329);
            this.List4.TabIndex = 24;
            // 
            // List5
            // 
            this.List5.FormattingEnabled = true;
            this.List5.Location = new System.Drawing.Point(522, 84);
            this.List5.Name = "List5";
            this.List5.Size = new System.Drawing.Size(121, 329);
            this.List5.TabIndex = 25;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 422);
            this.Controls.Add(this.List5);
            this.Controls.Add(this.List4);
            this.Controls.Add(this.List3);
            this.Controls.Add(this.List2);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCallDll);
            this.Controls.Add(this.WaitLabel);
            this.Controls.Add(this.Option2);
            this.Controls.Add(this.Option1);
            this.Controls.Add(this.btnStockLenUp);
            this.Controls.Add(this.btnStockLenDown);
            this.Controls.Add(this.LengthText);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.UtilText);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.UsedText);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.StocksText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.WastText);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LeftText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NumberText);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "1DSC based DLL -C#.Net Framework 2.0 Tester, ver. 4.x";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NumberText;
        private System.Windows.Forms.TextBox LeftText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox StocksText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox WastText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox UsedText;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox UtilText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox LengthText;
        private System.Windows.Forms.Button btnStockLenDown;
        private System.Windows.Forms.Button btnStockLenUp;
        private System.Windows.Forms.RadioButton Option1;
        private System.Windows.Forms.RadioButton Option2;
        private System.Windows.Forms.Label WaitLabel;
        private System.Windows.Forms.Button btnCallDll;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ListBox List1;
        private System.Windows.Forms.ListBox List2;
        private System.Windows.Forms.ListBox List3;
        private System.Windows.Forms.ListBox List4;
        private System.Windows.Forms.ListBox List5;
    }
}
