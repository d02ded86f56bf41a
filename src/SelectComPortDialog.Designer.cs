using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RoombaControllerUI
{
    public partial class SelectComPortDialog
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.m_portNameBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_baudRateBox = new System.Windows.Forms.ComboBox();
            this.m_okButton = new System.Windows.Forms.Button();
            this.m_cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.Text = "Port:";
            // 
            // m_portNameBox
            // 
            this.m_portNameBox.Location = new System.Drawing.Point(80, 12);
            this.m_portNameBox.Name = "m_portNameBox";
            this.m_portNameBox.Size = new System.Drawing.Size(150, 21);
            this.m_portNameBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.Text = "Baud Rate:";
            // 
            // m_baudRateBox
            // 
            this.m_baudRateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_baudRateBox.Location = new System.Drawing.Point(80, 39);
            this.m_baudRateBox.Name = "m_baudRateBox";
            this.m_baudRateBox.Size = new System.Drawing.Size(150, 21);
            this.m_baudRateBox.TabIndex = 1;
            // 
            // m_okButton
            // 
            this.m_okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_okButton.Location = new System.Drawing.Point(74, 72);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new System.Drawing.Size(75, 23);
            this.m_okButton.TabIndex = 2;
            this.m_okButton.Text = "OK";
            // 
            // m_cancelButton
            // 
            this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancelButton.Location = new System.Drawing.Point(155, 72);
            this.m_cancelButton.Name = "m_cancelButton";
            this.m_cancelButton.Size = new System.Drawing.Size(75, 23);
            this.m_cancelButton.TabIndex = 3;
            this.m_cancelButton.Text = "Cancel";
            // 
            // SelectComPortDialog
            // 
            this.AcceptButton = this.m_okButton;
            this.CancelButton = this.m_cancelButton;
            this.ClientSize = new System.Drawing.Size(242, 107);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_portNameBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_baudRateBox);
            this.Controls.Add(this.m_okButton);
            this.Controls.Add(this.m_cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectComPortDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label label1;
        private ComboBox m_portNameBox;
        private Label label2;
        private ComboBox m_baudRateBox;
        private Button m_okButton;
        private Button m_cancelButton;
    }
}
