namespace ZenvaRen.UI
{
    partial class UserFileForm
    {
        private void btnDbSearchFirst_Click(object sender, System.EventArgs e)
        {
            try
            {
                dbSearchMoviePageNum = 0;
                this.IniDbMovieSearchPage();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void btnDbSearchLast_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dbSearchMoviePageNum > 0)
                {
                    dbSearchMoviePageNum--;
                    this.IniDbMovieSearchPage();
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void btnDbSearchNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dbSearchMoviePageNum < Common.DbSearchPara.Instance.PageTotal - 1)
                {
                    dbSearchMoviePageNum++;
                    this.IniDbMovieSearchPage();
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void btnDbSearchEnd_Click(object sender, System.EventArgs e)
        {
            try
            {
                dbSearchMoviePageNum = Common.DbSearchPara.Instance.PageTotal - 1;
                this.IniDbMovieSearchPage();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void btnDbSearchJump_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Convert.ToInt32(txtDbSearchJumpNum.SkinTxt.Text.Trim()) <=
                    Common.DbSearchPara.Instance.PageTotal && System.Convert.ToInt32(txtDbSearchJumpNum.SkinTxt.Text.Trim()) > 0)
                {
                    dbSearchMoviePageNum = System.Convert.ToInt32(txtDbSearchJumpNum.SkinTxt.Text.Trim()) - 1;
                    this.IniDbMovieSearchPage();
                }

            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void ptbNoFound_Click(object sender, System.EventArgs e)
        {
            lblAddOriginal_Click(null, null);
        }

        private void btnDouBanLink_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtDouBanLink.SkinTxt.Text.Trim() != "")
                {
                    Common.DbSearchPara.Instance.PostDbUrl = txtDouBanLink.SkinTxt.Text.Trim();
                    this.IniDoingMoviePage();
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void btnStartEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                ZenvaRen.Common.CommonPara.IsCreatNewMovie = true;
                FilmInforForm filmInforForm = new FilmInforForm(Common.DbSearchPara.Instance.PostDbUrl, null);
                filmInforForm.RefreshMovieFile +=
                    new FilmInforForm.RefreshMovieFileEventHandle(filmInforForm_RefreshMovieFile);
                filmInforForm.ShowDialog();

                if (isAddFileSuccess && addMovieDir != "")
                {
                    editMovieFile = addMovieDir;
                    isAddFileSuccess = false;
                    addMovieDir = "";
                    this.btnEdit_Click(null, null);
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void ConfigTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                ZenvaRen.UI.ConfigForm dlg = new ConfigForm();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void ToolTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {              
          
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void ScreenCaptureTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {
              
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }

        }

        private void CheckUpdateTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {                
                this.CheckUpdate(false);
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void AboutTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                ZenvaRen.UI.AboutForm dlg = new AboutForm();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void pnlUserMoviePlay_Click(object sender, System.EventArgs e)
        {
            try
            {
                Common.CommonPara.UserSelOnlineMovieId = ((System.Windows.Forms.Panel)sender).Tag.ToString();
                Common.CommonPara.IsUserJumpToMovieShow = true;
                Common.CommonPara.IsOfflineEdit = false;
                GraphEditorForm graphEditorForm = new GraphEditorForm();
                graphEditorForm.ShowDialog();
                Common.CommonPara.IsUserJumpToMovieShow = false;
            }
            catch (System.Exception ex)
            {
                Common.CommonPara.IsUserJumpToMovieShow = false;
                Common.CommonMethod.LogException(ex);
            }
        }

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

    }
}
