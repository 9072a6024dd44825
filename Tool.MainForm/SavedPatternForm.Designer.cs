using System.Windows.Forms;

namespace Tool.MainForm
{
    partial class SavedPatternForm
    {
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        Label label1;
        Label label2;
        Label label3;
        Label label4;
        internal TextBox tbxCode;
        internal TextBox tbxChar;
        internal TextBox tbxLong;
        internal TextBox tbxSim;
        internal Button btnOk;

        void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxCode = new System.Windows.Forms.TextBox();
            this.tbxChar = new System.Windows.Forms.TextBox();
            this.tbxLong = new System.Windows.Forms.TextBox();
            this.tbxSim = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "模式：";

            this.tbxCode.Location = new System.Drawing.Point(90, 12);
            this.tbxCode.Name = "tbxCode";
            this.tbxCode.Size = new System.Drawing.Size(330, 23);
            this.tbxCode.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "描述：";

            this.tbxChar.Location = new System.Drawing.Point(90, 42);
            this.tbxChar.Name = "tbxChar";
            this.tbxChar.Size = new System.Drawing.Size(330, 23);
            this.tbxChar.TabIndex = 1;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "详细说明：";

            this.tbxLong.Location = new System.Drawing.Point(90, 72);
            this.tbxLong.Name = "tbxLong";
            this.tbxLong.Size = new System.Drawing.Size(330, 23);
            this.tbxLong.TabIndex = 2;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Text = "简称：";

            this.tbxSim.Location = new System.Drawing.Point(90, 102);
            this.tbxSim.Name = "tbxSim";
            this.tbxSim.Size = new System.Drawing.Size(330, 23);
            this.tbxSim.TabIndex = 3;

            this.btnOk.Location = new System.Drawing.Point(320, 135);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(434, 177);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbxCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxChar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbxLong);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbxSim);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SavedPatternForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加常用模式";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
