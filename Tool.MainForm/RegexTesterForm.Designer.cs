using DwrUi.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace Tool.MainForm
{
    partial class RegexTesterForm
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
        internal TextBox tbxRegex;
        internal CheckBox cbxI;
        internal CheckBox cbxM;
        internal CheckBox cbxS;
        internal LinkLabel lblGeneCode;
        LinkLabel llbUpgrade;
        internal SplitContainer splitContainer1;
        internal ComboBox cbxType;
        internal Button btnAdd;
        internal ListBox lbxRules;
        internal ComboBox cbxAlign;
        internal Lrt tbxTestContent;
        internal Lrt tbxMatchs;
        internal Lrt tbxResult;

        void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbxRegex = new System.Windows.Forms.TextBox();
            this.cbxI = new System.Windows.Forms.CheckBox();
            this.cbxM = new System.Windows.Forms.CheckBox();
            this.cbxS = new System.Windows.Forms.CheckBox();
            this.lblGeneCode = new System.Windows.Forms.LinkLabel();
            this.llbUpgrade = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lbxRules = new System.Windows.Forms.ListBox();
            this.cbxAlign = new System.Windows.Forms.ComboBox();
            this.tbxTestContent = new DwrUi.Controls.Lrt();
            this.tbxMatchs = new DwrUi.Controls.Lrt();
            this.tbxResult = new DwrUi.Controls.Lrt();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "正则表达式：";

            this.tbxRegex.Location = new System.Drawing.Point(100, 12);
            this.tbxRegex.Name = "tbxRegex";
            this.tbxRegex.Size = new System.Drawing.Size(520, 23);
            this.tbxRegex.TabIndex = 0;

            this.cbxI.AutoSize = true;
            this.cbxI.Location = new System.Drawing.Point(630, 14);
            this.cbxI.Name = "cbxI";
            this.cbxI.TabIndex = 1;
            this.cbxI.Text = "不区分大小写";

            this.cbxM.AutoSize = true;
            this.cbxM.Location = new System.Drawing.Point(740, 14);
            this.cbxM.Name = "cbxM";
            this.cbxM.TabIndex = 2;
            this.cbxM.Text = "多行";

            this.cbxS.AutoSize = true;
            this.cbxS.Location = new System.Drawing.Point(800, 14);
            this.cbxS.Name = "cbxS";
            this.cbxS.TabIndex = 3;
            this.cbxS.Text = "单行";

            this.lblGeneCode.AutoSize = true;
            this.lblGeneCode.Location = new System.Drawing.Point(865, 15);
            this.lblGeneCode.Name = "lblGeneCode";
            this.lblGeneCode.TabIndex = 4;
            this.lblGeneCode.Text = "生成代码";

            this.llbUpgrade.AutoSize = true;
            this.llbUpgrade.Location = new System.Drawing.Point(930, 15);
            this.llbUpgrade.Name = "llbUpgrade";
            this.llbUpgrade.TabIndex = 5;
            this.llbUpgrade.Text = "软件升级";
            this.llbUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbUpgrade_LinkClicked);

            this.splitContainer1.Location = new System.Drawing.Point(12, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(986, 583);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 6;
            this.splitContainer1.Panel1.Controls.Add(this.cbxType);
            this.splitContainer1.Panel1.Controls.Add(this.btnAdd);
            this.splitContainer1.Panel1.Controls.Add(this.lbxRules);
            this.splitContainer1.Panel1.Controls.Add(this.cbxAlign);
            this.splitContainer1.Panel2.Controls.Add(this.tbxTestContent);
            this.splitContainer1.Panel2.Controls.Add(this.tbxMatchs);
            this.splitContainer1.Panel2.Controls.Add(this.tbxResult);

            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.Location = new System.Drawing.Point(0, 0);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(130, 25);
            this.cbxType.TabIndex = 0;

            this.btnAdd.Location = new System.Drawing.Point(135, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 25);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加规则";
            this.btnAdd.UseVisualStyleBackColor = true;

            this.lbxRules.IntegralHeight = false;
            this.lbxRules.Location = new System.Drawing.Point(0, 31);
            this.lbxRules.Name = "lbxRules";
            this.lbxRules.Size = new System.Drawing.Size(220, 515);
            this.lbxRules.TabIndex = 2;

            this.cbxAlign.Location = new System.Drawing.Point(0, 555);
            this.cbxAlign.Name = "cbxAlign";
            this.cbxAlign.Size = new System.Drawing.Size(220, 25);
            this.cbxAlign.TabIndex = 3;

            this.tbxTestContent.Location = new System.Drawing.Point(0, 0);
            this.tbxTestContent.Name = "tbxTestContent";
            this.tbxTestContent.Size = new System.Drawing.Size(762, 190);
            this.tbxTestContent.TabIndex = 0;

            this.tbxMatchs.Location = new System.Drawing.Point(0, 196);
            this.tbxMatchs.Name = "tbxMatchs";
            this.tbxMatchs.ReadOnly = true;
            this.tbxMatchs.Size = new System.Drawing.Size(762, 190);
            this.tbxMatchs.TabIndex = 1;

            this.tbxResult.Location = new System.Drawing.Point(0, 392);
            this.tbxResult.Name = "tbxResult";
            this.tbxResult.ReadOnly = true;
            this.tbxResult.Size = new System.Drawing.Size(762, 191);
            this.tbxResult.TabIndex = 2;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 640);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbxRegex);
            this.Controls.Add(this.cbxI);
            this.Controls.Add(this.cbxM);
            this.Controls.Add(this.cbxS);
            this.Controls.Add(this.lblGeneCode);
            this.Controls.Add(this.llbUpgrade);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RegexTesterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正则表达式测试";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
