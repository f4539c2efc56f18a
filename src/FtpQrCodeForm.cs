/*
 * Shows a pairing QR code and waits in the background until a device connects, then closes itself.
 * On load it sends a freshly generated key through QrCodeOperate, resets the shared FtpConnectPara
 * singleton and draws the QR image from that singleton's FtpQrCode. A worker thread then repeats
 * the connect calls until the singleton reports success and posts Close back to the UI thread.
 * Closing the form early aborts that thread.
 */
using CCWin;
using CCWin.SkinControl;
using ZenvaRen.Business;
using ZenvaRen.Common;
using System;
using System.Threading;
using System.Windows.Forms;
namespace ZenvaRen.UI
{
	public class FtpQrCodeForm : CCSkinMain
	{
		private System.Threading.Thread FtpConnectThread;
		/// <summary>
		/// Mixes a fixed prefix, the current file time and the first MAC address, so each form
		/// instance gets a new key.
		/// </summary>
		private string qrCode = CommonMethod.GetMD5("gmsFtp" + DateTime.Now.ToFileTime() + CommonMethod.GetMacByWMI()[0]);
		private bool isConnectSuccess = false;
		private System.ComponentModel.IContainer components = null;
		private SkinPanel pnlTransToMobile;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblDownloadMobileApp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox ptbFtpQrCode;
		private System.Windows.Forms.Label label2;
		public FtpQrCodeForm()
		{
			this.InitializeComponent();
		}
		private void FtpQrCodeForm_Load(object sender, System.EventArgs e)
		{
			QrCodeOperate.SendFtpQrCodeKey(this.qrCode);
			QrCodeOperate.GetFtpQrCodeKey();
			// Cleared before the worker starts, so a success flag left by an earlier session
			// cannot end the loop.
			FtpConnectPara.Instance.IpAdress = "";
			FtpConnectPara.Instance.FtpOperateType = "";
			FtpConnectPara.Instance.IsFtpConnectSuccess = false;
			this.ptbFtpQrCode.BackgroundImage = QrCodeOperate.QrCodeImage(FtpConnectPara.Instance.FtpQrCode, null);
			this.FtpConnectThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.FtpConnect));
			this.FtpConnectThread.ApartmentState = System.Threading.ApartmentState.STA;
			this.FtpConnectThread.Start();
		}
		private void FtpConnect()
		{
			System.DateTime now = System.DateTime.Now;
			do
			{
				System.TimeSpan elapsed;
				// Measured from `now`, which is set once, so only the first attempt waits three
				// seconds.
				do
				{
					elapsed = System.DateTime.Now - now;
				}
				while (elapsed.TotalSeconds < 3.0);
				QrCodeOperate.FtpConnectDevice(this.qrCode);
				QrCodeOperate.FtpConnectDeviceInfor();
				if (FtpConnectPara.Instance.IsFtpConnectSuccess)
				{
					this.isConnectSuccess = true;
				}
			}
			while (!this.isConnectSuccess);
			// Close must run on the UI thread, hence BeginInvoke.
			base.BeginInvoke(new System.EventHandler(delegate(object obj, System.EventArgs e)
			{
				base.Close();
			}));
		}
		private void FtpQrCodeForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// Stops polling if the user closes the form before a connection succeeds.
				if (this.FtpConnectThread != null)
				{
					if (this.FtpConnectThread.IsAlive)
					{
						this.FtpConnectThread.Abort();
					}
				}
			}
			catch (System.Exception ex)
			{
				CommonMethod.LogException(ex);
			}
		}
		private void lblDownloadMobileApp_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("http://web.example/home/maker/");
			}
			catch (System.Exception ex)
			{
				CommonMethod.LogException(ex);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenvaRen.UI.FtpQrCodeForm));
			CCWin.CmSysButton cmSysButton = new CCWin.CmSysButton();
			CCWin.CmSysButton cmSysButton2 = new CCWin.CmSysButton();
			CCWin.CmSysButton cmSysButton3 = new CCWin.CmSysButton();
			this.pnlTransToMobile = new CCWin.SkinControl.SkinPanel();
			this.ptbFtpQrCode = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblDownloadMobileApp = new System.Windows.Forms.Label();
			this.pnlTransToMobile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ptbFtpQrCode).BeginInit();
			base.SuspendLayout();
			this.pnlTransToMobile.BackColor = System.Drawing.Color.White;
			this.pnlTransToMobile.Controls.Add(this.ptbFtpQrCode);
			this.pnlTransToMobile.Controls.Add(this.label1);
			this.pnlTransToMobile.Controls.Add(this.label2);
			this.pnlTransToMobile.Controls.Add(this.label6);
			this.pnlTransToMobile.Controls.Add(this.lblDownloadMobileApp);
			this.pnlTransToMobile.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlTransToMobile.DownBack = null;
			this.pnlTransToMobile.Location = new System.Drawing.Point(0, 29);
			this.pnlTransToMobile.MouseBack = null;
			this.pnlTransToMobile.Name = "pnlTransToMobile";
			this.pnlTransToMobile.NormlBack = null;
			this.pnlTransToMobile.Size = new System.Drawing.Size(536, 257);
			this.pnlTransToMobile.TabIndex = 0;
			this.ptbFtpQrCode.BackColor = System.Drawing.Color.Transparent;
			this.ptbFtpQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbFtpQrCode.Location = new System.Drawing.Point(35, 25);
			this.ptbFtpQrCode.Name = "ptbFtpQrCode";
			this.ptbFtpQrCode.Size = new System.Drawing.Size(180, 180);
			this.ptbFtpQrCode.TabIndex = 243;
			this.ptbFtpQrCode.TabStop = false;
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 169, 255);
			this.label1.Location = new System.Drawing.Point(244, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 19);
			this.label1.TabIndex = 239;
			this.label1.Text = "请确保：";
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(59, 218);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(135, 20);
			this.label2.TabIndex = 239;
			this.label2.Text = "扫一扫传作品到手机";
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(244, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(268, 100);
			this.label6.TabIndex = 239;
			this.label6.Text = "1 . 手机和电脑连上同一个WIFI（或处在同\r\n     一个局域网中）\r\n\r\n2 . 使用最新手机版GM Studio的“扫码”\r\n功能，扫描左侧的二维码传传输作品";
			this.lblDownloadMobileApp.AutoSize = true;
			this.lblDownloadMobileApp.BackColor = System.Drawing.Color.Transparent;
			this.lblDownloadMobileApp.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblDownloadMobileApp.ForeColor = System.Drawing.Color.Gray;
			this.lblDownloadMobileApp.Location = new System.Drawing.Point(265, 179);
			this.lblDownloadMobileApp.Name = "lblDownloadMobileApp";
			this.lblDownloadMobileApp.Size = new System.Drawing.Size(163, 17);
			this.lblDownloadMobileApp.TabIndex = 240;
			this.lblDownloadMobileApp.Text = "下载最新手机版GM Studio>";
			this.lblDownloadMobileApp.Click += new System.EventHandler(this.lblDownloadMobileApp_Click);
			this.AllowDrop = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(0, 169, 255);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.BackShade = false;
			base.CanResize = false;
			base.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.CaptionHeight = 22;
			base.ClientSize = new System.Drawing.Size(536, 286);
			base.CloseBoxSize = new System.Drawing.Size(27, 22);
			base.CloseDownBack = (System.Drawing.Image)resources.GetObject("$this.CloseDownBack");
			base.CloseMouseBack = (System.Drawing.Image)resources.GetObject("$this.CloseMouseBack");
			base.CloseNormlBack = (System.Drawing.Image)resources.GetObject("$this.CloseNormlBack");
			base.Controls.Add(this.pnlTransToMobile);
			base.DropBack = false;
			base.EffectBack = System.Drawing.Color.Black;
			base.EffectCaption = CCWin.TitleType.Horizontal;
			base.EffectWidth = 0;
			this.ForeColor = System.Drawing.Color.Black;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			base.MaxDownBack = (System.Drawing.Image)resources.GetObject("$this.MaxDownBack");
			base.MaximizeBox = false;
			base.MaxMouseBack = (System.Drawing.Image)resources.GetObject("$this.MaxMouseBack");
			base.MaxNormlBack = (System.Drawing.Image)resources.GetObject("$this.MaxNormlBack");
			base.MaxSize = new System.Drawing.Size(27, 22);
			base.MiniDownBack = (System.Drawing.Image)resources.GetObject("$this.MiniDownBack");
			base.MinimizeBox = false;
			base.MiniMouseBack = (System.Drawing.Image)resources.GetObject("$this.MiniMouseBack");
			base.MiniNormlBack = (System.Drawing.Image)resources.GetObject("$this.MiniNormlBack");
			base.MiniSize = new System.Drawing.Size(27, 22);
			base.Name = "FtpQrCodeForm";
			base.Radius = 1;
			base.RestoreDownBack = (System.Drawing.Image)resources.GetObject("$this.RestoreDownBack");
			base.RestoreMouseBack = (System.Drawing.Image)resources.GetObject("$this.RestoreMouseBack");
			base.RestoreNormlBack = (System.Drawing.Image)resources.GetObject("$this.RestoreNormlBack");
			base.RoundStyle = CCWin.SkinClass.RoundStyle.None;
			base.ShowBorder = false;
			base.ShowDrawIcon = false;
			base.SkinOpacity = 0.99;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			cmSysButton.Bounds = new System.Drawing.Rectangle(476, 0, 27, 22);
			cmSysButton.BoxState = CCWin.ControlBoxState.Normal;
			cmSysButton.Location = new System.Drawing.Point(476, 0);
			cmSysButton.Name = "SysTool";
			cmSysButton.OwnerForm = this;
			cmSysButton.Size = new System.Drawing.Size(27, 22);
			cmSysButton.SysButtonDown = (System.Drawing.Image)resources.GetObject("cmSysButton1.SysButtonDown");
			cmSysButton.SysButtonMouse = (System.Drawing.Image)resources.GetObject("cmSysButton1.SysButtonMouse");
			cmSysButton.SysButtonNorml = (System.Drawing.Image)resources.GetObject("cmSysButton1.SysButtonNorml");
			cmSysButton.ToolTip = "主菜单";
			cmSysButton.Visibale = false;
			cmSysButton2.Bounds = new System.Drawing.Rectangle(476, 0, 27, 22);
			cmSysButton2.BoxState = CCWin.ControlBoxState.Normal;
			cmSysButton2.Location = new System.Drawing.Point(476, 0);
			cmSysButton2.Name = "SysMsg";
			cmSysButton2.OwnerForm = this;
			cmSysButton2.Size = new System.Drawing.Size(27, 22);
			cmSysButton2.SysButtonDown = (System.Drawing.Image)resources.GetObject("cmSysButton2.SysButtonDown");
			cmSysButton2.SysButtonMouse = (System.Drawing.Image)resources.GetObject("cmSysButton2.SysButtonMouse");
			cmSysButton2.SysButtonNorml = (System.Drawing.Image)resources.GetObject("cmSysButton2.SysButtonNorml");
			cmSysButton2.ToolTip = "反馈意见";
			cmSysButton2.Visibale = false;
			cmSysButton3.Bounds = new System.Drawing.Rectangle(476, 0, 27, 22);
			cmSysButton3.BoxState = CCWin.ControlBoxState.Normal;
			cmSysButton3.Location = new System.Drawing.Point(476, 0);
			cmSysButton3.Name = "SysSkin";
			cmSysButton3.OwnerForm = this;
			cmSysButton3.Size = new System.Drawing.Size(27, 22);
			cmSysButton3.SysButtonDown = (System.Drawing.Image)resources.GetObject("cmSysButton3.SysButtonDown");
			cmSysButton3.SysButtonMouse = (System.Drawing.Image)resources.GetObject("cmSysButton3.SysButtonMouse");
			cmSysButton3.SysButtonNorml = (System.Drawing.Image)resources.GetObject("cmSysButton3.SysButtonNorml");
			cmSysButton3.ToolTip = "换肤";
			cmSysButton3.Visibale = false;
			base.SysButtonItems.AddRange(new CCWin.CmSysButton[]
			{
				cmSysButton,
				cmSysButton2,
				cmSysButton3
			});
			this.Text = "作品传输";
			base.TitleColor = System.Drawing.Color.White;
			base.TitleOffset = new System.Drawing.Point(13, 4);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FtpQrCodeForm_FormClosing);
			this.Load += new System.EventHandler(this.FtpQrCodeForm_Load);
			this.pnlTransToMobile.ResumeLayout(false);
			this.pnlTransToMobile.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ptbFtpQrCode).EndInit();
			base.ResumeLayout(false);
		}
	}
}
