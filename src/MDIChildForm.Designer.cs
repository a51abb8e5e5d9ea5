namespace slide_show_maker
{
    partial class MDIChildForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BrowseButton = new System.Windows.Forms.Button();
            this.upbutton = new System.Windows.Forms.Button();
            this.downbutton = new System.Windows.Forms.Button();
            this.bottombutton = new System.Windows.Forms.Button();
            this.topbutton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.filelistbox = new System.Windows.Forms.ListBox();
            this.previewbox = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.iconbrowsebutton = new System.Windows.Forms.Button();
            this.iconbox = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.choosecolorbutton = new System.Windows.Forms.Button();
            this.backcolorbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.stretchcheck = new System.Windows.Forms.CheckBox();
            this.escapecheck = new System.Windows.Forms.CheckBox();
            this.slideloopcheck = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.musicloopcheck = new System.Windows.Forms.CheckBox();
            this.musicpath = new System.Windows.Forms.TextBox();
            this.backmusiccheck = new System.Windows.Forms.CheckBox();
            this.musicbrowsebutton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mouseradiobutton = new System.Windows.Forms.RadioButton();
            this.timedradiobutton = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.timenumeric = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Deletebutton = new System.Windows.Forms.Button();
            this.BuildButton = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.statuslabel = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.exesavedialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.previewbox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconbox)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timenumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // BrowseButton
            // 
            this.BrowseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BrowseButton.Location = new System.Drawing.Point(6, 14);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(84, 23);
            this.BrowseButton.TabIndex = 0;
            this.BrowseButton.Text = "Add images";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // upbutton
            // 
            this.upbutton.Location = new System.Drawing.Point(10, 63);
            this.upbutton.Name = "upbutton";
            this.upbutton.Size = new System.Drawing.Size(75, 23);
            this.upbutton.TabIndex = 3;
            this.upbutton.Text = "move up";
            this.upbutton.UseVisualStyleBackColor = true;
            this.upbutton.Click += new System.EventHandler(this.upbutton_Click);
            // 
            // downbutton
            // 
            this.downbutton.Location = new System.Drawing.Point(10, 106);
            this.downbutton.Name = "downbutton";
            this.downbutton.Size = new System.Drawing.Size(75, 23);
            this.downbutton.TabIndex = 4;
            this.downbutton.Text = "move down";
            this.downbutton.UseVisualStyleBackColor = true;
            this.downbutton.Click += new System.EventHandler(this.downbutton_Click);
            // 
            // bottombutton
            // 
            this.bottombutton.Location = new System.Drawing.Point(111, 106);
            this.bottombutton.Name = "bottombutton";
            this.bottombutton.Size = new System.Drawing.Size(95, 23);
            this.bottombutton.TabIndex = 6;
            this.bottombutton.Text = "move to the end";
            this.bottombutton.UseVisualStyleBackColor = true;
            this.bottombutton.Click += new System.EventHandler(this.bottombutton_Click);
            // 
            // topbutton
            // 
            this.topbutton.Location = new System.Drawing.Point(111, 63);
            this.topbutton.Name = "topbutton";
            this.topbutton.Size = new System.Drawing.Size(95, 23);
            this.topbutton.TabIndex = 5;
            this.topbutton.Text = "move to the top";
            this.topbutton.UseVisualStyleBackColor = true;
            this.topbutton.Click += new System.EventHandler(this.topbutton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Image Files|*.jpg;*.bmp;*.png";
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.Title = "Choose images for slideshow";
            // 
            // filelistbox
            // 
            this.filelistbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.filelistbox.FormattingEnabled = true;
            this.filelistbox.Location = new System.Drawing.Point(234, 14);
            this.filelistbox.Name = "filelistbox";
            this.filelistbox.Size = new System.Drawing.Size(552, 121);
            this.filelistbox.TabIndex = 7;
            this.filelistbox.SelectedIndexChanged += new System.EventHandler(this.filelistbox_SelectedIndexChanged);
            // 
            // previewbox
            // 
            this.previewbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.previewbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.previewbox.Location = new System.Drawing.Point(10, 139);
            this.previewbox.Name = "previewbox";
            this.previewbox.Size = new System.Drawing.Size(776, 222);
            this.previewbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.previewbox.TabIndex = 8;
            this.previewbox.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(4, 364);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(677, 140);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.iconbrowsebutton);
            this.groupBox4.Controls.Add(this.iconbox);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.choosecolorbutton);
            this.groupBox4.Controls.Add(this.backcolorbutton);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.stretchcheck);
            this.groupBox4.Controls.Add(this.escapecheck);
            this.groupBox4.Controls.Add(this.slideloopcheck);
            this.groupBox4.Location = new System.Drawing.Point(329, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(342, 124);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Miscelanous";
            // 
            // iconbrowsebutton
            // 
            this.iconbrowsebutton.Location = new System.Drawing.Point(152, 88);
            this.iconbrowsebutton.Name = "iconbrowsebutton";
            this.iconbrowsebutton.Size = new System.Drawing.Size(75, 23);
            this.iconbrowsebutton.TabIndex = 8;
            this.iconbrowsebutton.Text = "browse";
            this.iconbrowsebutton.UseVisualStyleBackColor = true;
            this.iconbrowsebutton.Click += new System.EventHandler(this.iconbrowsebutton_Click);
            // 
            // iconbox
            // 
            this.iconbox.Location = new System.Drawing.Point(88, 84);
            this.iconbox.Name = "iconbox";
            this.iconbox.Size = new System.Drawing.Size(33, 33);
            this.iconbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.iconbox.TabIndex = 7;
            this.iconbox.TabStop = false;
            this.iconbox.WaitOnLoad = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "output file icon";
            // 
            // choosecolorbutton
            // 
            this.choosecolorbutton.Location = new System.Drawing.Point(177, 19);
            this.choosecolorbutton.Name = "choosecolorbutton";
            this.choosecolorbutton.Size = new System.Drawing.Size(68, 23);
            this.choosecolorbutton.TabIndex = 5;
            this.choosecolorbutton.Text = "choose";
            this.choosecolorbutton.UseVisualStyleBackColor = true;
            this.choosecolorbutton.Click += new System.EventHandler(this.choosecolorbutton_Click);
            // 
            // backcolorbutton
            // 
            this.backcolorbutton.BackColor = System.Drawing.Color.Black;
            this.backcolorbutton.Enabled = false;
            this.backcolorbutton.FlatAppearance.BorderSize = 0;
            this.backcolorbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backcolorbutton.Location = new System.Drawing.Point(106, 19);
            this.backcolorbutton.Name = "backcolorbutton";
            this.backcolorbutton.Size = new System.Drawing.Size(65, 23);
            this.backcolorbutton.TabIndex = 4;
            this.backcolorbutton.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "background colour";
            // 
            // stretchcheck
            // 
            this.stretchcheck.AutoSize = true;
            this.stretchcheck.Location = new System.Drawing.Point(235, 48);
            this.stretchcheck.Name = "stretchcheck";
            this.stretchcheck.Size = new System.Drawing.Size(101, 30);
            this.stretchcheck.TabIndex = 2;
            this.stretchcheck.Text = "Stretch images\r\nto whole screen";
            this.stretchcheck.UseVisualStyleBackColor = true;
            this.stretchcheck.CheckedChanged += new System.EventHandler(this.optioncheck_CheckedChanged);
            // 
            // escapecheck
            // 
            this.escapecheck.AutoSize = true;
            this.escapecheck.Location = new System.Drawing.Point(9, 55);
            this.escapecheck.Name = "escapecheck";
            this.escapecheck.Size = new System.Drawing.Size(117, 17);
            this.escapecheck.TabIndex = 1;
            this.escapecheck.Text = "disable escape key";
            this.escapecheck.UseVisualStyleBackColor = true;
            this.escapecheck.CheckedChanged += new System.EventHandler(this.optioncheck_CheckedChanged);
            // 
            // slideloopcheck
            // 
            this.slideloopcheck.AutoSize = true;
            this.slideloopcheck.Location = new System.Drawing.Point(132, 55);
            this.slideloopcheck.Name = "slideloopcheck";
            this.slideloopcheck.Size = new System.Drawing.Size(95, 17);
            this.slideloopcheck.TabIndex = 0;
            this.slideloopcheck.Text = "loop slideshow";
            this.slideloopcheck.UseVisualStyleBackColor = true;
            this.slideloopcheck.CheckedChanged += new System.EventHandler(this.optioncheck_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.musicloopcheck);
            this.groupBox3.Controls.Add(this.musicpath);
            this.groupBox3.Controls.Add(this.backmusiccheck);
            this.groupBox3.Controls.Add(this.musicbrowsebutton);
            this.groupBox3.Location = new System.Drawing.Point(5, 77);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(313, 56);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "                          ";
            // 
            // musicloopcheck
            // 
            this.musicloopcheck.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.musicloopcheck.AutoSize = true;
            this.musicloopcheck.Enabled = false;
            this.musicloopcheck.Location = new System.Drawing.Point(232, 24);
            this.musicloopcheck.Name = "musicloopcheck";
            this.musicloopcheck.Size = new System.Drawing.Size(76, 17);
            this.musicloopcheck.TabIndex = 7;
            this.musicloopcheck.Text = "loop music";
            this.musicloopcheck.UseVisualStyleBackColor = true;
            this.musicloopcheck.CheckedChanged += new System.EventHandler(this.optioncheck_CheckedChanged);
            // 
            // musicpath
            // 
            this.musicpath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.musicpath.Enabled = false;
            this.musicpath.Location = new System.Drawing.Point(87, 22);
            this.musicpath.Name = "musicpath";
            this.musicpath.Size = new System.Drawing.Size(136, 20);
            this.musicpath.TabIndex = 5;
            // 
            // backmusiccheck
            // 
            this.backmusiccheck.AutoSize = true;
            this.backmusiccheck.Location = new System.Drawing.Point(10, -1);
            this.backmusiccheck.Name = "backmusiccheck";
            this.backmusiccheck.Size = new System.Drawing.Size(135, 17);
            this.backmusiccheck.TabIndex = 3;
            this.backmusiccheck.Text = "Add background music";
            this.backmusiccheck.UseVisualStyleBackColor = true;
            this.backmusiccheck.CheckedChanged += new System.EventHandler(this.backmusiccheck_CheckedChanged);
            // 
            // musicbrowsebutton
            // 
            this.musicbrowsebutton.Enabled = false;
            this.musicbrowsebutton.Location = new System.Drawing.Point(6, 20);
            this.musicbrowsebutton.Name = "musicbrowsebutton";
            this.musicbrowsebutton.Size = new System.Drawing.Size(75, 23);
            this.musicbrowsebutton.TabIndex = 4;
            this.musicbrowsebutton.Text = "browse";
            this.musicbrowsebutton.UseVisualStyleBackColor = true;
            this.musicbrowsebutton.Click += new System.EventHandler(this.musicbrowsebutton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.mouseradiobutton);
            this.groupBox2.Controls.Add(this.timedradiobutton);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.timenumeric);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(5, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(313, 60);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // mouseradiobutton
            // 
            this.mouseradiobutton.AutoSize = true;
            this.mouseradiobutton.Checked = true;
            this.mouseradiobutton.Location = new System.Drawing.Point(113, 37);
            this.mouseradiobutton.Name = "mouseradiobutton";
            this.mouseradiobutton.Size = new System.Drawing.Size(96, 17);
            this.mouseradiobutton.TabIndex = 0;
            this.mouseradiobutton.TabStop = true;
            this.mouseradiobutton.Text = "on mouse click";
            this.mouseradiobutton.UseVisualStyleBackColor = true;
            // 
            // timedradiobutton
            // 
            this.timedradiobutton.AutoSize = true;
            this.timedradiobutton.Location = new System.Drawing.Point(113, 15);
            this.timedradiobutton.Name = "timedradiobutton";
            this.timedradiobutton.Size = new System.Drawing.Size(110, 17);
            this.timedradiobutton.TabIndex = 6;
            this.timedradiobutton.TabStop = true;
            this.timedradiobutton.Text = "automatically after";
            this.timedradiobutton.UseVisualStyleBackColor = true;
            this.timedradiobutton.CheckedChanged += new System.EventHandler(this.timedradiobutton_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Display next image";
            // 
            // timenumeric
            // 
            this.timenumeric.Enabled = false;
            this.timenumeric.Location = new System.Drawing.Point(229, 15);
            this.timenumeric.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.timenumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.timenumeric.Name = "timenumeric";
            this.timenumeric.Size = new System.Drawing.Size(33, 20);
            this.timenumeric.TabIndex = 1;
            this.timenumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.timenumeric.ValueChanged += new System.EventHandler(this.timenumeric_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(261, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "seconds";
            // 
            // Deletebutton
            // 
            this.Deletebutton.Location = new System.Drawing.Point(131, 14);
            this.Deletebutton.Name = "Deletebutton";
            this.Deletebutton.Size = new System.Drawing.Size(61, 23);
            this.Deletebutton.TabIndex = 10;
            this.Deletebutton.Text = "Delete";
            this.Deletebutton.UseVisualStyleBackColor = true;
            this.Deletebutton.Click += new System.EventHandler(this.Deletebutton_Click);
            // 
            // BuildButton
            // 
            this.BuildButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BuildButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter, 204);
            this.BuildButton.ForeColor = System.Drawing.Color.Black;
            this.BuildButton.Location = new System.Drawing.Point(691, 373);
            this.BuildButton.Name = "BuildButton";
            this.BuildButton.Size = new System.Drawing.Size(95, 95);
            this.BuildButton.TabIndex = 11;
            this.BuildButton.Text = "Build";
            this.BuildButton.UseVisualStyleBackColor = true;
            this.BuildButton.Click += new System.EventHandler(this.BuildButton_Click);
            // 
            // statuslabel
            // 
            this.statuslabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.statuslabel.AutoSize = true;
            this.statuslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.statuslabel.Location = new System.Drawing.Point(688, 484);
            this.statuslabel.Name = "statuslabel";
            this.statuslabel.Size = new System.Drawing.Size(101, 13);
            this.statuslabel.TabIndex = 12;
            this.statuslabel.Text = "Build succedded";
            this.statuslabel.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "ssb";
            this.saveFileDialog1.Filter = "Slide Show Builder Files|*.ssb";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // exesavedialog
            // 
            this.exesavedialog.Filter = "Executable files|*.exe";
            // 
            // MDIChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 509);
            this.Controls.Add(this.statuslabel);
            this.Controls.Add(this.BuildButton);
            this.Controls.Add(this.Deletebutton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.previewbox);
            this.Controls.Add(this.filelistbox);
            this.Controls.Add(this.bottombutton);
            this.Controls.Add(this.topbutton);
            this.Controls.Add(this.downbutton);
            this.Controls.Add(this.upbutton);
            this.Controls.Add(this.BrowseButton);
            this.MinimumSize = new System.Drawing.Size(806, 543);
            this.Name = "MDIChildForm";
            this.Text = "MDIChildForm";
            this.Shown += new System.EventHandler(this.MDIChildForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIChildForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.previewbox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconbox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timenumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Button upbutton;
        private System.Windows.Forms.Button downbutton;
        private System.Windows.Forms.Button bottombutton;
        private System.Windows.Forms.Button topbutton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ListBox filelistbox;
        private System.Windows.Forms.PictureBox previewbox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Deletebutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown timenumeric;
        private System.Windows.Forms.CheckBox backmusiccheck;
        private System.Windows.Forms.TextBox musicpath;
        private System.Windows.Forms.Button musicbrowsebutton;
        private System.Windows.Forms.RadioButton timedradiobutton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton mouseradiobutton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox musicloopcheck;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox slideloopcheck;
        private System.Windows.Forms.CheckBox stretchcheck;
        private System.Windows.Forms.CheckBox escapecheck;
        private System.Windows.Forms.Button BuildButton;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button choosecolorbutton;
        private System.Windows.Forms.Button backcolorbutton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label statuslabel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox iconbox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button iconbrowsebutton;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.SaveFileDialog exesavedialog;
    }
}
