/*
 * A Windows Forms game board that redraws itself from an XML turn file and forwards clicks on
 * selectable cards. The constructor puts the player's name on the player group, and the Load event
 * calls DisplayDialog for the first draw. DisplayDialog loads Data/Temp/turn.xml and runs the Sync
 * methods, each of which maps XML IDs to designer control names to show, hide, re-image or
 * re-cursor those controls. A click on an enabled quest, row card or deck passes the control's
 * Name to Itfc.ProcessTurn and then redraws. When a deck element is missing, the recorded winner
 * ends the game in EndGameDlg.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace KingArthur
{
    /// <summary>
    /// The quest cards, the colour rows and the decks share the OnClickCard handler. The player's
    /// Knight and Fellow boxes have no click handler and are only displayed.
    /// </summary>
    public class MainBoard : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.Label LothairPts;
        private System.Windows.Forms.Label GallahadPts;
        private System.Windows.Forms.Label LancelotPts;
        private System.Windows.Forms.Label PlayerPts;
        private System.Windows.Forms.PictureBox Graal;
        private System.Windows.Forms.PictureBox Burg;
        private System.Windows.Forms.PictureBox Beast;
        private System.Windows.Forms.PictureBox Tornement;
        private System.Windows.Forms.PictureBox VickingRaid;
        private System.Windows.Forms.PictureBox GreenKnight;
        private System.Windows.Forms.PictureBox BattleAgainstTheSax;
        private System.Windows.Forms.PictureBox Excalibur;
        private System.Windows.Forms.PictureBox Treasure;
        private System.Windows.Forms.PictureBox KingMark;
        private System.Windows.Forms.PictureBox RobbersRaid;
        private System.Windows.Forms.PictureBox SeaMonster;
        private System.Windows.Forms.PictureBox Red0;
        private System.Windows.Forms.PictureBox Green0;
        private System.Windows.Forms.PictureBox Yellow0;
        private System.Windows.Forms.PictureBox Blue0;
        private System.Windows.Forms.PictureBox Yellow1;
        private System.Windows.Forms.PictureBox Blue1;
        private System.Windows.Forms.PictureBox Green1;
        private System.Windows.Forms.PictureBox Red1;
        private System.Windows.Forms.PictureBox Yellow3;
        private System.Windows.Forms.PictureBox Blue3;
        private System.Windows.Forms.PictureBox Green3;
        private System.Windows.Forms.PictureBox Red3;
        private System.Windows.Forms.PictureBox Yellow2;
        private System.Windows.Forms.PictureBox Blue2;
        private System.Windows.Forms.PictureBox Green2;
        private System.Windows.Forms.PictureBox Red2;
        private System.Windows.Forms.Label MordredPts;
        private System.Windows.Forms.GroupBox GrpOpponents;
        private System.Windows.Forms.PictureBox Knight9;
        private System.Windows.Forms.PictureBox Knight4;
        private System.Windows.Forms.PictureBox Knight8;
        private System.Windows.Forms.PictureBox Knight3;
        private System.Windows.Forms.PictureBox Knight7;
        private System.Windows.Forms.PictureBox Knight2;
        private System.Windows.Forms.PictureBox Knight6;
        private System.Windows.Forms.PictureBox Knight1;
        private System.Windows.Forms.PictureBox Knight5;
        private System.Windows.Forms.PictureBox Knight0;
        private System.Windows.Forms.PictureBox Fellow5;
        private System.Windows.Forms.PictureBox Fellow2;
        private System.Windows.Forms.PictureBox Fellow4;
        private System.Windows.Forms.PictureBox Fellow1;
        private System.Windows.Forms.PictureBox Fellow3;
        private System.Windows.Forms.PictureBox Fellow0;
        private System.Windows.Forms.PictureBox DeckFellows;
        private System.Windows.Forms.PictureBox DeckKnights;
        private System.Windows.Forms.PictureBox Knight10;
        private System.Windows.Forms.GroupBox PlayerZone;
        private System.Windows.Forms.PictureBox FisherKing;
        /// <summary>
        /// A new document is created on each DisplayDialog call, so nodes from the previous turn
        /// are dropped.
        /// </summary>
        private System.Xml.XmlDataDocument xml;
        /// <summary>
        /// Set to null at the start of each DisplayDialog call and then to the KingArthur element
        /// of the newly loaded file.
        /// </summary>
        private System.Xml.XmlElement root;
        /// <summary>
        /// OnLoadForm sets this to empty. Only EnableDeck assigns a name, and any non-empty value
        /// makes DisplayDialog end the game.
        /// </summary>
        private string winner;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public MainBoard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The 50-byte buffer starts zero-filled and is then read as an ASCII string ending at
            // the first zero byte.
            byte[] name = new byte[50];
            Itfc.GetSetting(name);
            int ic = 0;

            // The loop only counts bytes. For example, with the bytes "Ann" then a zero, ic ends
            // at 3. With no zero byte it stops at 50 and all 50 bytes are used.
            for (ic = 0; ic < name.Length && name[ic] != 0; ic++);

            PlayerZone.Text = System.Text.Encoding.ASCII.GetString(name, 0, ic);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainBoard));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GrpOpponents = new System.Windows.Forms.GroupBox();
            this.LothairPts = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.MordredPts = new System.Windows.Forms.Label();
            this.GallahadPts = new System.Windows.Forms.Label();
            this.LancelotPts = new System.Windows.Forms.Label();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.Graal = new System.Windows.Forms.PictureBox();
            this.Burg = new System.Windows.Forms.PictureBox();
            this.Beast = new System.Windows.Forms.PictureBox();
            this.Tornement = new System.Windows.Forms.PictureBox();
            this.FisherKing = new System.Windows.Forms.PictureBox();
            this.VickingRaid = new System.Windows.Forms.PictureBox();
            this.GreenKnight = new System.Windows.Forms.PictureBox();
            this.BattleAgainstTheSax = new System.Windows.Forms.PictureBox();
            this.Excalibur = new System.Windows.Forms.PictureBox();
            this.Treasure = new System.Windows.Forms.PictureBox();
            this.KingMark = new System.Windows.Forms.PictureBox();
            this.RobbersRaid = new System.Windows.Forms.PictureBox();
            this.SeaMonster = new System.Windows.Forms.PictureBox();
            this.Red0 = new System.Windows.Forms.PictureBox();
            this.Green0 = new System.Windows.Forms.PictureBox();
            this.Yellow0 = new System.Windows.Forms.PictureBox();
            this.Blue0 = new System.Windows.Forms.PictureBox();
            this.Yellow1 = new System.Windows.Forms.PictureBox();
            this.Blue1 = new System.Windows.Forms.PictureBox();
            this.Green1 = new System.Windows.Forms.PictureBox();
            this.Red1 = new System.Windows.Forms.PictureBox();
            this.Yellow3 = new System.Windows.Forms.PictureBox();
            this.Blue3 = new System.Windows.Forms.PictureBox();
            this.Green3 = new System.Windows.Forms.PictureBox();
            this.Red3 = new System.Windows.Forms.PictureBox();
            this.Yellow2 = new System.Windows.Forms.PictureBox();
            this.Blue2 = new System.Windows.Forms.PictureBox();
            this.Green2 = new System.Windows.Forms.PictureBox();
            this.Red2 = new System.Windows.Forms.PictureBox();
            this.PlayerZone = new System.Windows.Forms.GroupBox();
            this.Knight10 = new System.Windows.Forms.PictureBox();
            this.PlayerPts = new System.Windows.Forms.Label();
            this.Fellow5 = new System.Windows.Forms.PictureBox();
            this.Fellow2 = new System.Windows.Forms.PictureBox();
            this.Fellow4 = new System.Windows.Forms.PictureBox();
            this.Fellow1 = new System.Windows.Forms.PictureBox();
            this.Fellow3 = new System.Windows.Forms.PictureBox();
            this.Fellow0 = new System.Windows.Forms.PictureBox();
            this.Knight9 = new System.Windows.Forms.PictureBox();
            this.Knight4 = new System.Windows.Forms.PictureBox();
            this.Knight8 = new System.Windows.Forms.PictureBox();
            this.Knight3 = new System.Windows.Forms.PictureBox();
            this.Knight7 = new System.Windows.Forms.PictureBox();
            this.Knight2 = new System.Windows.Forms.PictureBox();
            this.Knight6 = new System.Windows.Forms.PictureBox();
            this.Knight1 = new System.Windows.Forms.PictureBox();
            this.Knight5 = new System.Windows.Forms.PictureBox();
            this.Knight0 = new System.Windows.Forms.PictureBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.DeckFellows = new System.Windows.Forms.PictureBox();
            this.DeckKnights = new System.Windows.Forms.PictureBox();
            this.GrpOpponents.SuspendLayout();
            this.PlayerZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 33;
            this.label1.Text = "Lancelot";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 34;
            this.label2.Text = "Gallahad";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 35;
            this.label3.Text = "Mordred";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // GrpOpponents
            // 
            this.GrpOpponents.Controls.Add(this.LothairPts);
            this.GrpOpponents.Controls.Add(this.label8);
            this.GrpOpponents.Controls.Add(this.MordredPts);
            this.GrpOpponents.Controls.Add(this.GallahadPts);
            this.GrpOpponents.Controls.Add(this.label1);
            this.GrpOpponents.Controls.Add(this.label2);
            this.GrpOpponents.Controls.Add(this.label3);
            this.GrpOpponents.Controls.Add(this.LancelotPts);
            this.GrpOpponents.Controls.Add(this.pictureBox33);
            this.GrpOpponents.Controls.Add(this.pictureBox34);
            this.GrpOpponents.Controls.Add(this.pictureBox35);
            this.GrpOpponents.Controls.Add(this.pictureBox36);
            this.GrpOpponents.Location = new System.Drawing.Point(640, 8);
            this.GrpOpponents.Name = "GrpOpponents";
            this.GrpOpponents.Size = new System.Drawing.Size(168, 368);
            this.GrpOpponents.TabIndex = 37;
            this.GrpOpponents.TabStop = false;
            this.GrpOpponents.Text = "Opponents";
            // 
            // LothairPts
            // 
            this.LothairPts.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LothairPts.Location = new System.Drawing.Point(88, 320);
            this.LothairPts.Name = "LothairPts";
            this.LothairPts.Size = new System.Drawing.Size(64, 24);
            this.LothairPts.TabIndex = 42;
            this.LothairPts.Text = "99 Pts";
            this.LothairPts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 288);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 16);
            this.label8.TabIndex = 41;
            this.label8.Text = "Lothair";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MordredPts
            // 
            this.MordredPts.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MordredPts.Location = new System.Drawing.Point(88, 56);
            this.MordredPts.Name = "MordredPts";
            this.MordredPts.Size = new System.Drawing.Size(64, 24);
            this.MordredPts.TabIndex = 40;
            this.MordredPts.Text = "0 Pts";
            this.MordredPts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // GallahadPts
            // 
            this.GallahadPts.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.GallahadPts.Location = new System.Drawing.Point(88, 144);
            this.GallahadPts.Name = "GallahadPts";
            this.GallahadPts.Size = new System.Drawing.Size(64, 24);
            this.GallahadPts.TabIndex = 39;
            this.GallahadPts.Text = "0 Pts";
            this.GallahadPts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // LancelotPts
            // 
            this.LancelotPts.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LancelotPts.Location = new System.Drawing.Point(88, 232);
            this.LancelotPts.Name = "LancelotPts";
            this.LancelotPts.Size = new System.Drawing.Size(64, 24);
            this.LancelotPts.TabIndex = 38;
            this.LancelotPts.Text = "0 Pts";
            this.LancelotPts.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox33.Image")));
            this.pictureBox33.Location = new System.Drawing.Point(8, 40);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(56, 56);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox33.TabIndex = 81;
            this.pictureBox33.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox34.Image")));
            this.pictureBox34.Location = new System.Drawing.Point(8, 128);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(56, 56);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox34.TabIndex = 82;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox35.Image")));
            this.pictureBox35.Location = new System.Drawing.Point(8, 216);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(56, 56);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox35.TabIndex = 83;
            this.pictureBox35.TabStop = false;
            // 
            // pictureBox36
            // 
            this.pictureBox36.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox36.Image")));
            this.pictureBox36.Location = new System.Drawing.Point(8, 304);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(56, 56);
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox36.TabIndex = 84;
            this.pictureBox36.TabStop = false;
            // 
            // Graal
            // 
            this.Graal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Graal.Location = new System.Drawing.Point(8, 8);
            this.Graal.Name = "Graal";
            this.Graal.Size = new System.Drawing.Size(120, 64);
            this.Graal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Graal.TabIndex = 49;
            this.Graal.TabStop = false;
            this.Graal.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Burg
            // 
            this.Burg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Burg.Location = new System.Drawing.Point(136, 80);
            this.Burg.Name = "Burg";
            this.Burg.Size = new System.Drawing.Size(120, 64);
            this.Burg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Burg.TabIndex = 52;
            this.Burg.TabStop = false;
            this.Burg.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Beast
            // 
            this.Beast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Beast.Location = new System.Drawing.Point(8, 80);
            this.Beast.Name = "Beast";
            this.Beast.Size = new System.Drawing.Size(120, 64);
            this.Beast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Beast.TabIndex = 51;
            this.Beast.TabStop = false;
            this.Beast.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Tornement
            // 
            this.Tornement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tornement.Location = new System.Drawing.Point(136, 224);
            this.Tornement.Name = "Tornement";
            this.Tornement.Size = new System.Drawing.Size(120, 64);
            this.Tornement.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Tornement.TabIndex = 56;
            this.Tornement.TabStop = false;
            this.Tornement.Click += new System.EventHandler(this.OnClickCard);
            // 
            // FisherKing
            // 
            this.FisherKing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FisherKing.Location = new System.Drawing.Point(8, 224);
            this.FisherKing.Name = "FisherKing";
            this.FisherKing.Size = new System.Drawing.Size(120, 64);
            this.FisherKing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FisherKing.TabIndex = 55;
            this.FisherKing.TabStop = false;
            this.FisherKing.Click += new System.EventHandler(this.OnClickCard);
            // 
            // VickingRaid
            // 
            this.VickingRaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VickingRaid.Location = new System.Drawing.Point(136, 152);
            this.VickingRaid.Name = "VickingRaid";
            this.VickingRaid.Size = new System.Drawing.Size(120, 64);
            this.VickingRaid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.VickingRaid.TabIndex = 54;
            this.VickingRaid.TabStop = false;
            this.VickingRaid.Click += new System.EventHandler(this.OnClickCard);
            // 
            // GreenKnight
            // 
            this.GreenKnight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GreenKnight.Location = new System.Drawing.Point(8, 152);
            this.GreenKnight.Name = "GreenKnight";
            this.GreenKnight.Size = new System.Drawing.Size(120, 64);
            this.GreenKnight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.GreenKnight.TabIndex = 53;
            this.GreenKnight.TabStop = false;
            this.GreenKnight.Click += new System.EventHandler(this.OnClickCard);
            // 
            // BattleAgainstTheSax
            // 
            this.BattleAgainstTheSax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BattleAgainstTheSax.Location = new System.Drawing.Point(136, 368);
            this.BattleAgainstTheSax.Name = "BattleAgainstTheSax";
            this.BattleAgainstTheSax.Size = new System.Drawing.Size(120, 64);
            this.BattleAgainstTheSax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BattleAgainstTheSax.TabIndex = 60;
            this.BattleAgainstTheSax.TabStop = false;
            this.BattleAgainstTheSax.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Excalibur
            // 
            this.Excalibur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Excalibur.Location = new System.Drawing.Point(8, 368);
            this.Excalibur.Name = "Excalibur";
            this.Excalibur.Size = new System.Drawing.Size(120, 64);
            this.Excalibur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Excalibur.TabIndex = 59;
            this.Excalibur.TabStop = false;
            this.Excalibur.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Treasure
            // 
            this.Treasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Treasure.Location = new System.Drawing.Point(136, 296);
            this.Treasure.Name = "Treasure";
            this.Treasure.Size = new System.Drawing.Size(120, 64);
            this.Treasure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Treasure.TabIndex = 58;
            this.Treasure.TabStop = false;
            this.Treasure.Click += new System.EventHandler(this.OnClickCard);
            // 
            // KingMark
            // 
            this.KingMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KingMark.Location = new System.Drawing.Point(8, 296);
            this.KingMark.Name = "KingMark";
            this.KingMark.Size = new System.Drawing.Size(120, 64);
            this.KingMark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.KingMark.TabIndex = 57;
            this.KingMark.TabStop = false;
            this.KingMark.Click += new System.EventHandler(this.OnClickCard);
            // 
            // RobbersRaid
            // 
            this.RobbersRaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RobbersRaid.Location = new System.Drawing.Point(8, 440);
            this.RobbersRaid.Name = "RobbersRaid";
            this.RobbersRaid.Size = new System.Drawing.Size(120, 64);
            this.RobbersRaid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RobbersRaid.TabIndex = 61;
            this.RobbersRaid.TabStop = false;
            this.RobbersRaid.Click += new System.EventHandler(this.OnClickCard);
            // 
            // SeaMonster
            // 
            this.SeaMonster.BackColor = System.Drawing.Color.Brown;
            this.SeaMonster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SeaMonster.ForeColor = System.Drawing.Color.Gold;
            this.SeaMonster.Location = new System.Drawing.Point(136, 8);
            this.SeaMonster.Name = "SeaMonster";
            this.SeaMonster.Size = new System.Drawing.Size(120, 64);
            this.SeaMonster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SeaMonster.TabIndex = 50;
            this.SeaMonster.TabStop = false;
            this.SeaMonster.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Red0
            // 
            this.Red0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Red0.Cursor = System.Windows.Forms.Cursors.Default;
            this.Red0.Location = new System.Drawing.Point(280, 8);
            this.Red0.Name = "Red0";
            this.Red0.Size = new System.Drawing.Size(72, 120);
            this.Red0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Red0.TabIndex = 62;
            this.Red0.TabStop = false;
            this.Red0.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Green0
            // 
            this.Green0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Green0.Cursor = System.Windows.Forms.Cursors.Default;
            this.Green0.Location = new System.Drawing.Point(368, 8);
            this.Green0.Name = "Green0";
            this.Green0.Size = new System.Drawing.Size(72, 120);
            this.Green0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Green0.TabIndex = 63;
            this.Green0.TabStop = false;
            this.Green0.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Yellow0
            // 
            this.Yellow0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Yellow0.Cursor = System.Windows.Forms.Cursors.Default;
            this.Yellow0.Location = new System.Drawing.Point(544, 8);
            this.Yellow0.Name = "Yellow0";
            this.Yellow0.Size = new System.Drawing.Size(72, 120);
            this.Yellow0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Yellow0.TabIndex = 65;
            this.Yellow0.TabStop = false;
            this.Yellow0.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Blue0
            // 
            this.Blue0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Blue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.Blue0.Location = new System.Drawing.Point(456, 8);
            this.Blue0.Name = "Blue0";
            this.Blue0.Size = new System.Drawing.Size(72, 120);
            this.Blue0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Blue0.TabIndex = 64;
            this.Blue0.TabStop = false;
            this.Blue0.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Yellow1
            // 
            this.Yellow1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Yellow1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Yellow1.Location = new System.Drawing.Point(544, 136);
            this.Yellow1.Name = "Yellow1";
            this.Yellow1.Size = new System.Drawing.Size(72, 120);
            this.Yellow1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Yellow1.TabIndex = 69;
            this.Yellow1.TabStop = false;
            this.Yellow1.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Blue1
            // 
            this.Blue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Blue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Blue1.Location = new System.Drawing.Point(456, 136);
            this.Blue1.Name = "Blue1";
            this.Blue1.Size = new System.Drawing.Size(72, 120);
            this.Blue1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Blue1.TabIndex = 68;
            this.Blue1.TabStop = false;
            this.Blue1.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Green1
            // 
            this.Green1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Green1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Green1.Location = new System.Drawing.Point(368, 136);
            this.Green1.Name = "Green1";
            this.Green1.Size = new System.Drawing.Size(72, 120);
            this.Green1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Green1.TabIndex = 67;
            this.Green1.TabStop = false;
            this.Green1.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Red1
            // 
            this.Red1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Red1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Red1.Location = new System.Drawing.Point(280, 136);
            this.Red1.Name = "Red1";
            this.Red1.Size = new System.Drawing.Size(72, 120);
            this.Red1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Red1.TabIndex = 66;
            this.Red1.TabStop = false;
            this.Red1.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Yellow3
            // 
            this.Yellow3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Yellow3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Yellow3.Location = new System.Drawing.Point(544, 392);
            this.Yellow3.Name = "Yellow3";
            this.Yellow3.Size = new System.Drawing.Size(72, 120);
            this.Yellow3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Yellow3.TabIndex = 77;
            this.Yellow3.TabStop = false;
            this.Yellow3.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Blue3
            // 
            this.Blue3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Blue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Blue3.Location = new System.Drawing.Point(456, 392);
            this.Blue3.Name = "Blue3";
            this.Blue3.Size = new System.Drawing.Size(72, 120);
            this.Blue3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Blue3.TabIndex = 76;
            this.Blue3.TabStop = false;
            this.Blue3.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Green3
            // 
            this.Green3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Green3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Green3.Location = new System.Drawing.Point(368, 392);
            this.Green3.Name = "Green3";
            this.Green3.Size = new System.Drawing.Size(72, 120);
            this.Green3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Green3.TabIndex = 75;
            this.Green3.TabStop = false;
            this.Green3.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Red3
            // 
            this.Red3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Red3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Red3.Location = new System.Drawing.Point(280, 392);
            this.Red3.Name = "Red3";
            this.Red3.Size = new System.Drawing.Size(72, 120);
            this.Red3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Red3.TabIndex = 74;
            this.Red3.TabStop = false;
            this.Red3.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Yellow2
            // 
            this.Yellow2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Yellow2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Yellow2.Location = new System.Drawing.Point(544, 264);
            this.Yellow2.Name = "Yellow2";
            this.Yellow2.Size = new System.Drawing.Size(72, 120);
            this.Yellow2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Yellow2.TabIndex = 73;
            this.Yellow2.TabStop = false;
            this.Yellow2.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Blue2
            // 
            this.Blue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Blue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Blue2.Location = new System.Drawing.Point(456, 264);
            this.Blue2.Name = "Blue2";
            this.Blue2.Size = new System.Drawing.Size(72, 120);
            this.Blue2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Blue2.TabIndex = 72;
            this.Blue2.TabStop = false;
            this.Blue2.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Green2
            // 
            this.Green2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Green2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Green2.Location = new System.Drawing.Point(368, 264);
            this.Green2.Name = "Green2";
            this.Green2.Size = new System.Drawing.Size(72, 120);
            this.Green2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Green2.TabIndex = 71;
            this.Green2.TabStop = false;
            this.Green2.Click += new System.EventHandler(this.OnClickCard);
            // 
            // Red2
            // 
            this.Red2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Red2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Red2.Location = new System.Drawing.Point(280, 264);
            this.Red2.Name = "Red2";
            this.Red2.Size = new System.Drawing.Size(72, 120);
            this.Red2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Red2.TabIndex = 70;
            this.Red2.TabStop = false;
            this.Red2.Click += new System.EventHandler(this.OnClickCard);
            // 
            // PlayerZone
            // 
            this.PlayerZone.Controls.Add(this.Knight10);
            this.PlayerZone.Controls.Add(this.PlayerPts);
            this.PlayerZone.Controls.Add(this.Fellow5);
            this.PlayerZone.Controls.Add(this.Fellow2);
            this.PlayerZone.Controls.Add(this.Fellow4);
            this.PlayerZone.Controls.Add(this.Fellow1);
            this.PlayerZone.Controls.Add(this.Fellow3);
            this.PlayerZone.Controls.Add(this.Fellow0);
            this.PlayerZone.Controls.Add(this.Knight9);
            this.PlayerZone.Controls.Add(this.Knight4);
            this.PlayerZone.Controls.Add(this.Knight8);
            this.PlayerZone.Controls.Add(this.Knight3);
            this.PlayerZone.Controls.Add(this.Knight7);
            this.PlayerZone.Controls.Add(this.Knight2);
            this.PlayerZone.Controls.Add(this.Knight6);
            this.PlayerZone.Controls.Add(this.Knight1);
            this.PlayerZone.Controls.Add(this.Knight5);
            this.PlayerZone.Controls.Add(this.Knight0);
            this.PlayerZone.Controls.Add(this.pictureBox32);
            this.PlayerZone.Location = new System.Drawing.Point(16, 528);
            this.PlayerZone.Name = "PlayerZone";
            this.PlayerZone.Size = new System.Drawing.Size(792, 152);
            this.PlayerZone.TabIndex = 78;
            this.PlayerZone.TabStop = false;
            this.PlayerZone.Text = "Player";
            // 
            // Knight10
            // 
            this.Knight10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight10.Location = new System.Drawing.Point(440, 24);
            this.Knight10.Name = "Knight10";
            this.Knight10.Size = new System.Drawing.Size(72, 120);
            this.Knight10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight10.TabIndex = 93;
            this.Knight10.TabStop = false;
            // 
            // PlayerPts
            // 
            this.PlayerPts.Cursor = System.Windows.Forms.Cursors.Default;
            this.PlayerPts.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PlayerPts.Location = new System.Drawing.Point(8, 96);
            this.PlayerPts.Name = "PlayerPts";
            this.PlayerPts.Size = new System.Drawing.Size(64, 24);
            this.PlayerPts.TabIndex = 92;
            this.PlayerPts.Text = "99 Pts";
            this.PlayerPts.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Fellow5
            // 
            this.Fellow5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fellow5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fellow5.Location = new System.Drawing.Point(712, 16);
            this.Fellow5.Name = "Fellow5";
            this.Fellow5.Size = new System.Drawing.Size(72, 120);
            this.Fellow5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Fellow5.TabIndex = 91;
            this.Fellow5.TabStop = false;
            // 
            // Fellow2
            // 
            this.Fellow2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fellow2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fellow2.Location = new System.Drawing.Point(672, 24);
            this.Fellow2.Name = "Fellow2";
            this.Fellow2.Size = new System.Drawing.Size(72, 120);
            this.Fellow2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Fellow2.TabIndex = 90;
            this.Fellow2.TabStop = false;
            // 
            // Fellow4
            // 
            this.Fellow4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fellow4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fellow4.Location = new System.Drawing.Point(640, 16);
            this.Fellow4.Name = "Fellow4";
            this.Fellow4.Size = new System.Drawing.Size(72, 120);
            this.Fellow4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Fellow4.TabIndex = 89;
            this.Fellow4.TabStop = false;
            // 
            // Fellow1
            // 
            this.Fellow1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fellow1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fellow1.Location = new System.Drawing.Point(600, 24);
            this.Fellow1.Name = "Fellow1";
            this.Fellow1.Size = new System.Drawing.Size(72, 120);
            this.Fellow1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Fellow1.TabIndex = 88;
            this.Fellow1.TabStop = false;
            // 
            // Fellow3
            // 
            this.Fellow3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fellow3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fellow3.Location = new System.Drawing.Point(568, 16);
            this.Fellow3.Name = "Fellow3";
            this.Fellow3.Size = new System.Drawing.Size(72, 120);
            this.Fellow3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Fellow3.TabIndex = 86;
            this.Fellow3.TabStop = false;
            // 
            // Fellow0
            // 
            this.Fellow0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Fellow0.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fellow0.Location = new System.Drawing.Point(528, 24);
            this.Fellow0.Name = "Fellow0";
            this.Fellow0.Size = new System.Drawing.Size(72, 120);
            this.Fellow0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Fellow0.TabIndex = 85;
            this.Fellow0.TabStop = false;
            // 
            // Knight9
            // 
            this.Knight9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight9.Location = new System.Drawing.Point(408, 16);
            this.Knight9.Name = "Knight9";
            this.Knight9.Size = new System.Drawing.Size(72, 120);
            this.Knight9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight9.TabIndex = 84;
            this.Knight9.TabStop = false;
            // 
            // Knight4
            // 
            this.Knight4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight4.Location = new System.Drawing.Point(368, 24);
            this.Knight4.Name = "Knight4";
            this.Knight4.Size = new System.Drawing.Size(72, 120);
            this.Knight4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight4.TabIndex = 83;
            this.Knight4.TabStop = false;
            // 
            // Knight8
            // 
            this.Knight8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight8.Location = new System.Drawing.Point(336, 16);
            this.Knight8.Name = "Knight8";
            this.Knight8.Size = new System.Drawing.Size(72, 120);
            this.Knight8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight8.TabIndex = 82;
            this.Knight8.TabStop = false;
            // 
            // Knight3
            // 
            this.Knight3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight3.Location = new System.Drawing.Point(296, 24);
            this.Knight3.Name = "Knight3";
            this.Knight3.Size = new System.Drawing.Size(72, 120);
            this.Knight3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight3.TabIndex = 81;
            this.Knight3.TabStop = false;
            // 
            // Knight7
            // 
            this.Knight7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight7.Location = new System.Drawing.Point(264, 16);
            this.Knight7.Name = "Knight7";
            this.Knight7.Size = new System.Drawing.Size(72, 120);
            this.Knight7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight7.TabIndex = 80;
            this.Knight7.TabStop = false;
            // 
            // Knight2
            // 
            this.Knight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight2.Location = new System.Drawing.Point(224, 24);
            this.Knight2.Name = "Knight2";
            this.Knight2.Size = new System.Drawing.Size(72, 120);
            this.Knight2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight2.TabIndex = 79;
            this.Knight2.TabStop = false;
            // 
            // Knight6
            // 
            this.Knight6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight6.Location = new System.Drawing.Point(192, 16);
            this.Knight6.Name = "Knight6";
            this.Knight6.Size = new System.Drawing.Size(72, 120);
            this.Knight6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight6.TabIndex = 78;
            this.Knight6.TabStop = false;
            // 
            // Knight1
            // 
            this.Knight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight1.Location = new System.Drawing.Point(152, 24);
            this.Knight1.Name = "Knight1";
            this.Knight1.Size = new System.Drawing.Size(72, 120);
            this.Knight1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight1.TabIndex = 77;
            this.Knight1.TabStop = false;
            // 
            // Knight5
            // 
            this.Knight5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight5.Location = new System.Drawing.Point(120, 16);
            this.Knight5.Name = "Knight5";
            this.Knight5.Size = new System.Drawing.Size(72, 120);
            this.Knight5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight5.TabIndex = 76;
            this.Knight5.TabStop = false;
            // 
            // Knight0
            // 
            this.Knight0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Knight0.Cursor = System.Windows.Forms.Cursors.Default;
            this.Knight0.Location = new System.Drawing.Point(80, 24);
            this.Knight0.Name = "Knight0";
            this.Knight0.Size = new System.Drawing.Size(72, 120);
            this.Knight0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Knight0.TabIndex = 75;
            this.Knight0.TabStop = false;
            // 
            // pictureBox32
            // 
            this.pictureBox32.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox32.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox32.Image")));
            this.pictureBox32.Location = new System.Drawing.Point(8, 24);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(56, 56);
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox32.TabIndex = 0;
            this.pictureBox32.TabStop = false;
            // 
            // DeckFellows
            // 
            this.DeckFellows.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeckFellows.Cursor = System.Windows.Forms.Cursors.No;
            this.DeckFellows.Image = ((System.Drawing.Image)(resources.GetObject("DeckFellows.Image")));
            this.DeckFellows.Location = new System.Drawing.Point(640, 392);
            this.DeckFellows.Name = "DeckFellows";
            this.DeckFellows.Size = new System.Drawing.Size(72, 120);
            this.DeckFellows.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DeckFellows.TabIndex = 79;
            this.DeckFellows.TabStop = false;
            this.DeckFellows.Click += new System.EventHandler(this.OnClickCard);
            // 
            // DeckKnights
            // 
            this.DeckKnights.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeckKnights.Cursor = System.Windows.Forms.Cursors.No;
            this.DeckKnights.Image = ((System.Drawing.Image)(resources.GetObject("DeckKnights.Image")));
            this.DeckKnights.Location = new System.Drawing.Point(728, 392);
            this.DeckKnights.Name = "DeckKnights";
            this.DeckKnights.Size = new System.Drawing.Size(72, 120);
            this.DeckKnights.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DeckKnights.TabIndex = 80;
            this.DeckKnights.TabStop = false;
            this.DeckKnights.Click += new System.EventHandler(this.OnClickCard);
            // 
            // MainBoard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(818, 695);
            this.Controls.Add(this.DeckKnights);
            this.Controls.Add(this.DeckFellows);
            this.Controls.Add(this.PlayerZone);
            this.Controls.Add(this.Yellow3);
            this.Controls.Add(this.Blue3);
            this.Controls.Add(this.Green3);
            this.Controls.Add(this.Red3);
            this.Controls.Add(this.Yellow2);
            this.Controls.Add(this.Blue2);
            this.Controls.Add(this.Green2);
            this.Controls.Add(this.Red2);
            this.Controls.Add(this.Yellow1);
            this.Controls.Add(this.Blue1);
            this.Controls.Add(this.Green1);
            this.Controls.Add(this.Red1);
            this.Controls.Add(this.Yellow0);
            this.Controls.Add(this.Blue0);
            this.Controls.Add(this.Green0);
            this.Controls.Add(this.Red0);
            this.Controls.Add(this.RobbersRaid);
            this.Controls.Add(this.BattleAgainstTheSax);
            this.Controls.Add(this.Excalibur);
            this.Controls.Add(this.Treasure);
            this.Controls.Add(this.KingMark);
            this.Controls.Add(this.Tornement);
            this.Controls.Add(this.FisherKing);
            this.Controls.Add(this.VickingRaid);
            this.Controls.Add(this.GreenKnight);
            this.Controls.Add(this.Burg);
            this.Controls.Add(this.Beast);
            this.Controls.Add(this.SeaMonster);
            this.Controls.Add(this.Graal);
            this.Controls.Add(this.GrpOpponents);
            this.ForeColor = System.Drawing.Color.Gold;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MainBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "King Arthur";
            this.Load += new System.EventHandler(this.OnLoadForm);
            this.GrpOpponents.ResumeLayout(false);
            this.PlayerZone.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region private methods
        /// <summary>
        /// Searches only the direct children of ctrl, not nested ones. Controls inside PlayerZone
        /// or GrpOpponents need that group passed in, which is why callers nest two calls. Returns
        /// null when no child has the name.
        /// </summary>
        private Control GetControl(string name, Control ctrl)
        {
            foreach (Control loc in ctrl.Controls)
                if (loc.Name == name) return loc;

            return null;
        }

        // Synchronize with the dialog
        #region SyncQuest
        private void SyncQuest(XmlNode quest)
        {
            if (quest != null)
            {
                string locName = quest.LocalName;
                // Walks the given element and its following siblings while they share its local
                // name, so one call handles every repeated Quest element. The walk stops at the
                // first sibling with a different name.
                for (; quest != null && quest.LocalName == locName;
                    quest = quest.NextSibling)
                {
                    string qID = quest["ID"].InnerText;
                    bool bDone = quest["Done"].InnerText == "1";
                    // The ID text must equal the Name of a control placed directly on the form,
                    // such as "Graal" or "SeaMonster".
                    PictureBox qpict = (PictureBox)GetControl(qID, this);

                    // Only the exact text "1" counts as done. Any other value shows the card.
                    if (bDone)
                        qpict.Hide();
                    else
                    {
                        // For example, ID "Graal" gives the path Data/Images/Graal.png, which is
                        // relative to the working directory.
                        string fname = System.String.Format("Data/Images/{0}.png", qID);

                        qpict.Show();
                        Bitmap bm = new Bitmap(fname);

                        // Disposes the previous turn's bitmap before the new one replaces it, so
                        // each redraw releases the old image.
                        if (qpict.Image != null) qpict.Image.Dispose();
                        qpict.SizeMode = PictureBoxSizeMode.StretchImage;
                        qpict.Image = bm;

                        // The cursor doubles as the enable flag: OnClickCard ignores any control
                        // whose cursor is Cursors.No.
                        int iSelect = Int32.Parse(quest["Selectable"].InnerText);
                        if (iSelect != 0)
                            qpict.Cursor = Cursors.Hand;
                        else
                            qpict.Cursor = Cursors.No;
                    }
                }
            }
        }
        #endregion
        #region SyncFellows
        private void SyncFellows(XmlNode fellows)
        {
            if (fellows != null)
            {
                string locName = fellows.LocalName;
                for (; fellows != null && fellows.LocalName == locName;
                    fellows = fellows.NextSibling)
                {
                    string color = fellows["Color"].InnerText;
                    string value = fellows["Value"].InnerText;

                    // Builds a grid slot name. For example, Color "Red" and ID "2" give "Red2",
                    // and Value "7" then loads Data/Images/Red/7.png.
                    string loc = color + fellows["ID"].InnerText;
                    PictureBox pbox = (PictureBox)GetControl(loc, this);

                    // A Value of 0 means the slot is empty, so the box is hidden instead of
                    // loaded.
                    if (Int32.Parse(value) != 0)
                    {
                        string fname = String.Format("Data/Images/{0}/{1}.png",
                            color, value);
                        pbox.Show();
                        Bitmap bm = new Bitmap(fname);

                        if (pbox.Image != null) pbox.Image.Dispose();
                        pbox.SizeMode = PictureBoxSizeMode.StretchImage;
                        pbox.Image = bm;

                        int iSelect = Int32.Parse(fellows["Selectable"].InnerText);
                        if (iSelect != 0)
                            pbox.Cursor = Cursors.Hand;
                        else
                            pbox.Cursor = Cursors.No;
                    }
                    else
                        pbox.Hide();
                }
            }
        }
        #endregion
        #region SyncPoints
        private void SyncPoints(XmlNode actor)
        {
            if (actor != null)
            {
                string locName = actor.LocalName;
                for (; actor != null && actor.LocalName == locName;
                    actor = actor.NextSibling)
                {
                    // The label name is the ID plus "Pts". For example, "Mordred" gives
                    // "MordredPts".
                    string loc = actor["ID"].InnerText + "Pts";
                    string points = actor["Points"].InnerText;
                    // Opponent labels are looked up first. A negative score hides the label, and
                    // any other score updates it and shows it again.
                    Control ctrl = GetControl(loc, GetControl(
                        "GrpOpponents", this));

                    // A negative score hides an opponent's label.
                    if (ctrl != null && Int32.Parse(points) < 0)
                        ctrl.Hide();
                    else if (ctrl != null)
                    {
                        ctrl.Text = points + " Pts";
                        ctrl.Show();
                    }
                    else
                    {
                        // Falls back to the player's group when no opponent label matches. This
                        // branch never hides the label, even for a negative score.
                        ctrl = GetControl(loc, GetControl("PlayerZone", this));
                        ctrl.Text = points + " Pts";
                    }
                }
            }
        }
        #endregion
        #region SyncKnight
        private void SyncKnightPlayer(XmlNode knights)
        {
            if (knights != null)
            {
                string locName = knights.LocalName;
                for (; knights != null && knights.LocalName == locName;
                    knights = knights.NextSibling)
                {
                    string value = knights["Value"].InnerText;
                    // Targets Knight0 through Knight10 inside PlayerZone.
                    string loc = "Knight" + knights["ID"].InnerText;
                    PictureBox pbox = (PictureBox)GetControl(loc,
                        GetControl("PlayerZone", this));

                    if (Int32.Parse(value) != 0 && pbox != null)
                    {
                        string color = knights["Color"].InnerText;
                        // No folder separator is used here. For example, Color "Blue" and Value
                        // "5" give Data/Images/Blue5.png, unlike the Color/Value folder layout
                        // used for fellows.
                        string fname = System.String.Format("Data/Images/{0}{1}.png",
                                color, value);
                        pbox.Show();
                        Bitmap bm = new Bitmap(fname);

                        if (pbox.Image != null) pbox.Image.Dispose();
                        pbox.SizeMode = PictureBoxSizeMode.StretchImage;
                        pbox.Image = bm;
                    }
                    else
                        pbox.Hide();
                }
            }
        }
        #endregion
        #region SyncFellow
        private void SyncFellowPlayer(XmlNode fellows)
        {
            if (fellows != null)
            {
                string locName = fellows.LocalName;
                for (; fellows != null && fellows.LocalName == locName;
                    fellows = fellows.NextSibling)
                {
                    string value = fellows["Value"].InnerText;
                    // Targets Fellow0 through Fellow5 inside PlayerZone. The image path uses the
                    // same Color/Value folder layout as the row cards.
                    string loc = "Fellow" + fellows["ID"].InnerText;
                    PictureBox pbox = (PictureBox)GetControl(loc,
                        GetControl("PlayerZone", this));

                    if (Int32.Parse(value) != 0 && pbox != null)
                    {
                        string color = fellows["Color"].InnerText;
                        string fname = System.String.Format("Data/Images/{0}/{1}.png",
                            color, value);
                        pbox.Show();
                        Bitmap bm = new Bitmap(fname);

                        if (pbox.Image != null) pbox.Image.Dispose();
                        pbox.SizeMode = PictureBoxSizeMode.StretchImage;
                        pbox.Image = bm;
                    }
                    else
                        pbox.Hide();
                }
            }
        }
        #endregion
        #region EnableDeck
        /// <summary>
        /// The root parameter hides the field of the same name. Callers pass the loaded KingArthur
        /// element.
        /// </summary>
        private void EnableDeck(XmlNode root, string name)
        {
            PictureBox pbox = (PictureBox)GetControl(name, this);
            // A missing deck element marks the end of the game. The winner is recorded if a Winner
            // element exists, and the deck is hidden.
            if (root[name] == null)
            {
                // Must find the winner of the game
                if (root["Winner"] != null)
                    winner = root["Winner"].InnerText;

                pbox.Hide();
            }
            else
            {
                // A non-zero value enables drawing from the deck through the hand cursor. A zero
                // value leaves the deck visible but not clickable.
                int value = Int32.Parse(root[name].InnerText);
                if (value != 0)
                    pbox.Cursor = Cursors.Hand;
                else
                    pbox.Cursor = Cursors.No;
                pbox.Show();
            }
        }
        private void DisplayDialog()
        {
            root = null;
            // Any failure here, such as a missing file, a missing element, a non-numeric value or
            // a missing image, is logged and shown to the user. The steps after it are skipped and
            // their controls keep their previous state, but the winner check below still runs.
            try
            {
                xml = new XmlDataDocument();

                // Load the XML fragment into the DOM.
                xml.Load("Data/Temp/turn.xml");

                root = xml["KingArthur"];

                SyncQuest(root["Quest"]);

                // Passes the first row element; SyncFellows then walks its sibling rows.
                SyncFellows(root["curFellows"]["row"]);

                SyncPoints(root["Player"]);

                // Each Actor sub-list is walked the same way, starting from its first Knight or
                // Fellow element.
                SyncKnightPlayer(root["Actor"]["Knight"]);

                SyncFellowPlayer(root["Actor"]["Fellow"]);

                // The deck checks run last and are the only place a winner gets set.
                EnableDeck(root, "DeckFellows");
                EnableDeck(root, "DeckKnights");
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show(this, e.Message, this.Text);
            }
            // Runs even after an exception. Because the form closes once the end dialog is
            // dismissed, winner never needs resetting here.
            if (winner != "")
            {
                EndGameDlg endDlg = new EndGameDlg();
                endDlg.WinnerName.Text = winner;
                endDlg.ShowDialog(this);
                endDlg.Dispose();
                // Closing happens only after the modal end dialog returns.
                this.Close();
            }
        }
        #endregion
        #endregion
        #region Event methods
        private void OnLoadForm(object sender, System.EventArgs e)
        {
            // The field starts as null, and null differs from "", so skipping this line would open
            // the end dialog on the first load.
            winner = "";
            DisplayDialog();
        }

        // Click on an element of main board
        private void OnClickCard(object sender, System.EventArgs e)
        {
            // The sender is always one of the PictureBoxes wired to this handler in
            // InitializeComponent.
            Control ctrl = (Control)sender;

            // Controls the Sync methods or EnableDeck marked with Cursors.No do nothing. The decks
            // also start with that cursor from the designer.
            if (ctrl.Cursor != Cursors.No)
            {
                // Passes the designer name, such as "Red2", "Graal" or "DeckKnights", then redraws
                // the whole board from turn.xml.
                Itfc.ProcessTurn(ctrl.Name);
                DisplayDialog();
            }
        }
        #endregion
    }
}
