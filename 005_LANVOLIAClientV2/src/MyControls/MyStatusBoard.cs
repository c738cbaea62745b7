/*
 * Status panel that shows a text message, a progress bar and an animated busy indicator. Callers
 * update the message and progress from the UI thread, and several setters call
 * Application.DoEvents so the change is painted even while the caller keeps the UI thread busy.
 * The indicator is driven by a BackgroundWorker created in OnCreateControl. StartIndicator runs
 * that worker, whose DoWork marshals back to the UI thread to show the animation, and
 * StopIndicator cancels it and hides the picture.
 */
using System;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.MyControls
{
    public class MyStatusBoard: MyUserControl
    {
        private System.ComponentModel.BackgroundWorker indicatorBackgroundWorker;

        public MyStatusBoard()
        {
            InitializeComponent();
        }

        #region Properties

        public string Message
        {
            get { return StatusTextLabel.Text; }
            set { StatusTextLabel.Text = value; }
        }

        public int Progress
        {
            get { return ProgressBar.Value; }
            set { ProgressBar.Value = value; }
        }

        #endregion

        #region Public Methods

        public void SetProgress(int maximum)
        {
            // Keeps the current value and message and changes only the maximum, so the current
            // value must not exceed the new maximum: a ProgressBar rejects Value above Maximum, so
            // Progress 10 with maximum 5 throws.
            SetProgress(Progress, Message, maximum);
        }

        public void SetProgress(string message)
        {
            StatusTextLabel.Text = message;
            // Pumps pending messages so the new text is painted before control returns to
            // long-running work on the UI thread.
            Application.DoEvents();
        }

        public void SetProgress(int value, string message, int? maximum)
        {
            if (maximum.HasValue)
            {
                // Maximum is set before Value so a value valid only under the new maximum is
                // accepted, e.g. old maximum 10, new maximum 100, value 50.
                ProgressBar.Maximum = maximum.Value;
            }

            ProgressBar.Value = value;
            StatusTextLabel.Text = message;
        }

        public void IncreaseProgress(string message)
        {
            Message = message;
            // Adds exactly one step; at Progress == Maximum the increment throws, because
            // ProgressBar.Value may not exceed Maximum.
            Progress++;
        }

        public void StartIndicator()
        {
            indicatorBackgroundWorker.RunWorkerAsync();
        }

        public void StopIndicator()
        {
            // A start not yet shown on the UI thread is dropped, so it cannot show the indicator again.
            indicatorBackgroundWorker?.CancelAsync();
            IndicatorPictureBox.Image = null;
            IndicatorPictureBox.Visible = false;
            Application.DoEvents();
        }

        #endregion

        #region Events

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Clears the designer placeholder text and starts with the indicator hidden until
            // StartIndicator is called.
            StatusTextLabel.Text = string.Empty;
            IndicatorPictureBox.Visible = false;

            // Cancellation support is required here, because CancelAsync in StopIndicator throws
            // on a worker that does not support it.
            indicatorBackgroundWorker = new System.ComponentModel.BackgroundWorker { WorkerSupportsCancellation = true };
            indicatorBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(IndicatorBackgroundWorker_DoWork);
        }

        private void IndicatorBackgroundWorker_DoWork(object sender, EventArgs e)
        {
            // DoWork runs on a thread pool thread, so these control changes are marshalled to the UI
            // thread.
            Invoke((MethodInvoker)delegate
            {
                // The flag is read on the UI thread inside the invoked delegate, so a
                // StopIndicator that ran first leaves the indicator hidden.
                if (indicatorBackgroundWorker.CancellationPending)
                    return;
                IndicatorPictureBox.Visible = true;
                IndicatorPictureBox.Image = Properties.Resources.LoadingAnimation;
                Application.DoEvents();
            });
        }

        #endregion



        #region Component Designer generated code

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.StatusTextLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.IndicatorPictureBox = new LANVOLIA.Client.V2.MyControls.MyPictureBox();
            this.ProgressBar = new LANVOLIA.Client.V2.MyControls.MyProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.IndicatorPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusTextLabel
            // 
            this.StatusTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusTextLabel.Location = new System.Drawing.Point(34, 3);
            this.StatusTextLabel.Name = "StatusTextLabel";
            this.StatusTextLabel.Size = new System.Drawing.Size(296, 25);
            this.StatusTextLabel.TabIndex = 0;
            this.StatusTextLabel.Text = "StatusTextLabel";
            // 
            // IndicatorPictureBox
            // 
            this.IndicatorPictureBox.Location = new System.Drawing.Point(3, 3);
            this.IndicatorPictureBox.Name = "IndicatorPictureBox";
            this.IndicatorPictureBox.Size = new System.Drawing.Size(25, 25);
            this.IndicatorPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IndicatorPictureBox.TabIndex = 1;
            this.IndicatorPictureBox.TabStop = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(0, 34);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(333, 23);
            this.ProgressBar.TabIndex = 2;
            this.ProgressBar.Text = "[Formatted]";
            // 
            // MyStatusBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.IndicatorPictureBox);
            this.Controls.Add(this.StatusTextLabel);
            this.Name = "MyStatusBoard";
            this.Size = new System.Drawing.Size(333, 65);
            ((System.ComponentModel.ISupportInitialize)(this.IndicatorPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyLabel StatusTextLabel;
        private MyPictureBox IndicatorPictureBox;
        private MyProgressBar ProgressBar;

        #endregion
    }
}
