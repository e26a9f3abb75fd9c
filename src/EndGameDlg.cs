/*
 * A fixed-border dialog, centred on its parent, shows a caption above a larger centred label. OK
 * is also the accept button, so Enter presses it too, and it closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KingArthur
{
    /// <summary>
    /// This dialog names the winner at the end of the game. OK closes it.
    /// </summary>
    public class EndGameDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// This label is public and gets no text here, so it stays empty unless its text is set
        /// from outside.
        /// </summary>
        public System.Windows.Forms.Label WinnerName;
        private System.Windows.Forms.Button BtnOK;

        public EndGameDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.WinnerName = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "The winner is";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // WinnerName
            // 
            this.WinnerName.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.WinnerName.Location = new System.Drawing.Point(8, 40);
            this.WinnerName.Name = "WinnerName";
            this.WinnerName.Size = new System.Drawing.Size(224, 24);
            this.WinnerName.TabIndex = 1;
            this.WinnerName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(80, 80);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(80, 24);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Text = "OK";
            // 
            // EndGameDlg
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(240, 120);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.WinnerName);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Gold;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EndGameDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "King Arthur";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
