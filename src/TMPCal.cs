using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TCBase
{
    public class TMPCal : Form
    {
        public TMPCal()
        {
            this.InitializeComponent();
            this.cboType.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TMPCal));
            this.nudTMP = new NumericUpDown();
            this.cboType = new ComboBox();
            this.nudELECTR = new NumericUpDown();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.nudDC = new NumericUpDown();
            this.label4 = new Label();
            this.btnToTMP = new Button();
            this.btnToEle = new Button();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.nudTMP.BeginInit();
            this.nudELECTR.BeginInit();
            this.nudDC.BeginInit();
            base.SuspendLayout();
            this.nudTMP.DecimalPlaces = 4;
            this.nudTMP.Font = new System.Drawing.Font("宋体", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.nudTMP.ForeColor = System.Drawing.Color.Blue;
            this.nudTMP.Location = new System.Drawing.Point(0xd1, 0x75);
            int[] bits = new int[4];
            bits[0] = 0x7d0;
            this.nudTMP.Maximum = new decimal(bits);
            bits = new int[4];
            bits[0] = 280;
            bits[3] = -2147483648;
            this.nudTMP.Minimum = new decimal(bits);
            this.nudTMP.Name = "nudTMP";
            this.nudTMP.Size = new System.Drawing.Size(0x194, 0x2f);
            this.nudTMP.TabIndex = 0;
            this.nudTMP.TextAlign = HorizontalAlignment.Right;
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.cboType.Items.AddRange(new object[] { "S", "R", "B", "K", "N", "E", "J", "T", "Pt10", "Pt100", "Cu50", "Cu100" });
            this.cboType.Location = new System.Drawing.Point(0xd1, 0x26);
            this.cboType.MaxDropDownItems = 12;
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(0x194, 0x1d);
            this.cboType.TabIndex = 1;
            this.nudELECTR.DecimalPlaces = 7;
            this.nudELECTR.Font = new System.Drawing.Font("宋体", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.nudELECTR.ForeColor = System.Drawing.Color.Purple;
            this.nudELECTR.Location = new System.Drawing.Point(0xd1, 0x132);
            bits = new int[4];
            bits[0] = 0x7d0;
            this.nudELECTR.Maximum = new decimal(bits);
            bits = new int[4];
            bits[0] = 200;
            bits[3] = -2147483648;
            this.nudELECTR.Minimum = new decimal(bits);
            this.nudELECTR.Name = "nudELECTR";
            this.nudELECTR.Size = new System.Drawing.Size(0x194, 0x2f);
            this.nudELECTR.TabIndex = 0;
            this.nudELECTR.TextAlign = HorizontalAlignment.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label1.Location = new System.Drawing.Point(0x38, 0x2b);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 0x13);
            this.label1.TabIndex = 3;
            this.label1.Text = "分  度  号：";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label2.Location = new System.Drawing.Point(0x38, 0x85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x87, 0x13);
            this.label2.TabIndex = 3;
            this.label2.Text = "温      度：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label3.Location = new System.Drawing.Point(0x38, 0x142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 0x13);
            this.label3.TabIndex = 3;
            this.label3.Text = "电  信  号：";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.nudDC.DecimalPlaces = 7;
            this.nudDC.Font = new System.Drawing.Font("宋体", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            bits = new int[4];
            this.nudDC.Increment = new decimal(bits);
            this.nudDC.Location = new System.Drawing.Point(0xd1, 0x193);
            bits = new int[4];
            bits[0] = 0x7d0;
            this.nudDC.Maximum = new decimal(bits);
            bits = new int[4];
            bits[0] = 200;
            bits[3] = -2147483648;
            this.nudDC.Minimum = new decimal(bits);
            this.nudDC.Name = "nudDC";
            this.nudDC.ReadOnly = true;
            this.nudDC.Size = new System.Drawing.Size(0x194, 0x2f);
            this.nudDC.TabIndex = 0;
            this.nudDC.TextAlign = HorizontalAlignment.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label4.Location = new System.Drawing.Point(0x38, 0x1a3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x81, 0x13);
            this.label4.TabIndex = 3;
            this.label4.Text = "微分电信号：";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.btnToTMP.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.btnToTMP.Image = Properties.Resources.C024;
            this.btnToTMP.ImageAlign = ContentAlignment.MiddleRight;
            this.btnToTMP.Location = new System.Drawing.Point(0x1e5, 0xd6);
            this.btnToTMP.Name = "btnToTMP";
            this.btnToTMP.Size = new System.Drawing.Size(0x80, 42);
            this.btnToTMP.TabIndex = 2;
            this.btnToTMP.Text = " 温  度";
            this.btnToTMP.TextAlign = ContentAlignment.MiddleLeft;
            this.btnToTMP.Click += new EventHandler(this.btnToTMP_Click);
            this.btnToEle.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.btnToEle.Image = Properties.Resources.C026;
            this.btnToEle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnToEle.Location = new System.Drawing.Point(0xd1, 0xd6);
            this.btnToEle.Name = "btnToEle";
            this.btnToEle.Size = new System.Drawing.Size(0x80, 42);
            this.btnToEle.TabIndex = 2;
            this.btnToEle.Text = "电信号 ";
            this.btnToEle.TextAlign = ContentAlignment.MiddleRight;
            this.btnToEle.Click += new EventHandler(this.btnToEle_Click);
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label5.Location = new System.Drawing.Point(0x26b, 0x85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x26, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "(℃)";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label6.Location = new System.Drawing.Point(0x26b, 0x138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x27, 0x2a);
            this.label6.TabIndex = 5;
            this.label6.Text = "(mV)\r\n\r\n(Ω)";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label7.Location = new System.Drawing.Point(0x26b, 0x199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x3e, 0x2a);
            this.label7.TabIndex = 6;
            this.label7.Text = "(mV/℃)\r\n\r\n(Ω/℃)";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            base.ClientSize = new System.Drawing.Size(0x2db, 0x1e1);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnToTMP);
            base.Controls.Add(this.cboType);
            base.Controls.Add(this.nudTMP);
            base.Controls.Add(this.nudELECTR);
            base.Controls.Add(this.btnToEle);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.nudDC);
            base.Controls.Add(this.label4);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTMPConvert";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "工业用热电偶/热电阻-----换算";
            base.TopMost = true;
            this.nudTMP.EndInit();
            this.nudELECTR.EndInit();
            this.nudDC.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnToEle_Click(object sender, EventArgs e)
        {
        }

        private void btnToTMP_Click(object sender, EventArgs e)
        {
        }

        private Button btnToEle;
        private Button btnToTMP;
        private ComboBox cboType;
        private Container components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private NumericUpDown nudDC;
        private NumericUpDown nudELECTR;
        private NumericUpDown nudTMP;
    }
}
