/*
 * Sets position, size, font and text for a season radio button, genre checkboxes and labels.
 */
using System;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace ZenvaRen.UI
{
    public partial class FilmInforForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Genre checkboxes are laid out in rows about 35 pixels apart.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.rdbSeasonTV.Location = new System.Drawing.Point(242, 4);
            this.rdbSeasonTV.MouseBack = null;
            this.rdbSeasonTV.Name = "rdbSeasonTV";
            this.rdbSeasonTV.NormlBack = null;
            this.rdbSeasonTV.SelectedDownBack = null;
            this.rdbSeasonTV.SelectedMouseBack = null;
            this.rdbSeasonTV.SelectedNormlBack = null;
            this.rdbSeasonTV.Size = new System.Drawing.Size(76, 25);
            this.rdbSeasonTV.TabIndex = 289;
            this.rdbSeasonTV.Text = "多季剧";
            this.rdbSeasonTV.UseVisualStyleBackColor = false;
            this.rdbSeasonTV.Click += new System.EventHandler(this.rdbSeasonTV_Click);
            // 
            // chkRealityTelevision
            // 
            this.chkRealityTelevision.AutoSize = true;
            this.chkRealityTelevision.BackColor = System.Drawing.Color.Transparent;
            this.chkRealityTelevision.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkRealityTelevision.DownBack = null;
            this.chkRealityTelevision.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkRealityTelevision.ForeColor = System.Drawing.Color.DimGray;
            this.chkRealityTelevision.LightEffect = false;
            this.chkRealityTelevision.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkRealityTelevision.Location = new System.Drawing.Point(634, 481);
            this.chkRealityTelevision.MouseBack = null;
            this.chkRealityTelevision.Name = "chkRealityTelevision";
            this.chkRealityTelevision.NormlBack = null;
            this.chkRealityTelevision.SelectedDownBack = null;
            this.chkRealityTelevision.SelectedMouseBack = null;
            this.chkRealityTelevision.SelectedNormlBack = null;
            this.chkRealityTelevision.Size = new System.Drawing.Size(63, 21);
            this.chkRealityTelevision.TabIndex = 276;
            this.chkRealityTelevision.Text = "真人秀";
            this.chkRealityTelevision.UseVisualStyleBackColor = false;
            // 
            // chkErotic
            // 
            this.chkErotic.AutoSize = true;
            this.chkErotic.BackColor = System.Drawing.Color.Transparent;
            this.chkErotic.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkErotic.DownBack = null;
            this.chkErotic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkErotic.ForeColor = System.Drawing.Color.DimGray;
            this.chkErotic.LightEffect = false;
            this.chkErotic.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkErotic.Location = new System.Drawing.Point(546, 481);
            this.chkErotic.MouseBack = null;
            this.chkErotic.Name = "chkErotic";
            this.chkErotic.NormlBack = null;
            this.chkErotic.SelectedDownBack = null;
            this.chkErotic.SelectedMouseBack = null;
            this.chkErotic.SelectedNormlBack = null;
            this.chkErotic.Size = new System.Drawing.Size(51, 21);
            this.chkErotic.TabIndex = 275;
            this.chkErotic.Text = "情色";
            this.chkErotic.UseVisualStyleBackColor = false;
            // 
            // chkGameShow
            // 
            this.chkGameShow.AutoSize = true;
            this.chkGameShow.BackColor = System.Drawing.Color.Transparent;
            this.chkGameShow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkGameShow.DownBack = null;
            this.chkGameShow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkGameShow.ForeColor = System.Drawing.Color.DimGray;
            this.chkGameShow.LightEffect = false;
            this.chkGameShow.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkGameShow.Location = new System.Drawing.Point(458, 481);
            this.chkGameShow.MouseBack = null;
            this.chkGameShow.Name = "chkGameShow";
            this.chkGameShow.NormlBack = null;
            this.chkGameShow.SelectedDownBack = null;
            this.chkGameShow.SelectedMouseBack = null;
            this.chkGameShow.SelectedNormlBack = null;
            this.chkGameShow.Size = new System.Drawing.Size(63, 21);
            this.chkGameShow.TabIndex = 278;
            this.chkGameShow.Text = "游戏秀";
            this.chkGameShow.UseVisualStyleBackColor = false;
            // 
            // chkTalkShow
            // 
            this.chkTalkShow.AutoSize = true;
            this.chkTalkShow.BackColor = System.Drawing.Color.Transparent;
            this.chkTalkShow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkTalkShow.DownBack = null;
            this.chkTalkShow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkTalkShow.ForeColor = System.Drawing.Color.DimGray;
            this.chkTalkShow.LightEffect = false;
            this.chkTalkShow.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkTalkShow.Location = new System.Drawing.Point(370, 481);
            this.chkTalkShow.MouseBack = null;
            this.chkTalkShow.Name = "chkTalkShow";
            this.chkTalkShow.NormlBack = null;
            this.chkTalkShow.SelectedDownBack = null;
            this.chkTalkShow.SelectedMouseBack = null;
            this.chkTalkShow.SelectedNormlBack = null;
            this.chkTalkShow.Size = new System.Drawing.Size(63, 21);
            this.chkTalkShow.TabIndex = 277;
            this.chkTalkShow.Text = "脱口秀";
            this.chkTalkShow.UseVisualStyleBackColor = false;
            // 
            // chkAdult
            // 
            this.chkAdult.AutoSize = true;
            this.chkAdult.BackColor = System.Drawing.Color.Transparent;
            this.chkAdult.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkAdult.DownBack = null;
            this.chkAdult.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAdult.ForeColor = System.Drawing.Color.DimGray;
            this.chkAdult.LightEffect = false;
            this.chkAdult.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkAdult.Location = new System.Drawing.Point(282, 481);
            this.chkAdult.MouseBack = null;
            this.chkAdult.Name = "chkAdult";
            this.chkAdult.NormlBack = null;
            this.chkAdult.SelectedDownBack = null;
            this.chkAdult.SelectedMouseBack = null;
            this.chkAdult.SelectedNormlBack = null;
            this.chkAdult.Size = new System.Drawing.Size(51, 21);
            this.chkAdult.TabIndex = 272;
            this.chkAdult.Text = "成人";
            this.chkAdult.UseVisualStyleBackColor = false;
            // 
            // chkStage
            // 
            this.chkStage.AutoSize = true;
            this.chkStage.BackColor = System.Drawing.Color.Transparent;
            this.chkStage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkStage.DownBack = null;
            this.chkStage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkStage.ForeColor = System.Drawing.Color.DimGray;
            this.chkStage.LightEffect = false;
            this.chkStage.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkStage.Location = new System.Drawing.Point(194, 481);
            this.chkStage.MouseBack = null;
            this.chkStage.Name = "chkStage";
            this.chkStage.NormlBack = null;
            this.chkStage.SelectedDownBack = null;
            this.chkStage.SelectedMouseBack = null;
            this.chkStage.SelectedNormlBack = null;
            this.chkStage.Size = new System.Drawing.Size(75, 21);
            this.chkStage.TabIndex = 271;
            this.chkStage.Text = "舞台艺术";
            this.chkStage.UseVisualStyleBackColor = false;
            // 
            // chkNews
            // 
            this.chkNews.AutoSize = true;
            this.chkNews.BackColor = System.Drawing.Color.Transparent;
            this.chkNews.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkNews.DownBack = null;
            this.chkNews.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNews.ForeColor = System.Drawing.Color.DimGray;
            this.chkNews.LightEffect = false;
            this.chkNews.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkNews.Location = new System.Drawing.Point(106, 481);
            this.chkNews.MouseBack = null;
            this.chkNews.Name = "chkNews";
            this.chkNews.NormlBack = null;
            this.chkNews.SelectedDownBack = null;
            this.chkNews.SelectedMouseBack = null;
            this.chkNews.SelectedNormlBack = null;
            this.chkNews.Size = new System.Drawing.Size(51, 21);
            this.chkNews.TabIndex = 274;
            this.chkNews.Text = "新闻";
            this.chkNews.UseVisualStyleBackColor = false;
            // 
            // chkGay
            // 
            this.chkGay.AutoSize = true;
            this.chkGay.BackColor = System.Drawing.Color.Transparent;
            this.chkGay.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkGay.DownBack = null;
            this.chkGay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkGay.ForeColor = System.Drawing.Color.DimGray;
            this.chkGay.LightEffect = false;
            this.chkGay.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkGay.Location = new System.Drawing.Point(18, 481);
            this.chkGay.MouseBack = null;
            this.chkGay.Name = "chkGay";
            this.chkGay.NormlBack = null;
            this.chkGay.SelectedDownBack = null;
            this.chkGay.SelectedMouseBack = null;
            this.chkGay.SelectedNormlBack = null;
            this.chkGay.Size = new System.Drawing.Size(51, 21);
            this.chkGay.TabIndex = 273;
            this.chkGay.Text = "同性";
            this.chkGay.UseVisualStyleBackColor = false;
            // 
            // chkChildren
            // 
            this.chkChildren.AutoSize = true;
            this.chkChildren.BackColor = System.Drawing.Color.Transparent;
            this.chkChildren.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkChildren.DownBack = null;
            this.chkChildren.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkChildren.ForeColor = System.Drawing.Color.DimGray;
            this.chkChildren.LightEffect = false;
            this.chkChildren.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkChildren.Location = new System.Drawing.Point(732, 443);
            this.chkChildren.MouseBack = null;
            this.chkChildren.Name = "chkChildren";
            this.chkChildren.NormlBack = null;
            this.chkChildren.SelectedDownBack = null;
            this.chkChildren.SelectedMouseBack = null;
            this.chkChildren.SelectedNormlBack = null;
            this.chkChildren.Size = new System.Drawing.Size(51, 21);
            this.chkChildren.TabIndex = 279;
            this.chkChildren.Text = "儿童";
            this.chkChildren.UseVisualStyleBackColor = false;
            // 
            // chkBlack
            // 
            this.chkBlack.AutoSize = true;
            this.chkBlack.BackColor = System.Drawing.Color.Transparent;
            this.chkBlack.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkBlack.DownBack = null;
            this.chkBlack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBlack.ForeColor = System.Drawing.Color.DimGray;
            this.chkBlack.LightEffect = false;
            this.chkBlack.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkBlack.Location = new System.Drawing.Point(634, 446);
            this.chkBlack.MouseBack = null;
            this.chkBlack.Name = "chkBlack";
            this.chkBlack.NormlBack = null;
            this.chkBlack.SelectedDownBack = null;
            this.chkBlack.SelectedMouseBack = null;
            this.chkBlack.SelectedNormlBack = null;
            this.chkBlack.Size = new System.Drawing.Size(75, 21);
            this.chkBlack.TabIndex = 285;
            this.chkBlack.Text = "黑色电影";
            this.chkBlack.UseVisualStyleBackColor = false;
            // 
            // chkEthics
            // 
            this.chkEthics.AutoSize = true;
            this.chkEthics.BackColor = System.Drawing.Color.Transparent;
            this.chkEthics.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkEthics.DownBack = null;
            this.chkEthics.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkEthics.ForeColor = System.Drawing.Color.DimGray;
            this.chkEthics.LightEffect = false;
            this.chkEthics.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkEthics.Location = new System.Drawing.Point(546, 446);
            this.chkEthics.MouseBack = null;
            this.chkEthics.Name = "chkEthics";
            this.chkEthics.NormlBack = null;
            this.chkEthics.SelectedDownBack = null;
            this.chkEthics.SelectedMouseBack = null;
            this.chkEthics.SelectedNormlBack = null;
            this.chkEthics.Size = new System.Drawing.Size(51, 21);
            this.chkEthics.TabIndex = 284;
            this.chkEthics.Text = "伦理";
            this.chkEthics.UseVisualStyleBackColor = false;
            // 
            // chkSwordsmen
            // 
            this.chkSwordsmen.AutoSize = true;
            this.chkSwordsmen.BackColor = System.Drawing.Color.Transparent;
            this.chkSwordsmen.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkSwordsmen.DownBack = null;
            this.chkSwordsmen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSwordsmen.ForeColor = System.Drawing.Color.DimGray;
            this.chkSwordsmen.LightEffect = false;
            this.chkSwordsmen.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkSwordsmen.Location = new System.Drawing.Point(458, 446);
            this.chkSwordsmen.MouseBack = null;
            this.chkSwordsmen.Name = "chkSwordsmen";
            this.chkSwordsmen.NormlBack = null;
            this.chkSwordsmen.SelectedDownBack = null;
            this.chkSwordsmen.SelectedMouseBack = null;
            this.chkSwordsmen.SelectedNormlBack = null;
            this.chkSwordsmen.Size = new System.Drawing.Size(51, 21);
            this.chkSwordsmen.TabIndex = 287;
            this.chkSwordsmen.Text = "武侠";
            this.chkSwordsmen.UseVisualStyleBackColor = false;
            // 
            // chkCostume
            // 
            this.chkCostume.AutoSize = true;
            this.chkCostume.BackColor = System.Drawing.Color.Transparent;
            this.chkCostume.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkCostume.DownBack = null;
            this.chkCostume.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCostume.ForeColor = System.Drawing.Color.DimGray;
            this.chkCostume.LightEffect = false;
            this.chkCostume.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkCostume.Location = new System.Drawing.Point(370, 446);
            this.chkCostume.MouseBack = null;
            this.chkCostume.Name = "chkCostume";
            this.chkCostume.NormlBack = null;
            this.chkCostume.SelectedDownBack = null;
            this.chkCostume.SelectedMouseBack = null;
            this.chkCostume.SelectedNormlBack = null;
            this.chkCostume.Size = new System.Drawing.Size(51, 21);
            this.chkCostume.TabIndex = 286;
            this.chkCostume.Text = "古装";
            this.chkCostume.UseVisualStyleBackColor = false;
            // 
            // chkSport
            // 
            this.chkSport.AutoSize = true;
            this.chkSport.BackColor = System.Drawing.Color.Transparent;
            this.chkSport.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkSport.DownBack = null;
            this.chkSport.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSport.ForeColor = System.Drawing.Color.DimGray;
            this.chkSport.LightEffect = false;
            this.chkSport.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkSport.Location = new System.Drawing.Point(282, 446);
            this.chkSport.MouseBack = null;
            this.chkSport.Name = "chkSport";
            this.chkSport.NormlBack = null;
            this.chkSport.SelectedDownBack = null;
            this.chkSport.SelectedMouseBack = null;
            this.chkSport.SelectedNormlBack = null;
            this.chkSport.Size = new System.Drawing.Size(51, 21);
            this.chkSport.TabIndex = 281;
            this.chkSport.Text = "运动";
            this.chkSport.UseVisualStyleBackColor = false;
            // 
            // chkHistory
            // 
            this.chkHistory.AutoSize = true;
            this.chkHistory.BackColor = System.Drawing.Color.Transparent;
            this.chkHistory.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkHistory.DownBack = null;
            this.chkHistory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkHistory.ForeColor = System.Drawing.Color.DimGray;
            this.chkHistory.LightEffect = false;
            this.chkHistory.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkHistory.Location = new System.Drawing.Point(194, 446);
            this.chkHistory.MouseBack = null;
            this.chkHistory.Name = "chkHistory";
            this.chkHistory.NormlBack = null;
            this.chkHistory.SelectedDownBack = null;
            this.chkHistory.SelectedMouseBack = null;
            this.chkHistory.SelectedNormlBack = null;
            this.chkHistory.Size = new System.Drawing.Size(51, 21);
            this.chkHistory.TabIndex = 280;
            this.chkHistory.Text = "历史";
            this.chkHistory.UseVisualStyleBackColor = false;
            // 
            // chkWest
            // 
            this.chkWest.AutoSize = true;
            this.chkWest.BackColor = System.Drawing.Color.Transparent;
            this.chkWest.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkWest.DownBack = null;
            this.chkWest.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkWest.ForeColor = System.Drawing.Color.DimGray;
            this.chkWest.LightEffect = false;
            this.chkWest.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkWest.Location = new System.Drawing.Point(106, 446);
            this.chkWest.MouseBack = null;
            this.chkWest.Name = "chkWest";
            this.chkWest.NormlBack = null;
            this.chkWest.SelectedDownBack = null;
            this.chkWest.SelectedMouseBack = null;
            this.chkWest.SelectedNormlBack = null;
            this.chkWest.Size = new System.Drawing.Size(51, 21);
            this.chkWest.TabIndex = 283;
            this.chkWest.Text = "西部";
            this.chkWest.UseVisualStyleBackColor = false;
            // 
            // chkBiography
            // 
            this.chkBiography.AutoSize = true;
            this.chkBiography.BackColor = System.Drawing.Color.Transparent;
            this.chkBiography.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkBiography.DownBack = null;
            this.chkBiography.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkBiography.ForeColor = System.Drawing.Color.DimGray;
            this.chkBiography.LightEffect = false;
            this.chkBiography.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkBiography.Location = new System.Drawing.Point(18, 446);
            this.chkBiography.MouseBack = null;
            this.chkBiography.Name = "chkBiography";
            this.chkBiography.NormlBack = null;
            this.chkBiography.SelectedDownBack = null;
            this.chkBiography.SelectedMouseBack = null;
            this.chkBiography.SelectedNormlBack = null;
            this.chkBiography.Size = new System.Drawing.Size(51, 21);
            this.chkBiography.TabIndex = 282;
            this.chkBiography.Text = "传记";
            this.chkBiography.UseVisualStyleBackColor = false;
            // 
            // chkMusic
            // 
            this.chkMusic.AutoSize = true;
            this.chkMusic.BackColor = System.Drawing.Color.Transparent;
            this.chkMusic.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkMusic.DownBack = null;
            this.chkMusic.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMusic.ForeColor = System.Drawing.Color.DimGray;
            this.chkMusic.LightEffect = false;
            this.chkMusic.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkMusic.Location = new System.Drawing.Point(732, 408);
            this.chkMusic.MouseBack = null;
            this.chkMusic.Name = "chkMusic";
            this.chkMusic.NormlBack = null;
            this.chkMusic.SelectedDownBack = null;
            this.chkMusic.SelectedMouseBack = null;
            this.chkMusic.SelectedNormlBack = null;
            this.chkMusic.Size = new System.Drawing.Size(51, 21);
            this.chkMusic.TabIndex = 270;
            this.chkMusic.Text = "音乐";
            this.chkMusic.UseVisualStyleBackColor = false;
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkFamily.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkFamily.DownBack = null;
            this.chkFamily.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkFamily.ForeColor = System.Drawing.Color.DimGray;
            this.chkFamily.LightEffect = false;
            this.chkFamily.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkFamily.Location = new System.Drawing.Point(194, 411);
            this.chkFamily.MouseBack = null;
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.NormlBack = null;
            this.chkFamily.SelectedDownBack = null;
            this.chkFamily.SelectedMouseBack = null;
            this.chkFamily.SelectedNormlBack = null;
            this.chkFamily.Size = new System.Drawing.Size(51, 21);
            this.chkFamily.TabIndex = 258;
            this.chkFamily.Text = "家庭";
            this.chkFamily.UseVisualStyleBackColor = false;
            // 
            // chkDance
            // 
            this.chkDance.AutoSize = true;
            this.chkDance.BackColor = System.Drawing.Color.Transparent;
            this.chkDance.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkDance.DownBack = null;
            this.chkDance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDance.ForeColor = System.Drawing.Color.DimGray;
            this.chkDance.LightEffect = false;
            this.chkDance.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkDance.Location = new System.Drawing.Point(634, 411);
            this.chkDance.MouseBack = null;
            this.chkDance.Name = "chkDance";
            this.chkDance.NormlBack = null;
            this.chkDance.SelectedDownBack = null;
            this.chkDance.SelectedMouseBack = null;
            this.chkDance.SelectedNormlBack = null;
            this.chkDance.Size = new System.Drawing.Size(51, 21);
            this.chkDance.TabIndex = 257;
            this.chkDance.Text = "歌舞";
            this.chkDance.UseVisualStyleBackColor = false;
            // 
            // chkAdventure
            // 
            this.chkAdventure.AutoSize = true;
            this.chkAdventure.BackColor = System.Drawing.Color.Transparent;
            this.chkAdventure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkAdventure.DownBack = null;
            this.chkAdventure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAdventure.ForeColor = System.Drawing.Color.DimGray;
            this.chkAdventure.LightEffect = false;
            this.chkAdventure.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkAdventure.Location = new System.Drawing.Point(106, 411);
            this.chkAdventure.MouseBack = null;
            this.chkAdventure.Name = "chkAdventure";
            this.chkAdventure.NormlBack = null;
            this.chkAdventure.SelectedDownBack = null;
            this.chkAdventure.SelectedMouseBack = null;
            this.chkAdventure.SelectedNormlBack = null;
            this.chkAdventure.Size = new System.Drawing.Size(51, 21);
            this.chkAdventure.TabIndex = 260;
            this.chkAdventure.Text = "冒险";
            this.chkAdventure.UseVisualStyleBackColor = false;
            // 
            // chkEvolution
            // 
            this.chkEvolution.AutoSize = true;
            this.chkEvolution.BackColor = System.Drawing.Color.Transparent;
            this.chkEvolution.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkEvolution.DownBack = null;
            this.chkEvolution.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkEvolution.ForeColor = System.Drawing.Color.DimGray;
            this.chkEvolution.LightEffect = false;
            this.chkEvolution.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkEvolution.Location = new System.Drawing.Point(546, 411);
            this.chkEvolution.MouseBack = null;
            this.chkEvolution.Name = "chkEvolution";
            this.chkEvolution.NormlBack = null;
            this.chkEvolution.SelectedDownBack = null;
            this.chkEvolution.SelectedMouseBack = null;
            this.chkEvolution.SelectedNormlBack = null;
            this.chkEvolution.Size = new System.Drawing.Size(51, 21);
            this.chkEvolution.TabIndex = 259;
            this.chkEvolution.Text = "科幻";
            this.chkEvolution.UseVisualStyleBackColor = false;
            // 
            // chkTerror
            // 
            this.chkTerror.AutoSize = true;
            this.chkTerror.BackColor = System.Drawing.Color.Transparent;
            this.chkTerror.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkTerror.DownBack = null;
            this.chkTerror.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkTerror.ForeColor = System.Drawing.Color.DimGray;
            this.chkTerror.LightEffect = false;
            this.chkTerror.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkTerror.Location = new System.Drawing.Point(18, 411);
            this.chkTerror.MouseBack = null;
            this.chkTerror.Name = "chkTerror";
            this.chkTerror.NormlBack = null;
            this.chkTerror.SelectedDownBack = null;
            this.chkTerror.SelectedMouseBack = null;
            this.chkTerror.SelectedNormlBack = null;
            this.chkTerror.Size = new System.Drawing.Size(51, 21);
            this.chkTerror.TabIndex = 254;
            this.chkTerror.Text = "恐怖";
            this.chkTerror.UseVisualStyleBackColor = false;
            // 
            // chkWar
            // 
            this.chkWar.AutoSize = true;
            this.chkWar.BackColor = System.Drawing.Color.Transparent;
            this.chkWar.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkWar.DownBack = null;
            this.chkWar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkWar.ForeColor = System.Drawing.Color.DimGray;
            this.chkWar.LightEffect = false;
            this.chkWar.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkWar.Location = new System.Drawing.Point(458, 411);
            this.chkWar.MouseBack = null;
            this.chkWar.Name = "chkWar";
            this.chkWar.NormlBack = null;
            this.chkWar.SelectedDownBack = null;
            this.chkWar.SelectedMouseBack = null;
            this.chkWar.SelectedNormlBack = null;
            this.chkWar.Size = new System.Drawing.Size(51, 21);
            this.chkWar.TabIndex = 253;
            this.chkWar.Text = "战争";
            this.chkWar.UseVisualStyleBackColor = false;
            // 
            // chkCartoon
            // 
            this.chkCartoon.AutoSize = true;
            this.chkCartoon.BackColor = System.Drawing.Color.Transparent;
            this.chkCartoon.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkCartoon.DownBack = null;
            this.chkCartoon.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCartoon.ForeColor = System.Drawing.Color.DimGray;
            this.chkCartoon.LightEffect = false;
            this.chkCartoon.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkCartoon.Location = new System.Drawing.Point(732, 373);
            this.chkCartoon.MouseBack = null;
            this.chkCartoon.Name = "chkCartoon";
            this.chkCartoon.NormlBack = null;
            this.chkCartoon.SelectedDownBack = null;
            this.chkCartoon.SelectedMouseBack = null;
            this.chkCartoon.SelectedNormlBack = null;
            this.chkCartoon.Size = new System.Drawing.Size(51, 21);
            this.chkCartoon.TabIndex = 256;
            this.chkCartoon.Text = "动画";
            this.chkCartoon.UseVisualStyleBackColor = false;
            // 
            // chkStrange
            // 
            this.chkStrange.AutoSize = true;
            this.chkStrange.BackColor = System.Drawing.Color.Transparent;
            this.chkStrange.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkStrange.DownBack = null;
            this.chkStrange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkStrange.ForeColor = System.Drawing.Color.DimGray;
            this.chkStrange.LightEffect = false;
            this.chkStrange.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkStrange.Location = new System.Drawing.Point(370, 411);
            this.chkStrange.MouseBack = null;
            this.chkStrange.Name = "chkStrange";
            this.chkStrange.NormlBack = null;
            this.chkStrange.SelectedDownBack = null;
            this.chkStrange.SelectedMouseBack = null;
            this.chkStrange.SelectedNormlBack = null;
            this.chkStrange.Size = new System.Drawing.Size(51, 21);
            this.chkStrange.TabIndex = 255;
            this.chkStrange.Text = "奇幻";
            this.chkStrange.UseVisualStyleBackColor = false;
            // 
            // chkCriminal
            // 
            this.chkCriminal.AutoSize = true;
            this.chkCriminal.BackColor = System.Drawing.Color.Transparent;
            this.chkCriminal.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkCriminal.DownBack = null;
            this.chkCriminal.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCriminal.ForeColor = System.Drawing.Color.DimGray;
            this.chkCriminal.LightEffect = false;
            this.chkCriminal.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkCriminal.Location = new System.Drawing.Point(634, 376);
            this.chkCriminal.MouseBack = null;
            this.chkCriminal.Name = "chkCriminal";
            this.chkCriminal.NormlBack = null;
            this.chkCriminal.SelectedDownBack = null;
            this.chkCriminal.SelectedMouseBack = null;
            this.chkCriminal.SelectedNormlBack = null;
            this.chkCriminal.Size = new System.Drawing.Size(51, 21);
            this.chkCriminal.TabIndex = 261;
            this.chkCriminal.Text = "犯罪";
            this.chkCriminal.UseVisualStyleBackColor = false;
            // 
            // chkSuspense
            // 
            this.chkSuspense.AutoSize = true;
            this.chkSuspense.BackColor = System.Drawing.Color.Transparent;
            this.chkSuspense.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkSuspense.DownBack = null;
            this.chkSuspense.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkSuspense.ForeColor = System.Drawing.Color.DimGray;
            this.chkSuspense.LightEffect = false;
            this.chkSuspense.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkSuspense.Location = new System.Drawing.Point(282, 411);
            this.chkSuspense.MouseBack = null;
            this.chkSuspense.Name = "chkSuspense";
            this.chkSuspense.NormlBack = null;
            this.chkSuspense.SelectedDownBack = null;
            this.chkSuspense.SelectedMouseBack = null;
            this.chkSuspense.SelectedNormlBack = null;
            this.chkSuspense.Size = new System.Drawing.Size(51, 21);
            this.chkSuspense.TabIndex = 267;
            this.chkSuspense.Text = "悬疑";
            this.chkSuspense.UseVisualStyleBackColor = false;
            // 
            // chkThriller
            // 
            this.chkThriller.AutoSize = true;
            this.chkThriller.BackColor = System.Drawing.Color.Transparent;
            this.chkThriller.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkThriller.DownBack = null;
            this.chkThriller.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkThriller.ForeColor = System.Drawing.Color.DimGray;
            this.chkThriller.LightEffect = false;
            this.chkThriller.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkThriller.Location = new System.Drawing.Point(546, 376);
            this.chkThriller.MouseBack = null;
            this.chkThriller.Name = "chkThriller";
            this.chkThriller.NormlBack = null;
            this.chkThriller.SelectedDownBack = null;
            this.chkThriller.SelectedMouseBack = null;
            this.chkThriller.SelectedNormlBack = null;
            this.chkThriller.Size = new System.Drawing.Size(51, 21);
            this.chkThriller.TabIndex = 266;
            this.chkThriller.Text = "惊悚";
            this.chkThriller.UseVisualStyleBackColor = false;
            // 
            // chkRecord
            // 
            this.chkRecord.AutoSize = true;
            this.chkRecord.BackColor = System.Drawing.Color.Transparent;
            this.chkRecord.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkRecord.DownBack = null;
            this.chkRecord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkRecord.ForeColor = System.Drawing.Color.DimGray;
            this.chkRecord.LightEffect = false;
            this.chkRecord.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkRecord.Location = new System.Drawing.Point(458, 376);
            this.chkRecord.MouseBack = null;
            this.chkRecord.Name = "chkRecord";
            this.chkRecord.NormlBack = null;
            this.chkRecord.SelectedDownBack = null;
            this.chkRecord.SelectedMouseBack = null;
            this.chkRecord.SelectedNormlBack = null;
            this.chkRecord.Size = new System.Drawing.Size(63, 21);
            this.chkRecord.TabIndex = 269;
            this.chkRecord.Text = "纪录片";
            this.chkRecord.UseVisualStyleBackColor = false;
            // 
            // chkAction
            // 
            this.chkAction.AutoSize = true;
            this.chkAction.BackColor = System.Drawing.Color.Transparent;
            this.chkAction.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkAction.DownBack = null;
            this.chkAction.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAction.ForeColor = System.Drawing.Color.DimGray;
            this.chkAction.LightEffect = false;
            this.chkAction.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkAction.Location = new System.Drawing.Point(370, 376);
            this.chkAction.MouseBack = null;
            this.chkAction.Name = "chkAction";
            this.chkAction.NormlBack = null;
            this.chkAction.SelectedDownBack = null;
            this.chkAction.SelectedMouseBack = null;
            this.chkAction.SelectedNormlBack = null;
            this.chkAction.Size = new System.Drawing.Size(51, 21);
            this.chkAction.TabIndex = 268;
            this.chkAction.Text = "动作";
            this.chkAction.UseVisualStyleBackColor = false;
            // 
            // chkLove
            // 
            this.chkLove.AutoSize = true;
            this.chkLove.BackColor = System.Drawing.Color.Transparent;
            this.chkLove.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkLove.DownBack = null;
            this.chkLove.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkLove.ForeColor = System.Drawing.Color.DimGray;
            this.chkLove.LightEffect = false;
            this.chkLove.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkLove.Location = new System.Drawing.Point(282, 376);
            this.chkLove.MouseBack = null;
            this.chkLove.Name = "chkLove";
            this.chkLove.NormlBack = null;
            this.chkLove.SelectedDownBack = null;
            this.chkLove.SelectedMouseBack = null;
            this.chkLove.SelectedNormlBack = null;
            this.chkLove.Size = new System.Drawing.Size(51, 21);
            this.chkLove.TabIndex = 263;
            this.chkLove.Text = "爱情";
            this.chkLove.UseVisualStyleBackColor = false;
            // 
            // chkShortMovie
            // 
            this.chkShortMovie.AutoSize = true;
            this.chkShortMovie.BackColor = System.Drawing.Color.Transparent;
            this.chkShortMovie.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkShortMovie.DownBack = null;
            this.chkShortMovie.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkShortMovie.ForeColor = System.Drawing.Color.DimGray;
            this.chkShortMovie.LightEffect = false;
            this.chkShortMovie.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkShortMovie.Location = new System.Drawing.Point(194, 376);
            this.chkShortMovie.MouseBack = null;
            this.chkShortMovie.Name = "chkShortMovie";
            this.chkShortMovie.NormlBack = null;
            this.chkShortMovie.SelectedDownBack = null;
            this.chkShortMovie.SelectedMouseBack = null;
            this.chkShortMovie.SelectedNormlBack = null;
            this.chkShortMovie.Size = new System.Drawing.Size(51, 21);
            this.chkShortMovie.TabIndex = 262;
            this.chkShortMovie.Text = "短片";
            this.chkShortMovie.UseVisualStyleBackColor = false;
            // 
            // chkComedy
            // 
            this.chkComedy.AutoSize = true;
            this.chkComedy.BackColor = System.Drawing.Color.Transparent;
            this.chkComedy.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkComedy.DownBack = null;
            this.chkComedy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkComedy.ForeColor = System.Drawing.Color.DimGray;
            this.chkComedy.LightEffect = false;
            this.chkComedy.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkComedy.Location = new System.Drawing.Point(106, 376);
            this.chkComedy.MouseBack = null;
            this.chkComedy.Name = "chkComedy";
            this.chkComedy.NormlBack = null;
            this.chkComedy.SelectedDownBack = null;
            this.chkComedy.SelectedMouseBack = null;
            this.chkComedy.SelectedNormlBack = null;
            this.chkComedy.Size = new System.Drawing.Size(51, 21);
            this.chkComedy.TabIndex = 265;
            this.chkComedy.Text = "喜剧";
            this.chkComedy.UseVisualStyleBackColor = false;
            // 
            // chkStory
            // 
            this.chkStory.AutoSize = true;
            this.chkStory.BackColor = System.Drawing.Color.Transparent;
            this.chkStory.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkStory.DownBack = null;
            this.chkStory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkStory.ForeColor = System.Drawing.Color.DimGray;
            this.chkStory.LightEffect = false;
            this.chkStory.LightEffectBack = System.Drawing.Color.Transparent;
            this.chkStory.Location = new System.Drawing.Point(18, 376);
            this.chkStory.MouseBack = null;
            this.chkStory.Name = "chkStory";
            this.chkStory.NormlBack = null;
            this.chkStory.SelectedDownBack = null;
            this.chkStory.SelectedMouseBack = null;
            this.chkStory.SelectedNormlBack = null;
            this.chkStory.Size = new System.Drawing.Size(51, 21);
            this.chkStory.TabIndex = 264;
            this.chkStory.Text = "剧情";
            this.chkStory.UseVisualStyleBackColor = false;
            // 
            // skinLabel9
            // 
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.BorderColor = System.Drawing.Color.White;
            this.skinLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.skinLabel9.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel9.Location = new System.Drawing.Point(10, 217);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(42, 21);
            this.skinLabel9.TabIndex = 243;
            this.skinLabel9.Text = "评分";
            // 
            // lblSeason1
            // 
            this.lblSeason1.AutoSize = true;
            this.lblSeason1.BackColor = System.Drawing.Color.Transparent;
            this.lblSeason1.BorderColor = System.Drawing.Color.White;
            this.lblSeason1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSeason1.ForeColor = System.Drawing.Color.DimGray;
            this.lblSeason1.Location = new System.Drawing.Point(525, 54);
            this.lblSeason1.Name = "lblSeason1";
            this.lblSeason1.Size = new System.Drawing.Size(26, 21);
            this.lblSeason1.TabIndex = 244;
            this.lblSeason1.Text = "第";
            // 
            // lblEpisode1
            // 
            this.lblEpisode1.AutoSize = true;
            this.lblEpisode1.BackColor = System.Drawing.Color.Transparent;
            this.lblEpisode1.BorderColor = System.Drawing.Color.White;
            this.lblEpisode1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblEpisode1.ForeColor = System.Drawing.Color.DimGray;
            this.lblEpisode1.Location = new System.Drawing.Point(637, 54);
            this.lblEpisode1.Name = "lblEpisode1";
            this.lblEpisode1.Size = new System.Drawing.Size(26, 21);
            this.lblEpisode1.TabIndex = 245;
            this.lblEpisode1.Text = "第";
            // 
            // lblSeason2
            // 
            this.lblSeason2.AutoSize = true;
            this.lblSeason2.BackColor = System.Drawing.Color.Transparent;
            this.lblSeason2.BorderColor = System.Drawing.Color.White;
            this.lblSeason2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSeason2.ForeColor = System.Drawing.Color.DimGray;
            this.lblSeason2.Location = new System.Drawing.Point(586, 54);
            this.lblSeason2.Name = "lblSeason2";
            this.lblSeason2.Size = new System.Drawing.Size(26, 21);
            this.lblSeason2.TabIndex = 242;
            this.lblSeason2.Text = "季";
            // 
            // lblEpisode2
            // 
            this.lblEpisode2.AutoSize = true;
            this.lblEpisode2.BackColor = System.Drawing.Color.Transparent;
            this.lblEpisode2.BorderColor = System.Drawing.Color.White;
            this.lblEpisode2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblEpisode2.ForeColor = System.Drawing.Color.DimGray;
            this.lblEpisode2.Location = new System.Drawing.Point(699, 54);
            this.lblEpisode2.Name = "lblEpisode2";
            this.lblEpisode2.Size = new System.Drawing.Size(26, 21);
            this.lblEpisode2.TabIndex = 239;
            this.lblEpisode2.Text = "集";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel1.Location = new System.Drawing.Point(10, 53);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(42, 21);
            this.skinLabel1.TabIndex = 240;
            this.skinLabel1.Text = "标题";
            // 
            // skinLabel21
            // 
            this.skinLabel21.AutoSize = true;
            this.skinLabel21.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel21.BorderColor = System.Drawing.Color.White;
            this.skinLabel21.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.skinLabel21.ForeColor = System.Drawing.Color.DimGray;
            this.skinLabel21.Location = new System.Drawing.Point(10, 90);
            this.skinLabel21.Name = "skinLabel21";
            this.skinLabel21.Size = new System.Drawing.Size(58, 21);
            this.skinLabel21.TabIndex = 240;
            this.skinLabel21.Text = "副标题";
            // 
            // skinLabel11
            // 
            this.skinLabel11.AutoSize = true;
        }
    }
}
