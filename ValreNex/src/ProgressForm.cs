/*
 * Downloads one URL to a local file in the background while a small modal dialog shows progress,
 * size and average speed. GrabFile starts the download and a 30-second watchdog timer, and each
 * progress event restarts that timer. Completion, the watchdog or the Cancel button sets
 * DialogResult and then disposes the client and the form, which ends the caller's ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace ValreNex
{
	public class ProgressForm : System.Windows.Forms.Form
	{
		public Label label1;
		private ProgressBar progressBar1;
		private Button Cancelbutton;
		private Label label2;
		private Label label3;
		/// <summary>
		/// Target path kept so that a cancelled or timed-out download can be deleted.
		/// </summary>
		private string _filename = string.Empty;
		
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Reset in GrabFile; the speed is averaged over the time since this moment.
		/// </summary>
		DateTime startDate = DateTime.Now;
		private System.Windows.Forms.Timer CheckingTimer = new System.Windows.Forms.Timer();
		WebClient Client;
		public ProgressForm()
		{
			InitializeComponent();
		}
		
		public void GrabFile(Uri url,string filename)
		{
			try
			{
				_filename = filename;
				Client = new WebClient();
				Client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Client_DownloadProgressChanged);
				Client.DownloadFileCompleted += new AsyncCompletedEventHandler(Client_DownloadFileCompleted);
				label1.Text = "Downloading: " + filename;
				startDate = DateTime.Now;
				Client.DownloadFileAsync(url,filename);
				createTimer();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message,"Download Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		private void Client_DownloadProgressChanged(object sender,DownloadProgressChangedEventArgs e)
		{
			checkTimerValidate();
			double bytesReceived = e.BytesReceived;
			double totalBytes = e.TotalBytesToReceive;
			double percentage = bytesReceived / totalBytes * 100;
			
			DateTime now = DateTime.Now;
			double timePassed = now.Subtract(startDate).TotalSeconds;
			// Example: 512000 of 1024000 bytes gives 50 percent, and after 4 seconds the speed is
			// 512000 / 4 / 1024 = 125 kb/sec with "500 / 1000kb" shown.
			long speed = timePassed > 0 ? Convert.ToInt64((bytesReceived / timePassed) / 1024) : 0;
			label2.Text = Math.Truncate(bytesReceived / 1024).ToString() + " / " + Math.Truncate(totalBytes / 1024).ToString() + "kb";
			label3.Text = speed.ToString() + "kb" + "/sec";
			// Without a content length the size is -1 until the last event, and the bar waits for it.
			if (totalBytes > 0) progressBar1.Value = (int)percentage;
		}
		private void createTimer()
		{
			CheckingTimer.Interval = 30 * 1000;
			CheckingTimer.Tick += new EventHandler(OnTimerEvent);
			CheckingTimer.Enabled = true;
		}
		private void checkTimerValidate()
		{
			CheckingTimer.Stop();
			// Restarting only while the bar is short of Maximum leaves the watchdog off once every
			// byte has been reported.
			if (progressBar1.Value != progressBar1.Maximum){CheckingTimer.Start();}
		}
		private void OnTimerEvent(object sender,EventArgs e)
		{
			if (progressBar1.Value != progressBar1.Maximum)
			{
				DialogResult = DialogResult.Abort;
				Client.CancelAsync();
				deleteFile();
				stopDownload();
			}
		}
		private void Client_DownloadFileCompleted(object sender,AsyncCompletedEventArgs e)
		{
			label1.Text = label1.Text.Replace("Downloading: ","Downloaded: ");
			// The bar reaches Maximum (100 by default) only when a progress event reported every
			// byte, so any other ending counts as aborted.
			if (progressBar1.Value == progressBar1.Maximum)
				 DialogResult = DialogResult.OK;
			else DialogResult = DialogResult.Abort;
			if(CheckingTimer.Enabled) CheckingTimer.Stop();
			stopDownload();
		}
		private void Cancelbutton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Client.CancelAsync();
			deleteFile();
			stopDownload();
		}
		private void deleteFile()
		{
			try
			{
				// Gives the cancelled download a second before deleting, and any error from the
				// delete is swallowed.
				if (Client.IsBusy) System.Threading.Thread.Sleep(1000);
				System.IO.File.Delete(_filename);
			} catch (Exception){}
		}
		private void stopDownload()
		{
			// The form is disposed along with the client, and the DialogResult set beforehand is
			// what ShowDialog returns.
			Client.Dispose();
			Dispose();
		}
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
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "label1";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 33);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(310, 23);
			this.progressBar1.TabIndex = 1;
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.Location = new System.Drawing.Point(116, 62);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(103, 24);
			this.Cancelbutton.TabIndex = 2;
			this.Cancelbutton.Text = "Cancel";
			this.Cancelbutton.UseVisualStyleBackColor = true;
			this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "0 / 0 kb";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(225, 68);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "0 kb/sec";
			// 
			// ProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(328, 101);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Progress";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
