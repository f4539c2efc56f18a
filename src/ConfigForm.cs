/*
 * A settings dialog that loads the exit behaviour, the exit-prompt flag and the start-with-Windows
 * flag from the shared ConfigPara.Instance into its controls. On save it writes them back as 0/1,
 * saves them to the XML parameter file, and then adds or removes a Run registry value for the
 * running executable. If the registry write fails, the start-with-Windows flag is reset to 0 and
 * saved again, so the stored setting matches the registry.
 */
using ZenvaRen.Business;
using ZenvaRen.Common;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaRen.UI
{
  public class ConfigForm : CCWin.CCSkinMain
  {
    private Panel panel1;
    private CCWin.SkinControl.SkinButton btnCancel;
    private CCWin.SkinControl.SkinButton btnOK;
    private CCWin.SkinControl.SkinRadioButton rdbExit;
    private CCWin.SkinControl.SkinRadioButton rdbPallet;
    private CCWin.SkinControl.SkinCheckBox chkNoshowExit;
    private CCWin.SkinControl.SkinLabel lblWarringInfo;
    private PictureBox pictureBox2;
    private CCWin.SkinControl.SkinLabel skinLabel2;
    private CCWin.SkinControl.SkinComboBox cmbLanguage;
    private PictureBox pictureBox1;
    private CCWin.SkinControl.SkinCheckBox chkAutoRun;
    private CCWin.SkinControl.SkinLabel skinLabel1;
    private PictureBox pictureBox3;
    private System.ComponentModel.IContainer components = null;

    public ConfigForm()
    {
      InitializeComponent();
    }

    private void ConfigForm_Load(object sender, EventArgs e)
    {
      try
      {
        // Selects the only item the combo box holds, which InitializeComponent adds.
        cmbLanguage.SelectedIndex = 0;
        // Values other than 0 or 1 leave the designer default, with rdbExit checked.
        switch (ConfigPara.Instance.ExitPara)
        {
          case 0:
            rdbExit.Checked = true;
            break;
          case 1:
            rdbPallet.Checked = true;
            break;
        }
        // Any nonzero stored value counts as checked, not just 1.
        chkNoshowExit.Checked = ConfigPara.Instance.ExitShow == 0 ? false : true;
        chkAutoRun.Checked = ConfigPara.Instance.AppAutoRunPara == 0 ? false : true;
      }
      catch (Exception ex)
      {
        CommonMethod.LogException(ex);
      }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      try
      {
        ConfigPara.Instance.ExitShow = chkNoshowExit.Checked ? 1 : 0;
        // 1 only when rdbPallet is checked, which is the same mapping the load switch reads back.
        ConfigPara.Instance.ExitPara = rdbPallet.Checked ? 1 : 0;
        ConfigPara.Instance.AppAutoRunPara = chkAutoRun.Checked ? 1 : 0;
        // Saved before the registry step, so the file holds the checkbox state even if that step
        // then fails.
        GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara); // 保存配置参数
        if (chkAutoRun.Checked)
        {
          // 注册表写不进（没有管理员权限）：不记为开机启动，并告知用户
          if (!SetAutoRun(Application.ExecutablePath, true))
          {
            // Resaved so the next load shows start-with-Windows unchecked.
            ConfigPara.Instance.AppAutoRunPara = 0;
            GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
            new PromptForm("开机启动设置失败，请以管理员身份运行后再试~").ShowDialog();
          }
        }
        else
        {
          // The result is ignored when removing the value.
          SetAutoRun(Application.ExecutablePath, false);
        }
      }
      catch (Exception ex)
      {
        CommonMethod.LogException(ex);
      }
      finally
      {
        // Closes the dialog even after a logged exception.
        this.Close();
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// 设置程序是否开机启动
    /// </summary>
    /// <param name="fileName">要启动程序的路径</param>
    /// <param name="isAutoRun">是否开机启动</param>
    /// <returns>注册表是否写成</returns>
    private bool SetAutoRun(string fileName, bool isAutoRun)
    {
      RegistryKey reg = null;
      try
      {
        if (!System.IO.File.Exists(fileName))
        {
          // A missing path returns false without touching the registry.
          return false;
        }
        // 截取文件名
        string name = fileName.Substring(fileName.LastIndexOf("\\") + 1);
        // Writing under HKEY_LOCAL_MACHINE normally needs administrator rights. Without them this
        // call throws, and the failure is logged and returned. The value name is the file name alone, so
        // "C:\App\Tool.exe" is stored as "Tool.exe".
        reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
        // OpenSubKey returns null when the Run key is absent, so it is created.
        if (reg == null)
        {
          reg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
        }
        if (isAutoRun)
        {
          reg.SetValue(name, fileName);
        }
        else
        {
          // Passing false means a value that is already absent is not treated as an error.
          reg.DeleteValue(name, false);
        }
        return true;
      }
      catch (Exception ex)
      {
        CommonMethod.LogException(ex);
        return false;
      }
      finally
      {
        // Releases the key on every path, including the early return and the exception path.
        if (reg != null) reg.Close();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the button and Load handlers; all three caption system buttons
    /// are set invisible.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
      CCWin.CmSysButton cmSysButton1 = new CCWin.CmSysButton();
      CCWin.CmSysButton cmSysButton2 = new CCWin.CmSysButton();
      CCWin.CmSysButton cmSysButton3 = new CCWin.CmSysButton();
      this.panel1 = new Panel();
      this.pictureBox3 = new PictureBox();
      this.pictureBox2 = new PictureBox();
      this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
      this.cmbLanguage = new CCWin.SkinControl.SkinComboBox();
      this.pictureBox1 = new PictureBox();
      this.btnCancel = new CCWin.SkinControl.SkinButton();
      this.btnOK = new CCWin.SkinControl.SkinButton();
      this.rdbExit = new CCWin.SkinControl.SkinRadioButton();
      this.rdbPallet = new CCWin.SkinControl.SkinRadioButton();
      this.chkAutoRun = new CCWin.SkinControl.SkinCheckBox();
      this.chkNoshowExit = new CCWin.SkinControl.SkinCheckBox();
      this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
      this.lblWarringInfo = new CCWin.SkinControl.SkinLabel();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = Color.White;
      this.panel1.Controls.Add(this.pictureBox3);
      this.panel1.Controls.Add(this.pictureBox2);
      this.panel1.Controls.Add(this.skinLabel2);
      this.panel1.Controls.Add(this.cmbLanguage);
      this.panel1.Controls.Add(this.pictureBox1);
      this.panel1.Controls.Add(this.btnCancel);
      this.panel1.Controls.Add(this.btnOK);
      this.panel1.Controls.Add(this.rdbExit);
      this.panel1.Controls.Add(this.rdbPallet);
      this.panel1.Controls.Add(this.chkAutoRun);
      this.panel1.Controls.Add(this.chkNoshowExit);
      this.panel1.Controls.Add(this.skinLabel1);
      this.panel1.Controls.Add(this.lblWarringInfo);
      this.panel1.Location = new Point(0, 29);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(434, 358);
      this.panel1.TabIndex = 2;
      // 
      // pictureBox3
      // 
      this.pictureBox3.BackgroundImage = (Image)resources.GetObject("pictureBox3.BackgroundImage");
      this.pictureBox3.Location = new Point(6, 250);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new Size(415, 43);
      this.pictureBox3.TabIndex = 238;
      this.pictureBox3.TabStop = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.BackgroundImage = (Image)resources.GetObject("pictureBox2.BackgroundImage");
      this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
      this.pictureBox2.Location = new Point(50, 200);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new Size(368, 21);
      this.pictureBox2.TabIndex = 237;
      this.pictureBox2.TabStop = false;
      // 
      // skinLabel2
      // 
      this.skinLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
      this.skinLabel2.AutoSize = true;
      this.skinLabel2.BackColor = Color.Transparent;
      this.skinLabel2.BorderColor = Color.White;
      this.skinLabel2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.skinLabel2.ForeColor = Color.Black;
      this.skinLabel2.Location = new Point(7, 201);
      this.skinLabel2.Name = "skinLabel2";
      this.skinLabel2.Size = new Size(37, 20);
      this.skinLabel2.TabIndex = 236;
      this.skinLabel2.Text = "高级";
      // 
      // cmbLanguage
      // 
      this.cmbLanguage.BackColor = Color.White;
      this.cmbLanguage.DrawMode = DrawMode.OwnerDrawFixed;
      this.cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbLanguage.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.cmbLanguage.ForeColor = Color.Black;
      this.cmbLanguage.FormattingEnabled = true;
      this.cmbLanguage.Items.AddRange(new object[] {
            "简体中文"});
      this.cmbLanguage.Location = new Point(143, 55);
      this.cmbLanguage.Name = "cmbLanguage";
      this.cmbLanguage.Size = new Size(107, 24);
      this.cmbLanguage.TabIndex = 235;
      this.cmbLanguage.WaterText = "";
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackgroundImage = (Image)resources.GetObject("pictureBox1.BackgroundImage");
      this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
      this.pictureBox1.Location = new Point(50, 13);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(368, 21);
      this.pictureBox1.TabIndex = 234;
      this.pictureBox1.TabStop = false;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = AnchorStyles.None;
      this.btnCancel.BackColor = Color.Transparent;
      this.btnCancel.BaseColor = Color.FromArgb(90, 201, 24);
      this.btnCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.btnCancel.DownBack = (Image)resources.GetObject("btnCancel.DownBack");
      this.btnCancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
      this.btnCancel.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
      this.btnCancel.ForeColor = Color.DimGray;
      this.btnCancel.Location = new Point(338, 312);
      this.btnCancel.MouseBack = (Image)resources.GetObject("btnCancel.MouseBack");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.NormlBack = (Image)resources.GetObject("btnCancel.NormlBack");
      this.btnCancel.Palace = true;
      this.btnCancel.Radius = 4;
      this.btnCancel.Size = new Size(83, 33);
      this.btnCancel.TabIndex = 233;
      this.btnCancel.Text = "取消";
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.Anchor = AnchorStyles.None;
      this.btnOK.BackColor = Color.Transparent;
      this.btnOK.BaseColor = Color.FromArgb(90, 201, 24);
      this.btnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.btnOK.DownBack = (Image)resources.GetObject("btnOK.DownBack");
      this.btnOK.DrawType = CCWin.SkinControl.DrawStyle.Img;
      this.btnOK.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
      this.btnOK.ForeColor = Color.White;
      this.btnOK.Location = new Point(224, 312);
      this.btnOK.MouseBack = (Image)resources.GetObject("btnOK.MouseBack");
      this.btnOK.Name = "btnOK";
      this.btnOK.NormlBack = (Image)resources.GetObject("btnOK.NormlBack");
      this.btnOK.Palace = true;
      this.btnOK.Radius = 4;
      this.btnOK.Size = new Size(83, 33);
      this.btnOK.TabIndex = 233;
      this.btnOK.Text = "保存";
      this.btnOK.UseVisualStyleBackColor = false;
      this.btnOK.Click += new EventHandler(this.btnOK_Click);
      // 
      // rdbExit
      // 
      this.rdbExit.AutoSize = true;
      this.rdbExit.BackColor = Color.Transparent;
      this.rdbExit.Checked = true;
      this.rdbExit.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rdbExit.DownBack = null;
      this.rdbExit.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.rdbExit.ForeColor = Color.Black;
      this.rdbExit.LightEffect = false;
      this.rdbExit.Location = new Point(234, 164);
      this.rdbExit.MouseBack = null;
      this.rdbExit.Name = "rdbExit";
      this.rdbExit.NormlBack = null;
      this.rdbExit.SelectedDownBack = null;
      this.rdbExit.SelectedMouseBack = null;
      this.rdbExit.SelectedNormlBack = null;
      this.rdbExit.Size = new Size(50, 21);
      this.rdbExit.TabIndex = 232;
      this.rdbExit.TabStop = true;
      this.rdbExit.Text = "退出";
      this.rdbExit.UseVisualStyleBackColor = false;
      // 
      // rdbPallet
      // 
      this.rdbPallet.AutoSize = true;
      this.rdbPallet.BackColor = Color.Transparent;
      this.rdbPallet.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.rdbPallet.DownBack = null;
      this.rdbPallet.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.rdbPallet.ForeColor = Color.Black;
      this.rdbPallet.LightEffect = false;
      this.rdbPallet.Location = new Point(104, 164);
      this.rdbPallet.MouseBack = null;
      this.rdbPallet.Name = "rdbPallet";
      this.rdbPallet.NormlBack = null;
      this.rdbPallet.SelectedDownBack = null;
      this.rdbPallet.SelectedMouseBack = null;
      this.rdbPallet.SelectedNormlBack = null;
      this.rdbPallet.Size = new Size(62, 21);
      this.rdbPallet.TabIndex = 231;
      this.rdbPallet.Text = "最小化";
      this.rdbPallet.UseVisualStyleBackColor = false;
      // 
      // chkAutoRun
      // 
      this.chkAutoRun.AutoSize = true;
      this.chkAutoRun.BackColor = Color.Transparent;
      this.chkAutoRun.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.chkAutoRun.DownBack = null;
      this.chkAutoRun.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.chkAutoRun.ForeColor = Color.Black;
      this.chkAutoRun.LightEffect = false;
      this.chkAutoRun.Location = new Point(72, 96);
      this.chkAutoRun.MouseBack = null;
      this.chkAutoRun.Name = "chkAutoRun";
      this.chkAutoRun.NormlBack = null;
      this.chkAutoRun.SelectedDownBack = null;
      this.chkAutoRun.SelectedMouseBack = null;
      this.chkAutoRun.SelectedNormlBack = null;
      this.chkAutoRun.Size = new Size(126, 24);
      this.chkAutoRun.TabIndex = 230;
      this.chkAutoRun.Text = "开机启动制作器";
      this.chkAutoRun.UseVisualStyleBackColor = false;
      // 
      // chkNoshowExit
      // 
      this.chkNoshowExit.AutoSize = true;
      this.chkNoshowExit.BackColor = Color.Transparent;
      this.chkNoshowExit.ControlState = CCWin.SkinClass.ControlState.Normal;
      this.chkNoshowExit.DownBack = null;
      this.chkNoshowExit.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.chkNoshowExit.ForeColor = Color.Black;
      this.chkNoshowExit.LightEffect = false;
      this.chkNoshowExit.Location = new Point(72, 133);
      this.chkNoshowExit.MouseBack = null;
      this.chkNoshowExit.Name = "chkNoshowExit";
      this.chkNoshowExit.NormlBack = null;
      this.chkNoshowExit.SelectedDownBack = null;
      this.chkNoshowExit.SelectedMouseBack = null;
      this.chkNoshowExit.SelectedNormlBack = null;
      this.chkNoshowExit.Size = new Size(126, 24);
      this.chkNoshowExit.TabIndex = 230;
      this.chkNoshowExit.Text = "退出时不再提示";
      this.chkNoshowExit.UseVisualStyleBackColor = false;
      // 
      // skinLabel1
      // 
      this.skinLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
      this.skinLabel1.AutoSize = true;
      this.skinLabel1.BackColor = Color.Transparent;
      this.skinLabel1.BorderColor = Color.Transparent;
      this.skinLabel1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.skinLabel1.ForeColor = Color.Black;
      this.skinLabel1.Location = new Point(68, 57);
      this.skinLabel1.Name = "skinLabel1";
      this.skinLabel1.Size = new Size(65, 20);
      this.skinLabel1.TabIndex = 228;
      this.skinLabel1.Text = "界面语言";
      // 
      // lblWarringInfo
      // 
      this.lblWarringInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.lblWarringInfo.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
      this.lblWarringInfo.AutoSize = true;
      this.lblWarringInfo.BackColor = Color.Transparent;
      this.lblWarringInfo.BorderColor = Color.White;
      this.lblWarringInfo.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.lblWarringInfo.ForeColor = Color.Black;
      this.lblWarringInfo.Location = new Point(7, 14);
      this.lblWarringInfo.Name = "lblWarringInfo";
      this.lblWarringInfo.Size = new Size(37, 20);
      this.lblWarringInfo.TabIndex = 228;
      this.lblWarringInfo.Text = "通用";
      // 
      // ConfigForm
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new SizeF(6F, 12F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Back = (Image)resources.GetObject("$this.Back");
      this.BackShade = false;
      this.CanResize = false;
      this.CaptionFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
      this.CaptionHeight = 22;
      this.ClientSize = new Size(434, 387);
      this.CloseBoxSize = new Size(27, 22);
      this.CloseDownBack = (Image)resources.GetObject("$this.CloseDownBack");
      this.CloseMouseBack = (Image)resources.GetObject("$this.CloseMouseBack");
      this.CloseNormlBack = (Image)resources.GetObject("$this.CloseNormlBack");
      this.Controls.Add(this.panel1);
      this.DropBack = false;
      this.EffectBack = Color.Black;
      this.EffectCaption = CCWin.TitleType.EffectTitle;
      this.EffectWidth = 0;
      this.ForeColor = Color.White;
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.ICoOffset = new Point(5, 0);
      this.Margin = new Padding(2, 3, 2, 3);
      this.MaxDownBack = (Image)resources.GetObject("$this.MaxDownBack");
      this.MaximizeBox = false;
      this.MaxMouseBack = (Image)resources.GetObject("$this.MaxMouseBack");
      this.MaxNormlBack = (Image)resources.GetObject("$this.MaxNormlBack");
      this.MaxSize = new Size(27, 22);
      this.MiniDownBack = (Image)resources.GetObject("$this.MiniDownBack");
      this.MinimizeBox = false;
      this.MiniMouseBack = (Image)resources.GetObject("$this.MiniMouseBack");
      this.MiniNormlBack = (Image)resources.GetObject("$this.MiniNormlBack");
      this.MiniSize = new Size(27, 22);
      this.Name = "ConfigForm";
      this.Radius = 1;
      this.RestoreDownBack = (Image)resources.GetObject("$this.RestoreDownBack");
      this.RestoreMouseBack = (Image)resources.GetObject("$this.RestoreMouseBack");
      this.RestoreNormlBack = (Image)resources.GetObject("$this.RestoreNormlBack");
      this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
      this.ShowBorder = false;
      this.ShowDrawIcon = false;
      this.SkinOpacity = 0.99D;
      this.StartPosition = FormStartPosition.CenterScreen;
      cmSysButton1.Bounds = new Rectangle(374, 0, 27, 22);
      cmSysButton1.BoxState = CCWin.ControlBoxState.Normal;
      cmSysButton1.Location = new Point(374, 0);
      cmSysButton1.Name = "SysTool";
      cmSysButton1.OwnerForm = this;
      cmSysButton1.Size = new Size(27, 22);
      cmSysButton1.SysButtonDown = (Image)resources.GetObject("cmSysButton1.SysButtonDown");
      cmSysButton1.SysButtonMouse = (Image)resources.GetObject("cmSysButton1.SysButtonMouse");
      cmSysButton1.SysButtonNorml = (Image)resources.GetObject("cmSysButton1.SysButtonNorml");
      cmSysButton1.ToolTip = "主菜单";
      cmSysButton1.Visibale = false;
      cmSysButton2.Bounds = new Rectangle(374, 0, 27, 22);
      cmSysButton2.BoxState = CCWin.ControlBoxState.Normal;
      cmSysButton2.Location = new Point(374, 0);
      cmSysButton2.Name = "SysMsg";
      cmSysButton2.OwnerForm = this;
      cmSysButton2.Size = new Size(27, 22);
      cmSysButton2.SysButtonDown = (Image)resources.GetObject("cmSysButton2.SysButtonDown");
      cmSysButton2.SysButtonMouse = (Image)resources.GetObject("cmSysButton2.SysButtonMouse");
      cmSysButton2.SysButtonNorml = (Image)resources.GetObject("cmSysButton2.SysButtonNorml");
      cmSysButton2.ToolTip = "反馈意见";
      cmSysButton2.Visibale = false;
      cmSysButton3.Bounds = new Rectangle(374, 0, 27, 22);
      cmSysButton3.BoxState = CCWin.ControlBoxState.Normal;
      cmSysButton3.Location = new Point(374, 0);
      cmSysButton3.Name = "SysSkin";
      cmSysButton3.OwnerForm = this;
      cmSysButton3.Size = new Size(27, 22);
      cmSysButton3.SysButtonDown = (Image)resources.GetObject("cmSysButton3.SysButtonDown");
      cmSysButton3.SysButtonMouse = (Image)resources.GetObject("cmSysButton3.SysButtonMouse");
      cmSysButton3.SysButtonNorml = (Image)resources.GetObject("cmSysButton3.SysButtonNorml");
      cmSysButton3.ToolTip = "换肤";
      cmSysButton3.Visibale = false;
      this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            cmSysButton1,
            cmSysButton2,
            cmSysButton3});
      this.Text = "系统设置";
      this.TitleColor = Color.White;
      this.TitleOffset = new Point(13, 4);
      this.Load += new EventHandler(this.ConfigForm_Load);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
