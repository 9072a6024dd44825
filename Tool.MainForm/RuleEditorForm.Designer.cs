using DwrUi.Controls;
using System.Windows.Forms;

namespace Tool.MainForm
{
    partial class RuleEditorForm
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

        internal GroupBox gbxT;
        internal Label lblTip;
        internal ListTextBox tbxRegexs;
        internal CheckBox cbxConv;
        internal CheckBox cbxMatch;
        internal PictureBox pbxMc;
        internal PictureBox pbxAdd;
        internal GroupBox gbxB;
        Label label1;
        internal TextBox tbxCode;
        internal Label lblDesc;
        internal Button btnSave;
        internal GroupBox gbxMc;
        internal Label lblMc;

        void InitializeComponent()
        {
            this.gbxT = new System.Windows.Forms.GroupBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.tbxRegexs = new DwrUi.Controls.ListTextBox();
            this.cbxConv = new System.Windows.Forms.CheckBox();
            this.cbxMatch = new System.Windows.Forms.CheckBox();
            this.pbxMc = new System.Windows.Forms.PictureBox();
            this.pbxAdd = new System.Windows.Forms.PictureBox();
            this.gbxB = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxCode = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbxMc = new System.Windows.Forms.GroupBox();
            this.lblMc = new System.Windows.Forms.Label();
            this.gbxT.SuspendLayout();
            this.gbxB.SuspendLayout();
            this.gbxMc.SuspendLayout();
            this.SuspendLayout();

            this.gbxT.Controls.Add(this.lblTip);
            this.gbxT.Controls.Add(this.tbxRegexs);
            this.gbxT.Controls.Add(this.cbxConv);
            this.gbxT.Controls.Add(this.cbxMatch);
            this.gbxT.Controls.Add(this.pbxMc);
            this.gbxT.Controls.Add(this.pbxAdd);
            this.gbxT.Location = new System.Drawing.Point(12, 8);
            this.gbxT.Name = "gbxT";
            this.gbxT.Size = new System.Drawing.Size(536, 215);
            this.gbxT.TabIndex = 0;
            this.gbxT.TabStop = false;

            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(12, 20);
            this.lblTip.Name = "lblTip";

            this.tbxRegexs.AcceptsReturn = true;
            this.tbxRegexs.Location = new System.Drawing.Point(12, 42);
            this.tbxRegexs.Name = "tbxRegexs";
            this.tbxRegexs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxRegexs.Size = new System.Drawing.Size(512, 130);
            this.tbxRegexs.TabIndex = 0;

            this.cbxConv.AutoSize = true;
            this.cbxConv.Location = new System.Drawing.Point(12, 182);
            this.cbxConv.Name = "cbxConv";
            this.cbxConv.TabIndex = 1;
            this.cbxConv.Text = "按文本匹配（转义）";

            this.cbxMatch.AutoSize = true;
            this.cbxMatch.Location = new System.Drawing.Point(180, 182);
            this.cbxMatch.Name = "cbxMatch";
            this.cbxMatch.TabIndex = 2;
            this.cbxMatch.Text = "完全匹配";

            this.pbxMc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxMc.Location = new System.Drawing.Point(265, 184);
            this.pbxMc.Name = "pbxMc";
            this.pbxMc.Size = new System.Drawing.Size(16, 16);

            this.pbxAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxAdd.Location = new System.Drawing.Point(500, 180);
            this.pbxAdd.Name = "pbxAdd";
            this.pbxAdd.Size = new System.Drawing.Size(24, 24);

            this.gbxB.Controls.Add(this.label1);
            this.gbxB.Controls.Add(this.tbxCode);
            this.gbxB.Controls.Add(this.lblDesc);
            this.gbxB.Controls.Add(this.btnSave);
            this.gbxB.Location = new System.Drawing.Point(12, 230);
            this.gbxB.Name = "gbxB";
            this.gbxB.Size = new System.Drawing.Size(536, 180);
            this.gbxB.TabIndex = 1;
            this.gbxB.TabStop = false;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Text = "代码：";

            this.tbxCode.Location = new System.Drawing.Point(12, 42);
            this.tbxCode.Multiline = true;
            this.tbxCode.Name = "tbxCode";
            this.tbxCode.ReadOnly = true;
            this.tbxCode.Size = new System.Drawing.Size(512, 50);
            this.tbxCode.TabStop = false;

            this.lblDesc.Location = new System.Drawing.Point(12, 98);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(512, 40);

            this.btnSave.Location = new System.Drawing.Point(424, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.UseVisualStyleBackColor = true;

            this.gbxMc.Controls.Add(this.lblMc);
            this.gbxMc.Name = "gbxMc";
            this.gbxMc.Size = new System.Drawing.Size(500, 80);
            this.gbxMc.TabStop = false;

            this.lblMc.Location = new System.Drawing.Point(8, 18);
            this.lblMc.Name = "lblMc";
            this.lblMc.Size = new System.Drawing.Size(484, 56);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.gbxMc);
            this.Controls.Add(this.gbxT);
            this.Controls.Add(this.gbxB);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RuleEditorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.gbxT.ResumeLayout(false);
            this.gbxT.PerformLayout();
            this.gbxB.ResumeLayout(false);
            this.gbxB.PerformLayout();
            this.gbxMc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
