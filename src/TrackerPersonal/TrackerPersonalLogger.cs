/*
 * Shows a small fixed dialog that asks whether pending telemetry should be sent, then hands a
 * BackgroundWorker to the tracker's logger_send and shows its progress. The tab control serves as
 * two hidden pages, a question page and a progress page, switched only by code. The worker's
 * progress and completion events update the bar and title and close the form. The window's close
 * button is disabled, so Later, Cancel or the worker's completion end the dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace JALTETEC.TrackerPersonal
{
    public class TrackerPersonalLogger : Form
    {
        private const int CP_NOCLOSE_BUTTON = 0x200;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage TabQuestion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button EraseBtn;
        private System.Windows.Forms.Button LaterBtn;
        private System.Windows.Forms.Button SendBtn;
        private System.Windows.Forms.TabPage TabSend;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker TelemetrySenderBW;
        private System.Windows.Forms.Label ProgressLabel;
        private tracker tracker;
        private BackgroundWorker BW = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrackerPersonalLogger));
            this.tabs = new System.Windows.Forms.TabControl();
            this.TabQuestion = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.EraseBtn = new System.Windows.Forms.Button();
            this.LaterBtn = new System.Windows.Forms.Button();
            this.SendBtn = new System.Windows.Forms.Button();
            this.TabSend = new System.Windows.Forms.TabPage();
            this.Cancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.TelemetrySenderBW = new System.ComponentModel.BackgroundWorker();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.tabs.SuspendLayout();
            this.TabQuestion.SuspendLayout();
            this.TabSend.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.TabQuestion);
            this.tabs.Controls.Add(this.TabSend);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(438, 82);
            this.tabs.TabIndex = 0;
            // 
            // TabQuestion
            // 
            this.TabQuestion.Controls.Add(this.label1);
            this.TabQuestion.Controls.Add(this.EraseBtn);
            this.TabQuestion.Controls.Add(this.LaterBtn);
            this.TabQuestion.Controls.Add(this.SendBtn);
            this.TabQuestion.Location = new System.Drawing.Point(4, 22);
            this.TabQuestion.Name = "TabQuestion";
            this.TabQuestion.Padding = new System.Windows.Forms.Padding(3);
            this.TabQuestion.Size = new System.Drawing.Size(430, 56);
            this.TabQuestion.TabIndex = 0;
            this.TabQuestion.Text = "Question";
            this.TabQuestion.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(394, 18);
            this.label1.TabIndex = 9;
            this.label1.Text = "Есть неотправленная телеметрия. Отправить?";
            // 
            // EraseBtn
            // 
            this.EraseBtn.Location = new System.Drawing.Point(292, 28);
            this.EraseBtn.Name = "EraseBtn";
            this.EraseBtn.Size = new System.Drawing.Size(130, 34);
            this.EraseBtn.TabIndex = 8;
            this.EraseBtn.Text = "Очистить";
            this.EraseBtn.UseVisualStyleBackColor = true;
            this.EraseBtn.Visible = false;
            // 
            // LaterBtn
            // 
            this.LaterBtn.Location = new System.Drawing.Point(150, 28);
            this.LaterBtn.Name = "LaterBtn";
            this.LaterBtn.Size = new System.Drawing.Size(130, 34);
            this.LaterBtn.TabIndex = 6;
            this.LaterBtn.Text = "Позже";
            this.LaterBtn.UseVisualStyleBackColor = true;
            this.LaterBtn.Click += new System.EventHandler(this.LaterBtn_Click);
            // 
            // SendBtn
            // 
            this.SendBtn.Location = new System.Drawing.Point(8, 28);
            this.SendBtn.Name = "SendBtn";
            this.SendBtn.Size = new System.Drawing.Size(130, 34);
            this.SendBtn.TabIndex = 7;
            this.SendBtn.Text = "Отправить";
            this.SendBtn.UseVisualStyleBackColor = true;
            this.SendBtn.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // TabSend
            // 
            this.TabSend.Controls.Add(this.ProgressLabel);
            this.TabSend.Controls.Add(this.Cancel);
            this.TabSend.Controls.Add(this.progressBar1);
            this.TabSend.Location = new System.Drawing.Point(4, 22);
            this.TabSend.Name = "TabSend";
            this.TabSend.Padding = new System.Windows.Forms.Padding(3);
            this.TabSend.Size = new System.Drawing.Size(430, 69);
            this.TabSend.TabIndex = 1;
            this.TabSend.Text = "Send";
            this.TabSend.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(177, 43);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(413, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // TelemetrySenderBW
            // 
            this.TelemetrySenderBW.WorkerReportsProgress = true;
            this.TelemetrySenderBW.WorkerSupportsCancellation = true;
            this.TelemetrySenderBW.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.TelemetrySenderBW_ProgressChanged);
            this.TelemetrySenderBW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TelemetrySenderBW_RunWorkerCompleted);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ProgressLabel.Location = new System.Drawing.Point(8, 47);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(0, 13);
            this.ProgressLabel.TabIndex = 2;
            // 
            // TrackerPersonalLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 82);
            this.Controls.Add(this.tabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrackerPersonalLogger";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Отправка телеметрии на сервер";
            this.Load += new System.EventHandler(this.TrackerPersonalLogger_Load);
            this.tabs.ResumeLayout(false);
            this.TabQuestion.ResumeLayout(false);
            this.TabQuestion.PerformLayout();
            this.TabSend.ResumeLayout(false);
            this.TabSend.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks the progress and completion handlers before any send starts, so events raised by
        /// the worker handed to logger_send reach this form.
        /// </summary>
        public TrackerPersonalLogger(tracker tr)
        {
            InitializeComponent();
            this.Text = "Отправка телеметрии на сервер";
            this.tracker = tr;

            this.BW = new BackgroundWorker();
            this.BW.ProgressChanged += new ProgressChangedEventHandler(this.TelemetrySenderBW_ProgressChanged);
            this.BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TelemetrySenderBW_RunWorkerCompleted);

            // A null tracker returns early, so getTelemetry is never called on it.
            if (tr == null)
            {
                Close();
                return;
            }
            Telemetry tm = this.tracker.getTelemetry();
            // Unequal read and write indices are taken as unsent records; when they match, Send
            // stays disabled.
            SendBtn.Enabled = tm.ind_rd != tm.ind_wr;
        }

        private void TelemetrySenderBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress bar keeps its default range of 0 to 100, so a reported percentage
            // outside it throws ArgumentOutOfRangeException.
            this.progressBar1.Value = e.ProgressPercentage;
            // UserState must be non-null here, because ToString is called on it directly.
            this.Text = "Идет отправка телеметрии на сервер: отправлено " + e.UserState.ToString();
        }

        private void TelemetrySenderBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form closes in both branches; on an error the message is only shown to the user
            // first.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            else
                Close();
        }

        private void TrackerPersonalLogger_Load(object sender, EventArgs e)
        {
            tabs.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabs.Appearance = TabAppearance.Buttons;
            // With fixed sizing, a zero width and a one-pixel height shrink the tab headers until
            // they are nearly invisible, so users cannot switch pages themselves.
            tabs.ItemSize = new Size(0, 1);
            tabs.SizeMode = TabSizeMode.Fixed;
            tabs.TabStop = false;
            tabs.SelectedIndex = 0;
        }

        private void SendBtn_Click(object sender, EventArgs e)
        {
            this.tracker.logger_send(BW);
            tabs.SelectedIndex = 1;
            this.Text = "Идет отправка телеметрии на сервер...";
        }

        private void LaterBtn_Click(object sender, EventArgs e)
        {
            tabs.SelectedIndex = 0;
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // While the worker runs, this only requests cancellation; the form then closes from
            // the completion handler once the worker stops.
            if (this.BW.IsBusy) 
                this.BW.CancelAsync();
            else
                Close();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the Win32 CS_NOCLOSE class style, which disables the title-bar close button
                // and the Close item of the window menu.
                cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
                return cp;
            }
        }
    }
}
