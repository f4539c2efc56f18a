using System.Drawing;
namespace ZenvaRen.UI
{
    partial class TypeSelectForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeSelectForm));
            this.pnlSelectType = new CCWin.SkinControl.SkinPanel();
            this.rdbXW = new CCWin.SkinControl.SkinRadioButton();
            this.rdbZRX = new CCWin.SkinControl.SkinRadioButton();
            this.rdbGZ = new CCWin.SkinControl.SkinRadioButton();
            this.rdbGW = new CCWin.SkinControl.SkinRadioButton();
            this.rdbMX = new CCWin.SkinControl.SkinRadioButton();
            this.rdbDZ = new CCWin.SkinControl.SkinRadioButton();
            this.rdbWTYS = new CCWin.SkinControl.SkinRadioButton();
            this.rdbWX = new CCWin.SkinControl.SkinRadioButton();
            this.rdbYY = new CCWin.SkinControl.SkinRadioButton();
            this.rdbJT = new CCWin.SkinControl.SkinRadioButton();
            this.rdbJLP = new CCWin.SkinControl.SkinRadioButton();
            this.rdbTX = new CCWin.SkinControl.SkinRadioButton();
            this.rdbQS = new CCWin.SkinControl.SkinRadioButton();
            this.rdbYD = new CCWin.SkinControl.SkinRadioButton();
            this.rdbKH = new CCWin.SkinControl.SkinRadioButton();
            this.rdbKB = new CCWin.SkinControl.SkinRadioButton();
            this.rdbAQ = new CCWin.SkinControl.SkinRadioButton();
            this.rdbET = new CCWin.SkinControl.SkinRadioButton();
            this.rdbYXX = new CCWin.SkinControl.SkinRadioButton();
            this.rdbLS = new CCWin.SkinControl.SkinRadioButton();
            this.rdbHSDY = new CCWin.SkinControl.SkinRadioButton();
            this.rdbTKX = new CCWin.SkinControl.SkinRadioButton();
            this.rdbXB = new CCWin.SkinControl.SkinRadioButton();
            this.rdnZZ = new CCWin.SkinControl.SkinRadioButton();
            this.rdbQH = new CCWin.SkinControl.SkinRadioButton();
            this.rdbDH = new CCWin.SkinControl.SkinRadioButton();
            this.rdbLL = new CCWin.SkinControl.SkinRadioButton();
            this.rdbCR = new CCWin.SkinControl.SkinRadioButton();
            this.rdbZJ = new CCWin.SkinControl.SkinRadioButton();
            this.rdbFZ = new CCWin.SkinControl.SkinRadioButton();
            this.rdbXY = new CCWin.SkinControl.SkinRadioButton();
            this.rdbDP = new CCWin.SkinControl.SkinRadioButton();
            this.rdbJS = new CCWin.SkinControl.SkinRadioButton();
            this.rdbXJ = new CCWin.SkinControl.SkinRadioButton();
            this.rdbQB = new CCWin.SkinControl.SkinRadioButton();
            this.rdbJQ = new CCWin.SkinControl.SkinRadioButton();
            this.pnlSelectType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelectType
            // 
            this.pnlSelectType.BackColor = Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.pnlSelectType.Controls.Add(this.rdbXW);
            this.pnlSelectType.Controls.Add(this.rdbZRX);
            this.pnlSelectType.Controls.Add(this.rdbGZ);
            this.pnlSelectType.Controls.Add(this.rdbGW);
            this.pnlSelectType.Controls.Add(this.rdbMX);
            this.pnlSelectType.Controls.Add(this.rdbDZ);
            this.pnlSelectType.Controls.Add(this.rdbWTYS);
            this.pnlSelectType.Controls.Add(this.rdbWX);
            this.pnlSelectType.Controls.Add(this.rdbYY);
            this.pnlSelectType.Controls.Add(this.rdbJT);
            this.pnlSelectType.Controls.Add(this.rdbJLP);
            this.pnlSelectType.Controls.Add(this.rdbTX);
            this.pnlSelectType.Controls.Add(this.rdbQS);
            this.pnlSelectType.Controls.Add(this.rdbYD);
            this.pnlSelectType.Controls.Add(this.rdbKH);
            this.pnlSelectType.Controls.Add(this.rdbKB);
            this.pnlSelectType.Controls.Add(this.rdbAQ);
            this.pnlSelectType.Controls.Add(this.rdbET);
            this.pnlSelectType.Controls.Add(this.rdbYXX);
            this.pnlSelectType.Controls.Add(this.rdbLS);
            this.pnlSelectType.Controls.Add(this.rdbHSDY);
            this.pnlSelectType.Controls.Add(this.rdbTKX);
            this.pnlSelectType.Controls.Add(this.rdbXB);
            this.pnlSelectType.Controls.Add(this.rdnZZ);
            this.pnlSelectType.Controls.Add(this.rdbQH);
            this.pnlSelectType.Controls.Add(this.rdbDH);
            this.pnlSelectType.Controls.Add(this.rdbLL);
            this.pnlSelectType.Controls.Add(this.rdbCR);
            this.pnlSelectType.Controls.Add(this.rdbZJ);
            this.pnlSelectType.Controls.Add(this.rdbFZ);
            this.pnlSelectType.Controls.Add(this.rdbXY);
            this.pnlSelectType.Controls.Add(this.rdbDP);
            this.pnlSelectType.Controls.Add(this.rdbJS);
            this.pnlSelectType.Controls.Add(this.rdbXJ);
            this.pnlSelectType.Controls.Add(this.rdbQB);
            this.pnlSelectType.Controls.Add(this.rdbJQ);
            this.pnlSelectType.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlSelectType.DownBack = null;
            this.pnlSelectType.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectType.MouseBack = null;
            this.pnlSelectType.Name = "pnlSelectType";
            this.pnlSelectType.NormlBack = null;
            this.pnlSelectType.Size = new System.Drawing.Size(484, 179);
            this.pnlSelectType.TabIndex = 0;
            // 
            // rdbXW
            // 
            this.rdbXW.AutoSize = true;
            this.rdbXW.BackColor = System.Drawing.Color.Transparent;
            this.rdbXW.BaseColor = System.Drawing.Color.DimGray;
            this.rdbXW.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbXW.DownBack = null;
            this.rdbXW.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbXW.ForeColor = System.Drawing.Color.Black;
            this.rdbXW.Location = new System.Drawing.Point(256, 124);
            this.rdbXW.MouseBack = null;
            this.rdbXW.Name = "rdbXW";
            this.rdbXW.NormlBack = null;
            this.rdbXW.SelectedDownBack = null;
            this.rdbXW.SelectedMouseBack = null;
            this.rdbXW.SelectedNormlBack = null;
            this.rdbXW.Size = new System.Drawing.Size(50, 21);
            this.rdbXW.TabIndex = 0;
            this.rdbXW.Text = "新闻";
            this.rdbXW.UseVisualStyleBackColor = false;
            this.rdbXW.Click += new System.EventHandler(this.rdbXW_Click);
            // 
            // rdbZRX
            // 
            this.rdbZRX.AutoSize = true;
            this.rdbZRX.BackColor = System.Drawing.Color.Transparent;
            this.rdbZRX.BaseColor = System.Drawing.Color.DimGray;
            this.rdbZRX.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbZRX.DownBack = null;
            this.rdbZRX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbZRX.ForeColor = System.Drawing.Color.Black;
            this.rdbZRX.Location = new System.Drawing.Point(339, 154);
            this.rdbZRX.MouseBack = null;
            this.rdbZRX.Name = "rdbZRX";
            this.rdbZRX.NormlBack = null;
            this.rdbZRX.SelectedDownBack = null;
            this.rdbZRX.SelectedMouseBack = null;
            this.rdbZRX.SelectedNormlBack = null;
            this.rdbZRX.Size = new System.Drawing.Size(62, 21);
            this.rdbZRX.TabIndex = 0;
            this.rdbZRX.Text = "真人秀";
            this.rdbZRX.UseVisualStyleBackColor = false;
            this.rdbZRX.Click += new System.EventHandler(this.rdbZRX_Click);
            // 
            // rdbGZ
            // 
            this.rdbGZ.AutoSize = true;
            this.rdbGZ.BackColor = System.Drawing.Color.Transparent;
            this.rdbGZ.BaseColor = System.Drawing.Color.DimGray;
            this.rdbGZ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbGZ.DownBack = null;
            this.rdbGZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbGZ.ForeColor = System.Drawing.Color.Black;
            this.rdbGZ.Location = new System.Drawing.Point(339, 94);
            this.rdbGZ.MouseBack = null;
            this.rdbGZ.Name = "rdbGZ";
            this.rdbGZ.NormlBack = null;
            this.rdbGZ.SelectedDownBack = null;
            this.rdbGZ.SelectedMouseBack = null;
            this.rdbGZ.SelectedNormlBack = null;
            this.rdbGZ.Size = new System.Drawing.Size(50, 21);
            this.rdbGZ.TabIndex = 0;
            this.rdbGZ.Text = "古装";
            this.rdbGZ.UseVisualStyleBackColor = false;
            this.rdbGZ.Click += new System.EventHandler(this.rdbGZ_Click);
            // 
            // rdbGW
            // 
            this.rdbGW.AutoSize = true;
            this.rdbGW.BackColor = System.Drawing.Color.Transparent;
            this.rdbGW.BaseColor = System.Drawing.Color.DimGray;
            this.rdbGW.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbGW.DownBack = null;
            this.rdbGW.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbGW.ForeColor = System.Drawing.Color.Black;
            this.rdbGW.Location = new System.Drawing.Point(339, 64);
            this.rdbGW.MouseBack = null;
            this.rdbGW.Name = "rdbGW";
            this.rdbGW.NormlBack = null;
            this.rdbGW.SelectedDownBack = null;
            this.rdbGW.SelectedMouseBack = null;
            this.rdbGW.SelectedNormlBack = null;
            this.rdbGW.Size = new System.Drawing.Size(50, 21);
            this.rdbGW.TabIndex = 0;
            this.rdbGW.Text = "歌舞";
            this.rdbGW.UseVisualStyleBackColor = false;
            this.rdbGW.Click += new System.EventHandler(this.rdbGW_Click);
            // 
            // rdbMX
            // 
            this.rdbMX.AutoSize = true;
            this.rdbMX.BackColor = System.Drawing.Color.Transparent;
            this.rdbMX.BaseColor = System.Drawing.Color.DimGray;
            this.rdbMX.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbMX.DownBack = null;
            this.rdbMX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbMX.ForeColor = System.Drawing.Color.Black;
            this.rdbMX.Location = new System.Drawing.Point(339, 34);
            this.rdbMX.MouseBack = null;
            this.rdbMX.Name = "rdbMX";
            this.rdbMX.NormlBack = null;
            this.rdbMX.SelectedDownBack = null;
            this.rdbMX.SelectedMouseBack = null;
            this.rdbMX.SelectedNormlBack = null;
            this.rdbMX.Size = new System.Drawing.Size(50, 21);
            this.rdbMX.TabIndex = 0;
            this.rdbMX.Text = "冒险";
            this.rdbMX.UseVisualStyleBackColor = false;
            this.rdbMX.Click += new System.EventHandler(this.rdbMX_Click);
            // 
            // rdbDZ
            // 
            this.rdbDZ.AutoSize = true;
            this.rdbDZ.BackColor = System.Drawing.Color.Transparent;
            this.rdbDZ.BaseColor = System.Drawing.Color.DimGray;
            this.rdbDZ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbDZ.DownBack = null;
            this.rdbDZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbDZ.ForeColor = System.Drawing.Color.Black;
            this.rdbDZ.Location = new System.Drawing.Point(422, 4);
            this.rdbDZ.MouseBack = null;
            this.rdbDZ.Name = "rdbDZ";
            this.rdbDZ.NormlBack = null;
            this.rdbDZ.SelectedDownBack = null;
            this.rdbDZ.SelectedMouseBack = null;
            this.rdbDZ.SelectedNormlBack = null;
            this.rdbDZ.Size = new System.Drawing.Size(50, 21);
            this.rdbDZ.TabIndex = 0;
            this.rdbDZ.Text = "动作";
            this.rdbDZ.UseVisualStyleBackColor = false;
            this.rdbDZ.Click += new System.EventHandler(this.rdbDZ_Click);
            // 
            // rdbWTYS
            // 
            this.rdbWTYS.AutoSize = true;
            this.rdbWTYS.BackColor = System.Drawing.Color.Transparent;
            this.rdbWTYS.BaseColor = System.Drawing.Color.DimGray;
            this.rdbWTYS.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbWTYS.DownBack = null;
            this.rdbWTYS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbWTYS.ForeColor = System.Drawing.Color.Black;
            this.rdbWTYS.Location = new System.Drawing.Point(7, 154);
            this.rdbWTYS.MouseBack = null;
            this.rdbWTYS.Name = "rdbWTYS";
            this.rdbWTYS.NormlBack = null;
            this.rdbWTYS.SelectedDownBack = null;
            this.rdbWTYS.SelectedMouseBack = null;
            this.rdbWTYS.SelectedNormlBack = null;
            this.rdbWTYS.Size = new System.Drawing.Size(74, 21);
            this.rdbWTYS.TabIndex = 0;
            this.rdbWTYS.Text = "舞台艺术";
            this.rdbWTYS.UseVisualStyleBackColor = false;
            this.rdbWTYS.Click += new System.EventHandler(this.rdbWTYS_Click);
            // 
            // rdbWX
            // 
            this.rdbWX.AutoSize = true;
            this.rdbWX.BackColor = System.Drawing.Color.Transparent;
            this.rdbWX.BaseColor = System.Drawing.Color.DimGray;
            this.rdbWX.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbWX.DownBack = null;
            this.rdbWX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbWX.ForeColor = System.Drawing.Color.Black;
            this.rdbWX.Location = new System.Drawing.Point(422, 94);
            this.rdbWX.MouseBack = null;
            this.rdbWX.Name = "rdbWX";
            this.rdbWX.NormlBack = null;
            this.rdbWX.SelectedDownBack = null;
            this.rdbWX.SelectedMouseBack = null;
            this.rdbWX.SelectedNormlBack = null;
            this.rdbWX.Size = new System.Drawing.Size(50, 21);
            this.rdbWX.TabIndex = 0;
            this.rdbWX.Text = "武侠";
            this.rdbWX.UseVisualStyleBackColor = false;
            this.rdbWX.Click += new System.EventHandler(this.rdbWX_Click);
            // 
            // rdbYY
            // 
            this.rdbYY.AutoSize = true;
            this.rdbYY.BackColor = System.Drawing.Color.Transparent;
            this.rdbYY.BaseColor = System.Drawing.Color.DimGray;
            this.rdbYY.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbYY.DownBack = null;
            this.rdbYY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbYY.ForeColor = System.Drawing.Color.Black;
            this.rdbYY.Location = new System.Drawing.Point(422, 64);
            this.rdbYY.MouseBack = null;
            this.rdbYY.Name = "rdbYY";
            this.rdbYY.NormlBack = null;
            this.rdbYY.SelectedDownBack = null;
            this.rdbYY.SelectedMouseBack = null;
            this.rdbYY.SelectedNormlBack = null;
            this.rdbYY.Size = new System.Drawing.Size(50, 21);
            this.rdbYY.TabIndex = 0;
            this.rdbYY.Text = "音乐";
            this.rdbYY.UseVisualStyleBackColor = false;
            this.rdbYY.Click += new System.EventHandler(this.rdbYY_Click);
            // 
            // rdbJT
            // 
            this.rdbJT.AutoSize = true;
            this.rdbJT.BackColor = System.Drawing.Color.Transparent;
            this.rdbJT.BaseColor = System.Drawing.Color.DimGray;
            this.rdbJT.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbJT.DownBack = null;
            this.rdbJT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbJT.ForeColor = System.Drawing.Color.Black;
            this.rdbJT.Location = new System.Drawing.Point(422, 34);
            this.rdbJT.MouseBack = null;
            this.rdbJT.Name = "rdbJT";
            this.rdbJT.NormlBack = null;
            this.rdbJT.SelectedDownBack = null;
            this.rdbJT.SelectedMouseBack = null;
            this.rdbJT.SelectedNormlBack = null;
            this.rdbJT.Size = new System.Drawing.Size(50, 21);
            this.rdbJT.TabIndex = 0;
            this.rdbJT.Text = "家庭";
            this.rdbJT.UseVisualStyleBackColor = false;
            this.rdbJT.Click += new System.EventHandler(this.rdbJT_Click);
            // 
            // rdbJLP
            // 
            this.rdbJLP.AutoSize = true;
            this.rdbJLP.BackColor = System.Drawing.Color.Transparent;
            this.rdbJLP.BaseColor = System.Drawing.Color.DimGray;
            this.rdbJLP.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbJLP.DownBack = null;
            this.rdbJLP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbJLP.ForeColor = System.Drawing.Color.Black;
            this.rdbJLP.Location = new System.Drawing.Point(422, 154);
            this.rdbJLP.MouseBack = null;
            this.rdbJLP.Name = "rdbJLP";
            this.rdbJLP.NormlBack = null;
            this.rdbJLP.SelectedDownBack = null;
            this.rdbJLP.SelectedMouseBack = null;
            this.rdbJLP.SelectedNormlBack = null;
            this.rdbJLP.Size = new System.Drawing.Size(62, 21);
            this.rdbJLP.TabIndex = 0;
            this.rdbJLP.Text = "纪录片";
            this.rdbJLP.UseVisualStyleBackColor = false;
            this.rdbJLP.Click += new System.EventHandler(this.rdbJLP_Click);
            // 
            // rdbTX
            // 
            this.rdbTX.AutoSize = true;
            this.rdbTX.BackColor = System.Drawing.Color.Transparent;
            this.rdbTX.BaseColor = System.Drawing.Color.DimGray;
            this.rdbTX.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbTX.DownBack = null;
            this.rdbTX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbTX.ForeColor = System.Drawing.Color.Black;
            this.rdbTX.Location = new System.Drawing.Point(173, 124);
            this.rdbTX.MouseBack = null;
            this.rdbTX.Name = "rdbTX";
            this.rdbTX.NormlBack = null;
            this.rdbTX.SelectedDownBack = null;
            this.rdbTX.SelectedMouseBack = null;
            this.rdbTX.SelectedNormlBack = null;
            this.rdbTX.Size = new System.Drawing.Size(50, 21);
            this.rdbTX.TabIndex = 0;
            this.rdbTX.Text = "同性";
            this.rdbTX.UseVisualStyleBackColor = false;
            this.rdbTX.Click += new System.EventHandler(this.rdbTX_Click);
            // 
            // rdbQS
            // 
            this.rdbQS.AutoSize = true;
            this.rdbQS.BackColor = System.Drawing.Color.Transparent;
            this.rdbQS.BaseColor = System.Drawing.Color.DimGray;
            this.rdbQS.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbQS.DownBack = null;
            this.rdbQS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbQS.ForeColor = System.Drawing.Color.Black;
            this.rdbQS.Location = new System.Drawing.Point(422, 124);
            this.rdbQS.MouseBack = null;
            this.rdbQS.Name = "rdbQS";
            this.rdbQS.NormlBack = null;
            this.rdbQS.SelectedDownBack = null;
            this.rdbQS.SelectedMouseBack = null;
            this.rdbQS.SelectedNormlBack = null;
            this.rdbQS.Size = new System.Drawing.Size(50, 21);
            this.rdbQS.TabIndex = 0;
            this.rdbQS.Text = "情色";
            this.rdbQS.UseVisualStyleBackColor = false;
            this.rdbQS.Click += new System.EventHandler(this.rdbQS_Click);
            // 
            // rdbYD
            // 
            this.rdbYD.AutoSize = true;
            this.rdbYD.BackColor = System.Drawing.Color.Transparent;
            this.rdbYD.BaseColor = System.Drawing.Color.DimGray;
            this.rdbYD.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbYD.DownBack = null;
            this.rdbYD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbYD.ForeColor = System.Drawing.Color.Black;
            this.rdbYD.Location = new System.Drawing.Point(256, 94);
            this.rdbYD.MouseBack = null;
            this.rdbYD.Name = "rdbYD";
            this.rdbYD.NormlBack = null;
            this.rdbYD.SelectedDownBack = null;
            this.rdbYD.SelectedMouseBack = null;
            this.rdbYD.SelectedNormlBack = null;
            this.rdbYD.Size = new System.Drawing.Size(50, 21);
            this.rdbYD.TabIndex = 0;
            this.rdbYD.Text = "运动";
            this.rdbYD.UseVisualStyleBackColor = false;
            this.rdbYD.Click += new System.EventHandler(this.rdbYD_Click);
            // 
            // rdbKH
            // 
            this.rdbKH.AutoSize = true;
            this.rdbKH.BackColor = System.Drawing.Color.Transparent;
            this.rdbKH.BaseColor = System.Drawing.Color.DimGray;
            this.rdbKH.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbKH.DownBack = null;
            this.rdbKH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbKH.ForeColor = System.Drawing.Color.Black;
            this.rdbKH.Location = new System.Drawing.Point(256, 64);
            this.rdbKH.MouseBack = null;
            this.rdbKH.Name = "rdbKH";
            this.rdbKH.NormlBack = null;
            this.rdbKH.SelectedDownBack = null;
            this.rdbKH.SelectedMouseBack = null;
            this.rdbKH.SelectedNormlBack = null;
            this.rdbKH.Size = new System.Drawing.Size(50, 21);
            this.rdbKH.TabIndex = 0;
            this.rdbKH.Text = "科幻";
            this.rdbKH.UseVisualStyleBackColor = false;
            this.rdbKH.Click += new System.EventHandler(this.rdbKH_Click);
            // 
            // rdbKB
            // 
            this.rdbKB.AutoSize = true;
            this.rdbKB.BackColor = System.Drawing.Color.Transparent;
            this.rdbKB.BaseColor = System.Drawing.Color.DimGray;
            this.rdbKB.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbKB.DownBack = null;
            this.rdbKB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbKB.ForeColor = System.Drawing.Color.Black;
            this.rdbKB.Location = new System.Drawing.Point(256, 34);
            this.rdbKB.MouseBack = null;
            this.rdbKB.Name = "rdbKB";
            this.rdbKB.NormlBack = null;
            this.rdbKB.SelectedDownBack = null;
            this.rdbKB.SelectedMouseBack = null;
            this.rdbKB.SelectedNormlBack = null;
            this.rdbKB.Size = new System.Drawing.Size(50, 21);
            this.rdbKB.TabIndex = 0;
            this.rdbKB.Text = "恐怖";
            this.rdbKB.UseVisualStyleBackColor = false;
            this.rdbKB.Click += new System.EventHandler(this.rdbKB_Click);
            // 
            // rdbAQ
            // 
            this.rdbAQ.AutoSize = true;
            this.rdbAQ.BackColor = System.Drawing.Color.Transparent;
            this.rdbAQ.BaseColor = System.Drawing.Color.DimGray;
            this.rdbAQ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbAQ.DownBack = null;
            this.rdbAQ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbAQ.ForeColor = System.Drawing.Color.Black;
            this.rdbAQ.Location = new System.Drawing.Point(339, 4);
            this.rdbAQ.MouseBack = null;
            this.rdbAQ.Name = "rdbAQ";
            this.rdbAQ.NormlBack = null;
            this.rdbAQ.SelectedDownBack = null;
            this.rdbAQ.SelectedMouseBack = null;
            this.rdbAQ.SelectedNormlBack = null;
            this.rdbAQ.Size = new System.Drawing.Size(50, 21);
            this.rdbAQ.TabIndex = 0;
            this.rdbAQ.Text = "爱情";
            this.rdbAQ.UseVisualStyleBackColor = false;
            this.rdbAQ.Click += new System.EventHandler(this.rdbAQ_Click);
            // 
            // rdbET
            // 
            this.rdbET.AutoSize = true;
            this.rdbET.BackColor = System.Drawing.Color.Transparent;
            this.rdbET.BaseColor = System.Drawing.Color.DimGray;
            this.rdbET.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbET.DownBack = null;
            this.rdbET.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbET.ForeColor = System.Drawing.Color.Black;
            this.rdbET.Location = new System.Drawing.Point(90, 124);
            this.rdbET.MouseBack = null;
            this.rdbET.Name = "rdbET";
            this.rdbET.NormlBack = null;
            this.rdbET.SelectedDownBack = null;
            this.rdbET.SelectedMouseBack = null;
            this.rdbET.SelectedNormlBack = null;
            this.rdbET.Size = new System.Drawing.Size(50, 21);
            this.rdbET.TabIndex = 0;
            this.rdbET.Text = "儿童";
            this.rdbET.UseVisualStyleBackColor = false;
            this.rdbET.Click += new System.EventHandler(this.rdbET_Click);
            // 
            // rdbYXX
            // 
            this.rdbYXX.AutoSize = true;
            this.rdbYXX.BackColor = System.Drawing.Color.Transparent;
            this.rdbYXX.BaseColor = System.Drawing.Color.DimGray;
            this.rdbYXX.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbYXX.DownBack = null;
            this.rdbYXX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbYXX.ForeColor = System.Drawing.Color.Black;
            this.rdbYXX.Location = new System.Drawing.Point(256, 154);
            this.rdbYXX.MouseBack = null;
            this.rdbYXX.Name = "rdbYXX";
            this.rdbYXX.NormlBack = null;
            this.rdbYXX.SelectedDownBack = null;
            this.rdbYXX.SelectedMouseBack = null;
            this.rdbYXX.SelectedNormlBack = null;
            this.rdbYXX.Size = new System.Drawing.Size(62, 21);
            this.rdbYXX.TabIndex = 0;
            this.rdbYXX.Text = "游戏秀";
            this.rdbYXX.UseVisualStyleBackColor = false;
            this.rdbYXX.Click += new System.EventHandler(this.rdbYXX_Click);
            // 
            // rdbLS
            // 
            this.rdbLS.AutoSize = true;
            this.rdbLS.BackColor = System.Drawing.Color.Transparent;
            this.rdbLS.BaseColor = System.Drawing.Color.DimGray;
            this.rdbLS.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbLS.DownBack = null;
            this.rdbLS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbLS.ForeColor = System.Drawing.Color.Black;
            this.rdbLS.Location = new System.Drawing.Point(173, 94);
            this.rdbLS.MouseBack = null;
            this.rdbLS.Name = "rdbLS";
            this.rdbLS.NormlBack = null;
            this.rdbLS.SelectedDownBack = null;
            this.rdbLS.SelectedMouseBack = null;
            this.rdbLS.SelectedNormlBack = null;
            this.rdbLS.Size = new System.Drawing.Size(50, 21);
            this.rdbLS.TabIndex = 0;
            this.rdbLS.Text = "历史";
            this.rdbLS.UseVisualStyleBackColor = false;
            this.rdbLS.Click += new System.EventHandler(this.rdbLS_Click);
            // 
            // rdbHSDY
            // 
            this.rdbHSDY.AutoSize = true;
            this.rdbHSDY.BackColor = System.Drawing.Color.Transparent;
            this.rdbHSDY.BaseColor = System.Drawing.Color.DimGray;
            this.rdbHSDY.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbHSDY.DownBack = null;
            this.rdbHSDY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbHSDY.ForeColor = System.Drawing.Color.Black;
            this.rdbHSDY.Location = new System.Drawing.Point(90, 154);
            this.rdbHSDY.MouseBack = null;
            this.rdbHSDY.Name = "rdbHSDY";
            this.rdbHSDY.NormlBack = null;
            this.rdbHSDY.SelectedDownBack = null;
            this.rdbHSDY.SelectedMouseBack = null;
            this.rdbHSDY.SelectedNormlBack = null;
            this.rdbHSDY.Size = new System.Drawing.Size(74, 21);
            this.rdbHSDY.TabIndex = 0;
            this.rdbHSDY.Text = "黑色电影";
            this.rdbHSDY.UseVisualStyleBackColor = false;
            this.rdbHSDY.Click += new System.EventHandler(this.rdbHSDY_Click);
            // 
            // rdbTKX
            // 
            this.rdbTKX.AutoSize = true;
            this.rdbTKX.BackColor = System.Drawing.Color.Transparent;
            this.rdbTKX.BaseColor = System.Drawing.Color.DimGray;
            this.rdbTKX.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbTKX.DownBack = null;
            this.rdbTKX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbTKX.ForeColor = System.Drawing.Color.Black;
            this.rdbTKX.Location = new System.Drawing.Point(173, 154);
            this.rdbTKX.MouseBack = null;
            this.rdbTKX.Name = "rdbTKX";
            this.rdbTKX.NormlBack = null;
            this.rdbTKX.SelectedDownBack = null;
            this.rdbTKX.SelectedMouseBack = null;
            this.rdbTKX.SelectedNormlBack = null;
            this.rdbTKX.Size = new System.Drawing.Size(62, 21);
            this.rdbTKX.TabIndex = 0;
            this.rdbTKX.Text = "脱口秀";
            this.rdbTKX.UseVisualStyleBackColor = false;
            this.rdbTKX.Click += new System.EventHandler(this.rdbTKX_Click);
            // 
            // rdbXB
            // 
            this.rdbXB.AutoSize = true;
            this.rdbXB.BackColor = System.Drawing.Color.Transparent;
            this.rdbXB.BaseColor = System.Drawing.Color.DimGray;
            this.rdbXB.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbXB.DownBack = null;
            this.rdbXB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbXB.ForeColor = System.Drawing.Color.Black;
            this.rdbXB.Location = new System.Drawing.Point(90, 94);
            this.rdbXB.MouseBack = null;
            this.rdbXB.Name = "rdbXB";
            this.rdbXB.NormlBack = null;
            this.rdbXB.SelectedDownBack = null;
            this.rdbXB.SelectedMouseBack = null;
            this.rdbXB.SelectedNormlBack = null;
            this.rdbXB.Size = new System.Drawing.Size(50, 21);
            this.rdbXB.TabIndex = 0;
            this.rdbXB.Text = "西部";
            this.rdbXB.UseVisualStyleBackColor = false;
            this.rdbXB.Click += new System.EventHandler(this.rdbXB_Click);
            // 
            // rdnZZ
            // 
            this.rdnZZ.AutoSize = true;
            this.rdnZZ.BackColor = System.Drawing.Color.Transparent;
            this.rdnZZ.BaseColor = System.Drawing.Color.DimGray;
            this.rdnZZ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdnZZ.DownBack = null;
            this.rdnZZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdnZZ.ForeColor = System.Drawing.Color.Black;
            this.rdnZZ.Location = new System.Drawing.Point(173, 64);
            this.rdnZZ.MouseBack = null;
            this.rdnZZ.Name = "rdnZZ";
            this.rdnZZ.NormlBack = null;
            this.rdnZZ.SelectedDownBack = null;
            this.rdnZZ.SelectedMouseBack = null;
            this.rdnZZ.SelectedNormlBack = null;
            this.rdnZZ.Size = new System.Drawing.Size(50, 21);
            this.rdnZZ.TabIndex = 0;
            this.rdnZZ.Text = "战争";
            this.rdnZZ.UseVisualStyleBackColor = false;
            this.rdnZZ.Click += new System.EventHandler(this.rdnZZ_Click);
            // 
            // rdbQH
            // 
            this.rdbQH.AutoSize = true;
            this.rdbQH.BackColor = System.Drawing.Color.Transparent;
            this.rdbQH.BaseColor = System.Drawing.Color.DimGray;
            this.rdbQH.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbQH.DownBack = null;
            this.rdbQH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbQH.ForeColor = System.Drawing.Color.Black;
            this.rdbQH.Location = new System.Drawing.Point(90, 64);
            this.rdbQH.MouseBack = null;
            this.rdbQH.Name = "rdbQH";
            this.rdbQH.NormlBack = null;
            this.rdbQH.SelectedDownBack = null;
            this.rdbQH.SelectedMouseBack = null;
            this.rdbQH.SelectedNormlBack = null;
            this.rdbQH.Size = new System.Drawing.Size(50, 21);
            this.rdbQH.TabIndex = 0;
            this.rdbQH.Text = "奇幻";
            this.rdbQH.UseVisualStyleBackColor = false;
            this.rdbQH.Click += new System.EventHandler(this.rdbQH_Click);
            // 
            // rdbDH
            // 
            this.rdbDH.AutoSize = true;
            this.rdbDH.BackColor = System.Drawing.Color.Transparent;
            this.rdbDH.BaseColor = System.Drawing.Color.DimGray;
            this.rdbDH.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbDH.DownBack = null;
            this.rdbDH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbDH.ForeColor = System.Drawing.Color.Black;
            this.rdbDH.Location = new System.Drawing.Point(173, 34);
            this.rdbDH.MouseBack = null;
            this.rdbDH.Name = "rdbDH";
            this.rdbDH.NormlBack = null;
            this.rdbDH.SelectedDownBack = null;
            this.rdbDH.SelectedMouseBack = null;
            this.rdbDH.SelectedNormlBack = null;
            this.rdbDH.Size = new System.Drawing.Size(50, 21);
            this.rdbDH.TabIndex = 0;
            this.rdbDH.Text = "动画";
            this.rdbDH.UseVisualStyleBackColor = false;
            this.rdbDH.Click += new System.EventHandler(this.rdbDH_Click);
            // 
            // rdbLL
            // 
            this.rdbLL.AutoSize = true;
            this.rdbLL.BackColor = System.Drawing.Color.Transparent;
            this.rdbLL.BaseColor = System.Drawing.Color.DimGray;
            this.rdbLL.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbLL.DownBack = null;
            this.rdbLL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbLL.ForeColor = System.Drawing.Color.Black;
            this.rdbLL.Location = new System.Drawing.Point(7, 124);
            this.rdbLL.MouseBack = null;
            this.rdbLL.Name = "rdbLL";
            this.rdbLL.NormlBack = null;
            this.rdbLL.SelectedDownBack = null;
            this.rdbLL.SelectedMouseBack = null;
            this.rdbLL.SelectedNormlBack = null;
            this.rdbLL.Size = new System.Drawing.Size(50, 21);
            this.rdbLL.TabIndex = 0;
            this.rdbLL.Text = "伦理";
            this.rdbLL.UseVisualStyleBackColor = false;
            this.rdbLL.Click += new System.EventHandler(this.rdbLL_Click);
            // 
            // rdbCR
            // 
            this.rdbCR.AutoSize = true;
            this.rdbCR.BackColor = System.Drawing.Color.Transparent;
            this.rdbCR.BaseColor = System.Drawing.Color.DimGray;
            this.rdbCR.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbCR.DownBack = null;
            this.rdbCR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbCR.ForeColor = System.Drawing.Color.Black;
            this.rdbCR.Location = new System.Drawing.Point(339, 124);
            this.rdbCR.MouseBack = null;
            this.rdbCR.Name = "rdbCR";
            this.rdbCR.NormlBack = null;
            this.rdbCR.SelectedDownBack = null;
            this.rdbCR.SelectedMouseBack = null;
            this.rdbCR.SelectedNormlBack = null;
            this.rdbCR.Size = new System.Drawing.Size(50, 21);
            this.rdbCR.TabIndex = 0;
            this.rdbCR.Text = "成人";
            this.rdbCR.UseVisualStyleBackColor = false;
            this.rdbCR.Click += new System.EventHandler(this.rdbCR_Click);
            // 
            // rdbZJ
            // 
            this.rdbZJ.AutoSize = true;
            this.rdbZJ.BackColor = System.Drawing.Color.Transparent;
            this.rdbZJ.BaseColor = System.Drawing.Color.DimGray;
            this.rdbZJ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbZJ.DownBack = null;
            this.rdbZJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbZJ.ForeColor = System.Drawing.Color.Black;
            this.rdbZJ.Location = new System.Drawing.Point(7, 94);
            this.rdbZJ.MouseBack = null;
            this.rdbZJ.Name = "rdbZJ";
            this.rdbZJ.NormlBack = null;
            this.rdbZJ.SelectedDownBack = null;
            this.rdbZJ.SelectedMouseBack = null;
            this.rdbZJ.SelectedNormlBack = null;
            this.rdbZJ.Size = new System.Drawing.Size(50, 21);
            this.rdbZJ.TabIndex = 0;
            this.rdbZJ.Text = "传记";
            this.rdbZJ.UseVisualStyleBackColor = false;
            this.rdbZJ.Click += new System.EventHandler(this.rdbZJ_Click);
            // 
            // rdbFZ
            // 
            this.rdbFZ.AutoSize = true;
            this.rdbFZ.BackColor = System.Drawing.Color.Transparent;
            this.rdbFZ.BaseColor = System.Drawing.Color.DimGray;
            this.rdbFZ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbFZ.DownBack = null;
            this.rdbFZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbFZ.ForeColor = System.Drawing.Color.Black;
            this.rdbFZ.Location = new System.Drawing.Point(90, 34);
            this.rdbFZ.MouseBack = null;
            this.rdbFZ.Name = "rdbFZ";
            this.rdbFZ.NormlBack = null;
            this.rdbFZ.SelectedDownBack = null;
            this.rdbFZ.SelectedMouseBack = null;
            this.rdbFZ.SelectedNormlBack = null;
            this.rdbFZ.Size = new System.Drawing.Size(50, 21);
            this.rdbFZ.TabIndex = 0;
            this.rdbFZ.Text = "犯罪";
            this.rdbFZ.UseVisualStyleBackColor = false;
            this.rdbFZ.Click += new System.EventHandler(this.rdbFZ_Click);
            // 
            // rdbXY
            // 
            this.rdbXY.AutoSize = true;
            this.rdbXY.BackColor = System.Drawing.Color.Transparent;
            this.rdbXY.BaseColor = System.Drawing.Color.DimGray;
            this.rdbXY.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbXY.DownBack = null;
            this.rdbXY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbXY.ForeColor = System.Drawing.Color.Black;
            this.rdbXY.Location = new System.Drawing.Point(7, 64);
            this.rdbXY.MouseBack = null;
            this.rdbXY.Name = "rdbXY";
            this.rdbXY.NormlBack = null;
            this.rdbXY.SelectedDownBack = null;
            this.rdbXY.SelectedMouseBack = null;
            this.rdbXY.SelectedNormlBack = null;
            this.rdbXY.Size = new System.Drawing.Size(50, 21);
            this.rdbXY.TabIndex = 0;
            this.rdbXY.Text = "悬疑";
            this.rdbXY.UseVisualStyleBackColor = false;
            this.rdbXY.Click += new System.EventHandler(this.rdbXY_Click);
            // 
            // rdbDP
            // 
            this.rdbDP.AutoSize = true;
            this.rdbDP.BackColor = System.Drawing.Color.Transparent;
            this.rdbDP.BaseColor = System.Drawing.Color.DimGray;
            this.rdbDP.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbDP.DownBack = null;
            this.rdbDP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbDP.ForeColor = System.Drawing.Color.Black;
            this.rdbDP.Location = new System.Drawing.Point(256, 4);
            this.rdbDP.MouseBack = null;
            this.rdbDP.Name = "rdbDP";
            this.rdbDP.NormlBack = null;
            this.rdbDP.SelectedDownBack = null;
            this.rdbDP.SelectedMouseBack = null;
            this.rdbDP.SelectedNormlBack = null;
            this.rdbDP.Size = new System.Drawing.Size(50, 21);
            this.rdbDP.TabIndex = 0;
            this.rdbDP.Text = "短片";
            this.rdbDP.UseVisualStyleBackColor = false;
            this.rdbDP.Click += new System.EventHandler(this.rdbDP_Click);
            // 
            // rdbJS
            // 
            this.rdbJS.AutoSize = true;
            this.rdbJS.BackColor = System.Drawing.Color.Transparent;
            this.rdbJS.BaseColor = System.Drawing.Color.DimGray;
            this.rdbJS.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbJS.DownBack = null;
            this.rdbJS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbJS.ForeColor = System.Drawing.Color.Black;
            this.rdbJS.Location = new System.Drawing.Point(7, 34);
            this.rdbJS.MouseBack = null;
            this.rdbJS.Name = "rdbJS";
            this.rdbJS.NormlBack = null;
            this.rdbJS.SelectedDownBack = null;
            this.rdbJS.SelectedMouseBack = null;
            this.rdbJS.SelectedNormlBack = null;
            this.rdbJS.Size = new System.Drawing.Size(50, 21);
            this.rdbJS.TabIndex = 0;
            this.rdbJS.Text = "惊悚";
            this.rdbJS.UseVisualStyleBackColor = false;
            this.rdbJS.Click += new System.EventHandler(this.rdbJS_Click);
            // 
            // rdbXJ
            // 
            this.rdbXJ.AutoSize = true;
            this.rdbXJ.BackColor = System.Drawing.Color.Transparent;
            this.rdbXJ.BaseColor = System.Drawing.Color.DimGray;
            this.rdbXJ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbXJ.DownBack = null;
            this.rdbXJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbXJ.ForeColor = System.Drawing.Color.Black;
            this.rdbXJ.Location = new System.Drawing.Point(173, 4);
            this.rdbXJ.MouseBack = null;
            this.rdbXJ.Name = "rdbXJ";
            this.rdbXJ.NormlBack = null;
            this.rdbXJ.SelectedDownBack = null;
            this.rdbXJ.SelectedMouseBack = null;
            this.rdbXJ.SelectedNormlBack = null;
            this.rdbXJ.Size = new System.Drawing.Size(50, 21);
            this.rdbXJ.TabIndex = 0;
            this.rdbXJ.Text = "喜剧";
            this.rdbXJ.UseVisualStyleBackColor = false;
            this.rdbXJ.Click += new System.EventHandler(this.rdbXJ_Click);
            // 
            // rdbQB
            // 
            this.rdbQB.AutoSize = true;
            this.rdbQB.BackColor = System.Drawing.Color.Transparent;
            this.rdbQB.BaseColor = System.Drawing.Color.DimGray;
            this.rdbQB.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbQB.DownBack = null;
            this.rdbQB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbQB.ForeColor = System.Drawing.Color.Black;
            this.rdbQB.Location = new System.Drawing.Point(7, 4);
            this.rdbQB.MouseBack = null;
            this.rdbQB.Name = "rdbQB";
            this.rdbQB.NormlBack = null;
            this.rdbQB.SelectedDownBack = null;
            this.rdbQB.SelectedMouseBack = null;
            this.rdbQB.SelectedNormlBack = null;
            this.rdbQB.Size = new System.Drawing.Size(50, 21);
            this.rdbQB.TabIndex = 0;
            this.rdbQB.Text = "全部";
            this.rdbQB.UseVisualStyleBackColor = false;
            this.rdbQB.Click += new System.EventHandler(this.rdbQB_Click);
            // 
            // rdbJQ
            // 
            this.rdbJQ.AutoSize = true;
            this.rdbJQ.BackColor = System.Drawing.Color.Transparent;
            this.rdbJQ.BaseColor = System.Drawing.Color.DimGray;
            this.rdbJQ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdbJQ.DownBack = null;
            this.rdbJQ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbJQ.ForeColor = System.Drawing.Color.Black;
            this.rdbJQ.Location = new System.Drawing.Point(90, 4);
            this.rdbJQ.MouseBack = null;
            this.rdbJQ.Name = "rdbJQ";
            this.rdbJQ.NormlBack = null;
            this.rdbJQ.SelectedDownBack = null;
            this.rdbJQ.SelectedMouseBack = null;
            this.rdbJQ.SelectedNormlBack = null;
            this.rdbJQ.Size = new System.Drawing.Size(50, 21);
            this.rdbJQ.TabIndex = 0;
            this.rdbJQ.Text = "剧情";
            this.rdbJQ.UseVisualStyleBackColor = false;
            this.rdbJQ.Click += new System.EventHandler(this.rdbJQ_Click);
            // 
            // TypeSelectForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new System.Drawing.Size(484, 179);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.pnlSelectType);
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
            this.Name = "TypeSelectForm";
            this.Radius = 1;
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(13, 4);
            this.pnlSelectType.ResumeLayout(false);
            this.pnlSelectType.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private CCWin.SkinControl.SkinPanel pnlSelectType;
        private CCWin.SkinControl.SkinRadioButton rdbJQ;
        private CCWin.SkinControl.SkinRadioButton rdbGZ;
        private CCWin.SkinControl.SkinRadioButton rdbGW;
        private CCWin.SkinControl.SkinRadioButton rdbMX;
        private CCWin.SkinControl.SkinRadioButton rdbDZ;
        private CCWin.SkinControl.SkinRadioButton rdbWX;
        private CCWin.SkinControl.SkinRadioButton rdbYY;
        private CCWin.SkinControl.SkinRadioButton rdbJT;
        private CCWin.SkinControl.SkinRadioButton rdbJLP;
        private CCWin.SkinControl.SkinRadioButton rdbYD;
        private CCWin.SkinControl.SkinRadioButton rdbKH;
        private CCWin.SkinControl.SkinRadioButton rdbKB;
        private CCWin.SkinControl.SkinRadioButton rdbAQ;
        private CCWin.SkinControl.SkinRadioButton rdbLS;
        private CCWin.SkinControl.SkinRadioButton rdbXB;
        private CCWin.SkinControl.SkinRadioButton rdnZZ;
        private CCWin.SkinControl.SkinRadioButton rdbQH;
        private CCWin.SkinControl.SkinRadioButton rdbDH;
        private CCWin.SkinControl.SkinRadioButton rdbZJ;
        private CCWin.SkinControl.SkinRadioButton rdbFZ;
        private CCWin.SkinControl.SkinRadioButton rdbXY;
        private CCWin.SkinControl.SkinRadioButton rdbDP;
        private CCWin.SkinControl.SkinRadioButton rdbJS;
        private CCWin.SkinControl.SkinRadioButton rdbXJ;
        private CCWin.SkinControl.SkinRadioButton rdbXW;
        private CCWin.SkinControl.SkinRadioButton rdbZRX;
        private CCWin.SkinControl.SkinRadioButton rdbWTYS;
        private CCWin.SkinControl.SkinRadioButton rdbTX;
        private CCWin.SkinControl.SkinRadioButton rdbQS;
        private CCWin.SkinControl.SkinRadioButton rdbET;
        private CCWin.SkinControl.SkinRadioButton rdbYXX;
        private CCWin.SkinControl.SkinRadioButton rdbHSDY;
        private CCWin.SkinControl.SkinRadioButton rdbTKX;
        private CCWin.SkinControl.SkinRadioButton rdbLL;
        private CCWin.SkinControl.SkinRadioButton rdbCR;
        private CCWin.SkinControl.SkinRadioButton rdbQB;

    }
}
