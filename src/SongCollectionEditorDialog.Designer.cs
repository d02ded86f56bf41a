using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RoombaControllerUI
{
    public partial class SongCollectionEditorDialog
    {
        private void InitializeComponent()
        {
            this.m_songList = new System.Windows.Forms.ListBox();
            this.m_removeButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.m_nameText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_notesText = new System.Windows.Forms.TextBox();
            this.m_addButton = new System.Windows.Forms.Button();
            this.m_closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_songList
            // 
            this.m_songList.Location = new System.Drawing.Point(12, 12);
            this.m_songList.Name = "m_songList";
            this.m_songList.Size = new System.Drawing.Size(230, 108);
            this.m_songList.TabIndex = 0;
            // 
            // m_removeButton
            // 
            this.m_removeButton.Location = new System.Drawing.Point(248, 12);
            this.m_removeButton.Name = "m_removeButton";
            this.m_removeButton.Size = new System.Drawing.Size(75, 23);
            this.m_removeButton.TabIndex = 1;
            this.m_removeButton.Text = "Remove";
            this.m_removeButton.Click += new System.EventHandler(this.m_removeButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.Text = "Name:";
            // 
            // m_nameText
            // 
            this.m_nameText.Location = new System.Drawing.Point(80, 129);
            this.m_nameText.Name = "m_nameText";
            this.m_nameText.Size = new System.Drawing.Size(162, 20);
            this.m_nameText.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.Text = "Notes:";
            // 
            // m_notesText
            // 
            this.m_notesText.Location = new System.Drawing.Point(80, 155);
            this.m_notesText.Name = "m_notesText";
            this.m_notesText.Size = new System.Drawing.Size(162, 20);
            this.m_notesText.TabIndex = 3;
            // 
            // m_addButton
            // 
            this.m_addButton.Location = new System.Drawing.Point(248, 153);
            this.m_addButton.Name = "m_addButton";
            this.m_addButton.Size = new System.Drawing.Size(75, 23);
            this.m_addButton.TabIndex = 4;
            this.m_addButton.Text = "Add";
            this.m_addButton.Click += new System.EventHandler(this.m_addButton_Click);
            // 
            // m_closeButton
            // 
            this.m_closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_closeButton.Location = new System.Drawing.Point(248, 190);
            this.m_closeButton.Name = "m_closeButton";
            this.m_closeButton.Size = new System.Drawing.Size(75, 23);
            this.m_closeButton.TabIndex = 5;
            this.m_closeButton.Text = "Close";
            // 
            // SongCollectionEditorDialog
            // 
            this.CancelButton = this.m_closeButton;
            this.ClientSize = new System.Drawing.Size(335, 225);
            this.Controls.Add(this.m_songList);
            this.Controls.Add(this.m_removeButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_nameText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_notesText);
            this.Controls.Add(this.m_addButton);
            this.Controls.Add(this.m_closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SongCollectionEditorDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Songs";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ListBox m_songList;
        private Button m_removeButton;
        private Label label1;
        private TextBox m_nameText;
        private Label label2;
        private TextBox m_notesText;
        private Button m_addButton;
        private Button m_closeButton;
    }
}
