/*
 * Lays out two hidden panels, one for picking the first-page image and one for blur and titles,
 * and wires their events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CCWin;
using CCWin.SkinControl;

using ZenvaRen.Business;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 基本信息的编辑窗口
    /// </summary>
    public partial class FilmInforForm : CCSkinMain
    {
        /// <summary>
        /// Put any new control settings before the closing ResumeLayout and EndInit calls.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilmInforForm));
            this.pnlFirstImage.Controls.Add(this.skinLabel16);
            this.pnlFirstImage.Controls.Add(this.skinLabel23);
            this.pnlFirstImage.Controls.Add(this.skinLabel18);
            this.pnlFirstImage.Controls.Add(this.skinLabel24);
            this.pnlFirstImage.Controls.Add(this.skinLabel22);
            this.pnlFirstImage.Controls.Add(this.tbFirstImage);
            this.pnlFirstImage.Controls.Add(this.ptbFirstPageEdit);
            this.pnlFirstImage.Controls.Add(this.btnToGuassianImage);
            this.pnlFirstImage.Controls.Add(this.skinPictureBox7);
            this.pnlFirstImage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlFirstImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFirstImage.DownBack = null;
            this.pnlFirstImage.Location = new System.Drawing.Point(0, 0);
            this.pnlFirstImage.MouseBack = null;
            this.pnlFirstImage.Name = "pnlFirstImage";
            this.pnlFirstImage.NormlBack = null;
            this.pnlFirstImage.Size = new System.Drawing.Size(800, 571);
            this.pnlFirstImage.TabIndex = 10;
            this.pnlFirstImage.Visible = false;
            //
            // ptbFirstPageShow
            //
            this.ptbFirstPageShow.BackColor = System.Drawing.Color.Black;
            this.ptbFirstPageShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbFirstPageShow.Location = new System.Drawing.Point(439, 203);
            this.ptbFirstPageShow.Name = "ptbFirstPageShow";
            this.ptbFirstPageShow.Size = new System.Drawing.Size(344, 192);
            this.ptbFirstPageShow.TabIndex = 311;
            this.ptbFirstPageShow.TabStop = false;
            //
            // btnImportFirstImage
            //
            this.btnImportFirstImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImportFirstImage.BackColor = System.Drawing.Color.Transparent;
            this.btnImportFirstImage.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
            this.btnImportFirstImage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnImportFirstImage.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImportFirstImage.DownBack")));
            this.btnImportFirstImage.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnImportFirstImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnImportFirstImage.ForeColor = System.Drawing.Color.DimGray;
            this.btnImportFirstImage.Location = new System.Drawing.Point(18, 133);
            this.btnImportFirstImage.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImportFirstImage.MouseBack")));
            this.btnImportFirstImage.Name = "btnImportFirstImage";
            this.btnImportFirstImage.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImportFirstImage.NormlBack")));
            this.btnImportFirstImage.Palace = true;
            this.btnImportFirstImage.Radius = 4;
            this.btnImportFirstImage.Size = new System.Drawing.Size(83, 33);
            this.btnImportFirstImage.TabIndex = 310;
            this.btnImportFirstImage.Text = "导入图片";
            this.btnImportFirstImage.UseVisualStyleBackColor = false;
            this.btnImportFirstImage.Click += new System.EventHandler(this.btnImportFirstImage_Click);
            //
            // btnBackToSmallImage
            //
            this.btnBackToSmallImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBackToSmallImage.BackColor = System.Drawing.Color.Transparent;
            this.btnBackToSmallImage.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
            this.btnBackToSmallImage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBackToSmallImage.DownBack = ((System.Drawing.Image)(resources.GetObject("btnBackToSmallImage.DownBack")));
            this.btnBackToSmallImage.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnBackToSmallImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnBackToSmallImage.ForeColor = System.Drawing.Color.White;
            this.btnBackToSmallImage.Location = new System.Drawing.Point(20, 529);
            this.btnBackToSmallImage.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnBackToSmallImage.MouseBack")));
            this.btnBackToSmallImage.Name = "btnBackToSmallImage";
            this.btnBackToSmallImage.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnBackToSmallImage.NormlBack")));
            this.btnBackToSmallImage.Palace = true;
            this.btnBackToSmallImage.Radius = 4;
            this.btnBackToSmallImage.Size = new System.Drawing.Size(83, 33);
            this.btnBackToSmallImage.TabIndex = 309;
            this.btnBackToSmallImage.Text = "上一步";
            this.btnBackToSmallImage.UseVisualStyleBackColor = false;
            this.btnBackToSmallImage.Click += new System.EventHandler(this.btnBackToSmallImage_Click);
            //
            // skinLabel10
            //
            this.skinLabel10.AutoSize = true;
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.BorderColor = System.Drawing.Color.White;
            this.skinLabel10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel10.ForeColor = System.Drawing.Color.Black;
            this.skinLabel10.Location = new System.Drawing.Point(120, 21);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(105, 20);
            this.skinLabel10.TabIndex = 308;
            this.skinLabel10.Text = "(960×540像素)";
            //
            // skinLabel16,skinLabel23,skinLabel18,skinLabel24,skinLabel22
            //
            this.skinLabel16.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel16.BorderColor = System.Drawing.Color.White;
            this.skinLabel16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel16.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel16.Location = new System.Drawing.Point(14, 89);
            this.skinLabel16.Name = "skinLabel16";
            this.skinLabel16.Size = new System.Drawing.Size(772, 22);
            this.skinLabel16.TabIndex = 308;
            this.skinLabel16.Text = "图解首页图用于图解第一页展示，作用类似电影片头序幕，素材不小于960x540.";
            // 
            // skinLabel23
            // 
            this.skinLabel23.AutoSize = true;
            this.skinLabel23.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel23.BorderColor = System.Drawing.Color.White;
            this.skinLabel23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.skinLabel23.Location = new System.Drawing.Point(14, 45);
            this.skinLabel23.Name = "skinLabel23";
            this.skinLabel23.Size = new System.Drawing.Size(169, 21);
            this.skinLabel23.TabIndex = 308;
            this.skinLabel23.Text = "— 素材选择（1/2）：";
            // 
            // skinLabel18
            // 
            this.skinLabel18.AutoSize = true;
            this.skinLabel18.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel18.BorderColor = System.Drawing.Color.White;
            this.skinLabel18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel18.ForeColor = System.Drawing.Color.Black;
            this.skinLabel18.Location = new System.Drawing.Point(12, 12);
            this.skinLabel18.Name = "skinLabel18";
            this.skinLabel18.Size = new System.Drawing.Size(110, 31);
            this.skinLabel18.TabIndex = 308;
            this.skinLabel18.Text = "图解首页";
            // 
            // skinLabel24
            // 
            this.skinLabel24.AutoSize = true;
            this.skinLabel24.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel24.BorderColor = System.Drawing.Color.White;
            this.skinLabel24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel24.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel24.Location = new System.Drawing.Point(435, 169);
            this.skinLabel24.Name = "skinLabel24";
            this.skinLabel24.Size = new System.Drawing.Size(51, 21);
            this.skinLabel24.TabIndex = 307;
            this.skinLabel24.Text = "预览 :";
            // 
            // skinLabel22
            // 
            this.skinLabel22.AutoSize = true;
            this.skinLabel22.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel22.BorderColor = System.Drawing.Color.White;
            this.skinLabel22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel22.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel22.Location = new System.Drawing.Point(18, 473);
            this.skinLabel22.Name = "skinLabel22";
            this.skinLabel22.Size = new System.Drawing.Size(78, 21);
            this.skinLabel22.TabIndex = 307;
            this.skinLabel22.Text = "尺寸调整:";
            // 
            // tbFirstImage
            // 
            this.tbFirstImage.Location = new System.Drawing.Point(97, 473);
            this.tbFirstImage.Maximum = 100;
            this.tbFirstImage.Name = "tbFirstImage";
            this.tbFirstImage.Size = new System.Drawing.Size(324, 24);
            this.tbFirstImage.TabIndex = 306;
            this.tbFirstImage.XTheme = null;
            this.tbFirstImage.ValueChanged += new System.EventHandler(this.tbFirstImage_ValueChanged);
            this.tbFirstImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbFirstImage_MouseUp);
            //
            // ptbFirstPageEdit
            //
            this.ptbFirstPageEdit.BackColor = System.Drawing.Color.Black;
            this.ptbFirstPageEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbFirstPageEdit.Location = new System.Drawing.Point(20, 170);
            this.ptbFirstPageEdit.Name = "ptbFirstPageEdit";
            this.ptbFirstPageEdit.Size = new System.Drawing.Size(AreaWidth, AreaHeight);
            this.ptbFirstPageEdit.TabIndex = 305;
            this.ptbFirstPageEdit.TabStop = false;
            this.ptbFirstPageEdit.SizeChanged += new System.EventHandler(this.ptbFirstPageEdit_SizeChanged);
            this.ptbFirstPageEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.ptbFirstPageEdit_Paint);
            this.ptbFirstPageEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptbFirstPageEdit_MouseDown);
            this.ptbFirstPageEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ptbFirstPageEdit_MouseMove);
            this.ptbFirstPageEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptbFirstPageEdit_MouseUp);
            //
            // btnToGuassianImage
            //
            this.btnToGuassianImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnToGuassianImage.BackColor = System.Drawing.Color.Transparent;
            this.btnToGuassianImage.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
            this.btnToGuassianImage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnToGuassianImage.DownBack = ((System.Drawing.Image)(resources.GetObject("btnToGuassianImage.DownBack")));
            this.btnToGuassianImage.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnToGuassianImage.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnToGuassianImage.ForeColor = System.Drawing.Color.White;
            this.btnToGuassianImage.Location = new System.Drawing.Point(692, 527);
            this.btnToGuassianImage.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnToGuassianImage.MouseBack")));
            this.btnToGuassianImage.Name = "btnToGuassianImage";
            this.btnToGuassianImage.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnToGuassianImage.NormlBack")));
            this.btnToGuassianImage.Palace = true;
            this.btnToGuassianImage.Radius = 4;
            this.btnToGuassianImage.Size = new System.Drawing.Size(83, 33);
            this.btnToGuassianImage.TabIndex = 303;
            this.btnToGuassianImage.Text = "下一步";
            this.btnToGuassianImage.UseVisualStyleBackColor = false;
            this.btnToGuassianImage.Click += new System.EventHandler(this.btnToGuassianImage_Click);
            //
            // skinPictureBox7
            //
            this.skinPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox7.BackgroundImage")));
            this.skinPictureBox7.Location = new System.Drawing.Point(7, 71);
            this.skinPictureBox7.Name = "skinPictureBox7";
            this.skinPictureBox7.Size = new System.Drawing.Size(786, 15);
            this.skinPictureBox7.TabIndex = 302;
            this.skinPictureBox7.TabStop = false;
            //
            // pnlGaussianImage
            //
            this.pnlGaussianImage.BackColor = System.Drawing.Color.White;
            this.pnlGaussianImage.Controls.Add(this.skinPanel1);
            this.pnlGaussianImage.Controls.Add(this.txtFirstImageTitle);
            this.pnlGaussianImage.Controls.Add(this.txtFirstImageSubTitle);
            this.pnlGaussianImage.Controls.Add(this.skinLabel29);
            this.pnlGaussianImage.Controls.Add(this.skinLabel31);
            this.pnlGaussianImage.Controls.Add(this.btnBackToFirstImage);
            this.pnlGaussianImage.Controls.Add(this.skinLabel25);
            this.pnlGaussianImage.Controls.Add(this.skinLabel26);
            this.pnlGaussianImage.Controls.Add(this.skinLabel27);
            this.pnlGaussianImage.Controls.Add(this.skinLabel28);
            this.pnlGaussianImage.Controls.Add(this.skinLabel30);
            this.pnlGaussianImage.Controls.Add(this.tbGaussian);
            this.pnlGaussianImage.Controls.Add(this.btnImportFilmPictures);
            this.pnlGaussianImage.Controls.Add(this.skinPictureBox8);
            this.pnlGaussianImage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlGaussianImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGaussianImage.DownBack = null;
            this.pnlGaussianImage.Location = new System.Drawing.Point(0, 0);
            this.pnlGaussianImage.MouseBack = null;
            this.pnlGaussianImage.Name = "pnlGaussianImage";
            this.pnlGaussianImage.NormlBack = null;
            this.pnlGaussianImage.Size = new System.Drawing.Size(800, 571);
            this.pnlGaussianImage.TabIndex = 11;
            this.pnlGaussianImage.Visible = false;
            //
            // skinPanel1
            //
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanel1.BackgroundImage")));
            this.skinPanel1.Controls.Add(this.ptbFirstImageFinalShow);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel1.Location = new System.Drawing.Point(107, 129);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(596, 286);
            this.skinPanel1.TabIndex = 314;
            //
            // ptbFirstImageFinalShow
            //
            this.ptbFirstImageFinalShow.BackColor = System.Drawing.Color.Transparent;
            this.ptbFirstImageFinalShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbFirstImageFinalShow.Location = new System.Drawing.Point(84, 25);
            this.ptbFirstImageFinalShow.Name = "ptbFirstImageFinalShow";
            this.ptbFirstImageFinalShow.Size = new System.Drawing.Size(423, 240);
            this.ptbFirstImageFinalShow.TabIndex = 307;
            this.ptbFirstImageFinalShow.TabStop = false;
            this.ptbFirstImageFinalShow.Paint += new System.Windows.Forms.PaintEventHandler(this.ptbFirstImageFinalShow_Paint);
            //
            // txtFirstImageTitle
            //
            this.txtFirstImageTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtFirstImageTitle.DownBack = null;
            this.txtFirstImageTitle.Icon = null;
            this.txtFirstImageTitle.IconIsButton = false;
            this.txtFirstImageTitle.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtFirstImageTitle.IsPasswordChat = '\0';
            this.txtFirstImageTitle.IsSystemPasswordChar = false;
            this.txtFirstImageTitle.Lines = new string[0];
            this.txtFirstImageTitle.Location = new System.Drawing.Point(148, 436);
            this.txtFirstImageTitle.Margin = new System.Windows.Forms.Padding(0);
            this.txtFirstImageTitle.MaxLength = 32767;
            this.txtFirstImageTitle.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtFirstImageTitle.MouseBack = null;
            this.txtFirstImageTitle.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtFirstImageTitle.Multiline = false;
            this.txtFirstImageTitle.Name = "txtFirstImageTitle";
            this.txtFirstImageTitle.NormlBack = null;
            this.txtFirstImageTitle.Padding = new System.Windows.Forms.Padding(5);
            this.txtFirstImageTitle.ReadOnly = false;
            this.txtFirstImageTitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFirstImageTitle.Size = new System.Drawing.Size(230, 28);
            //
            // BaseText
            //
            this.txtFirstImageTitle.SkinTxt.BackColor = System.Drawing.Color.White;
            this.txtFirstImageTitle.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFirstImageTitle.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstImageTitle.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFirstImageTitle.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txtFirstImageTitle.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtFirstImageTitle.SkinTxt.Name = "BaseText";
            this.txtFirstImageTitle.SkinTxt.Size = new System.Drawing.Size(220, 19);
            this.txtFirstImageTitle.SkinTxt.TabIndex = 0;
            this.txtFirstImageTitle.SkinTxt.WaterColor = System.Drawing.Color.Silver;
            this.txtFirstImageTitle.SkinTxt.WaterText = "填写作品名，以原影视作品名为准";
            this.txtFirstImageTitle.TabIndex = 313;
            this.txtFirstImageTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFirstImageTitle.WaterColor = System.Drawing.Color.Silver;
            this.txtFirstImageTitle.WaterText = "填写作品名，以原影视作品名为准";
            this.txtFirstImageTitle.WordWrap = true;
            //
            // txtFirstImageSubTitle
            //
            this.txtFirstImageSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtFirstImageSubTitle.DownBack = null;
            this.txtFirstImageSubTitle.Icon = null;
            this.txtFirstImageSubTitle.IconIsButton = false;
            this.txtFirstImageSubTitle.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtFirstImageSubTitle.IsPasswordChat = '\0';
            this.txtFirstImageSubTitle.IsSystemPasswordChar = false;
            this.txtFirstImageSubTitle.Lines = new string[0];
            this.txtFirstImageSubTitle.Location = new System.Drawing.Point(473, 436);
            this.txtFirstImageSubTitle.Margin = new System.Windows.Forms.Padding(0);
            this.txtFirstImageSubTitle.MaxLength = 32767;
            this.txtFirstImageSubTitle.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtFirstImageSubTitle.MouseBack = null;
            this.txtFirstImageSubTitle.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtFirstImageSubTitle.Multiline = false;
            this.txtFirstImageSubTitle.Name = "txtFirstImageSubTitle";
            this.txtFirstImageSubTitle.NormlBack = null;
            this.txtFirstImageSubTitle.Padding = new System.Windows.Forms.Padding(5);
            this.txtFirstImageSubTitle.ReadOnly = false;
            this.txtFirstImageSubTitle.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFirstImageSubTitle.Size = new System.Drawing.Size(230, 28);
            //
            // BaseText
            //
            this.txtFirstImageSubTitle.SkinTxt.AcceptsReturn = true;
            this.txtFirstImageSubTitle.SkinTxt.AcceptsTab = true;
            this.txtFirstImageSubTitle.SkinTxt.BackColor = System.Drawing.Color.White;
            this.txtFirstImageSubTitle.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFirstImageSubTitle.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstImageSubTitle.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFirstImageSubTitle.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txtFirstImageSubTitle.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtFirstImageSubTitle.SkinTxt.Name = "BaseText";
            this.txtFirstImageSubTitle.SkinTxt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFirstImageSubTitle.SkinTxt.Size = new System.Drawing.Size(220, 19);
            this.txtFirstImageSubTitle.SkinTxt.TabIndex = 0;
            this.txtFirstImageSubTitle.SkinTxt.WaterColor = System.Drawing.Color.Silver;
            this.txtFirstImageSubTitle.SkinTxt.WaterText = "10-15字左右最佳";
            this.txtFirstImageSubTitle.TabIndex = 312;
            this.txtFirstImageSubTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFirstImageSubTitle.WaterColor = System.Drawing.Color.Silver;
            this.txtFirstImageSubTitle.WaterText = "10-15字左右最佳";
            this.txtFirstImageSubTitle.WordWrap = true;
            //
            // skinLabel29,skinLabel31,
            // skinLabel25,skinLabel26,skinLabel27,skinLabel28,skinLabel30
            //
            this.skinLabel29.AutoSize = true;
            this.skinLabel29.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel29.BorderColor = System.Drawing.Color.White;
            this.skinLabel29.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel29.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel29.Location = new System.Drawing.Point(105, 439);
            this.skinLabel29.Name = "skinLabel29";
            this.skinLabel29.Size = new System.Drawing.Size(42, 21);
            this.skinLabel29.TabIndex = 310;
            this.skinLabel29.Text = "标题";
            // 
            // skinLabel31
            // 
            this.skinLabel31.AutoSize = true;
            this.skinLabel31.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel31.BorderColor = System.Drawing.Color.White;
            this.skinLabel31.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel31.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel31.Location = new System.Drawing.Point(412, 439);
            this.skinLabel31.Name = "skinLabel31";
            this.skinLabel31.Size = new System.Drawing.Size(58, 21);
            this.skinLabel31.TabIndex = 311;
            this.skinLabel31.Text = "副标题";
            // 
            // btnBackToFirstImage
            // 
            this.btnBackToFirstImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBackToFirstImage.BackColor = System.Drawing.Color.Transparent;
            this.btnBackToFirstImage.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
            this.btnBackToFirstImage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBackToFirstImage.DownBack = ((System.Drawing.Image)(resources.GetObject("btnBackToFirstImage.DownBack")));
            this.btnBackToFirstImage.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnBackToFirstImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnBackToFirstImage.ForeColor = System.Drawing.Color.White;
            this.btnBackToFirstImage.Location = new System.Drawing.Point(20, 529);
            this.btnBackToFirstImage.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnBackToFirstImage.MouseBack")));
            this.btnBackToFirstImage.Name = "btnBackToFirstImage";
            this.btnBackToFirstImage.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnBackToFirstImage.NormlBack")));
            this.btnBackToFirstImage.Palace = true;
            this.btnBackToFirstImage.Radius = 4;
            this.btnBackToFirstImage.Size = new System.Drawing.Size(83, 33);
            this.btnBackToFirstImage.TabIndex = 309;
            this.btnBackToFirstImage.Text = "上一步";
            this.btnBackToFirstImage.UseVisualStyleBackColor = false;
            this.btnBackToFirstImage.Click += new System.EventHandler(this.btnBackToFirstImage_Click);
            //
            // skinLabel25
            //
            this.skinLabel25.AutoSize = true;
            this.skinLabel25.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel25.BorderColor = System.Drawing.Color.White;
            this.skinLabel25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel25.ForeColor = System.Drawing.Color.Black;
            this.skinLabel25.Location = new System.Drawing.Point(120, 21);
            this.skinLabel25.Name = "skinLabel25";
            this.skinLabel25.Size = new System.Drawing.Size(105, 20);
            this.skinLabel25.TabIndex = 308;
            this.skinLabel25.Text = "(960×540像素)";
            //
            // skinLabel26
            //
            this.skinLabel26.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel26.BorderColor = System.Drawing.Color.White;
            this.skinLabel26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel26.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel26.Location = new System.Drawing.Point(14, 89);
            this.skinLabel26.Name = "skinLabel26";
            this.skinLabel26.Size = new System.Drawing.Size(772, 22);
            this.skinLabel26.TabIndex = 308;
            this.skinLabel26.Text = "图解首页图用于图解第一页展示，作用类似电影片头序幕，图片需做高斯模糊处理并添加片名和标题.";
            // 
            // skinLabel27
            // 
            this.skinLabel27.AutoSize = true;
            this.skinLabel27.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel27.BorderColor = System.Drawing.Color.White;
            this.skinLabel27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.skinLabel27.Location = new System.Drawing.Point(14, 45);
            this.skinLabel27.Name = "skinLabel27";
            this.skinLabel27.Size = new System.Drawing.Size(249, 21);
            this.skinLabel27.TabIndex = 308;
            this.skinLabel27.Text = "— 高斯模糊和名称设定（2/2）：";
            // 
            // skinLabel28
            // 
            this.skinLabel28.AutoSize = true;
            this.skinLabel28.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel28.BorderColor = System.Drawing.Color.White;
            this.skinLabel28.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel28.ForeColor = System.Drawing.Color.Black;
            this.skinLabel28.Location = new System.Drawing.Point(12, 12);
            this.skinLabel28.Name = "skinLabel28";
            this.skinLabel28.Size = new System.Drawing.Size(110, 31);
            this.skinLabel28.TabIndex = 308;
            this.skinLabel28.Text = "图解首页";
            // 
            // skinLabel30
            // 
            this.skinLabel30.AutoSize = true;
            this.skinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel30.BorderColor = System.Drawing.Color.White;
            this.skinLabel30.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel30.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel30.Location = new System.Drawing.Point(105, 486);
            this.skinLabel30.Name = "skinLabel30";
            this.skinLabel30.Size = new System.Drawing.Size(78, 21);
            this.skinLabel30.TabIndex = 307;
            this.skinLabel30.Text = "高斯模糊:";
            //
            // tbGaussian
            //
            this.tbGaussian.Location = new System.Drawing.Point(179, 486);
            this.tbGaussian.Maximum = 100;
            this.tbGaussian.Name = "tbGaussian";
            this.tbGaussian.Size = new System.Drawing.Size(530, 24);
            this.tbGaussian.TabIndex = 306;
            this.tbGaussian.XTheme = null;
            this.tbGaussian.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbGaussian_MouseUp);
            // 
            // btnImportFilmPictures
            //
            this.btnImportFilmPictures.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImportFilmPictures.BackColor = System.Drawing.Color.Transparent;
            this.btnImportFilmPictures.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
            this.btnImportFilmPictures.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnImportFilmPictures.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImportFilmPictures.DownBack")));
            this.btnImportFilmPictures.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnImportFilmPictures.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImportFilmPictures.ForeColor = System.Drawing.Color.White;
            this.btnImportFilmPictures.Location = new System.Drawing.Point(620, 527);
            this.btnImportFilmPictures.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImportFilmPictures.MouseBack")));
            this.btnImportFilmPictures.Name = "btnImportFilmPictures";
            this.btnImportFilmPictures.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImportFilmPictures.NormlBack")));
            this.btnImportFilmPictures.Palace = true;
            this.btnImportFilmPictures.Radius = 4;
            this.btnImportFilmPictures.Size = new System.Drawing.Size(155, 33);
            this.btnImportFilmPictures.TabIndex = 303;
            this.btnImportFilmPictures.Text = "选择“作品截图”文件夹";
            this.btnImportFilmPictures.UseVisualStyleBackColor = false;
            this.btnImportFilmPictures.Click += new System.EventHandler(this.btnImportFilmPictures_Click);
            //
            // skinPictureBox8
            //
            this.skinPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox8.BackgroundImage")));
            this.skinPictureBox8.Location = new System.Drawing.Point(7, 71);
            this.skinPictureBox8.Name = "skinPictureBox8";
            this.skinPictureBox8.Size = new System.Drawing.Size(786, 15);
            this.skinPictureBox8.TabIndex = 302;
            this.skinPictureBox8.TabStop = false;
            // 
            // FilmInforForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.pnlfilmInforEditor);
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaximizeBox = false;
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new System.Drawing.Size(27, 22);
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MinimizeBox = false;
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(27, 22);
            this.Name = "FilmInforForm";
            this.Radius = 1;
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "填写影片信息";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(13, 4);
            this.pnlFilmInfo.ResumeLayout(false);
            this.pnlFilmInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            this.pnlfilmInforEditor.ResumeLayout(false);
            this.pnlBigImage.ResumeLayout(false);
            this.pnlBigImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbBigImageEdit)).EndInit();
            this.skinPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbBigImageShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).EndInit();
            this.pnlSmallImage.ResumeLayout(false);
            this.pnlSmallImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSmallImageEdit)).EndInit();
            this.skinPanel4.ResumeLayout(false);
            this.pnlSmallImgUserAvatar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbUserImg)).EndInit();
            this.pnlFilmType3.ResumeLayout(false);
            this.pnlFilmType2.ResumeLayout(false);
            this.pnlFilmType1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbSmallImageShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox6)).EndInit();
            this.pnlFirstImage.ResumeLayout(false);
            this.pnlFirstImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbFirstPageShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbFirstPageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).EndInit();
            this.pnlGaussianImage.ResumeLayout(false);
            this.pnlGaussianImage.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbFirstImageFinalShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
