/*
 * Drives the start page. On load it restores the saved background image, logo position and ribbon
 * style from SystemSettingManager, then a one-shot timer fetches the help and news counts from the
 * online service and paints them as badges. Layout is recomputed when the form, the nav group or
 * the background picture is resized: the logo goes to one of five positions and the nav group is
 * centred. Menu actions change and persist the logo position, background file and ribbon style, so
 * the next load restores them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ZalbeRio.BLL;

namespace RaldeRel
{
    /// <summary>首页：流程图、帮助和动态数量、背景图与 LOGO 位置、主题风格</summary>
    public partial class StartFrm : BaseFrm
    {
        /// <summary>
        /// Indexed by ridVerSelect's selected index, which is also the saved RibbonStyle value.
        /// </summary>
        private static readonly RibbonControlStyle[] Styles = { RibbonControlStyle.Office2007, RibbonControlStyle.Office2013, RibbonControlStyle.Default };
        /// <summary>
        /// Values 0 to 4 are the positions used by PlaceControls. Other values are clamped there.
        /// </summary>
        private int logoPosition;

        public StartFrm()
        {
            InitializeComponent();
        }

        private PictureBox[] FlowPictures
        {
            get { return new[] { picSLDJ, picCSHH, picNBZX, picSXCS, picWXBJ, picKHQH, picReSend }; }
        }

        private void StartFrm_Load(object sender, EventArgs e)
        {
            // 图片框带背景图菜单，未保存背景时也显示（空白）
            picMain.Visible = true;
            // Sends the background picture behind the other controls so the logo and nav group
            // stay in front.
            picMain.SendToBack();
            string back = SystemSettingManager.Get("BackPicture");
            // A saved path whose file no longer exists is skipped, leaving the picture box blank.
            if (File.Exists(back))
                SetBackPicture(back);
            logoPosition = SystemSettingManager.GetInt("LogoPosition", 0);
            // Uses style index 1 when no RibbonStyle setting is saved.
            ridVerSelect.SelectedIndex = SystemSettingManager.GetInt("RibbonStyle", 1);
            picHelpLoading.Visible = picNewsLoading.Visible = true;
            // The counts load on the first timer tick rather than here, so the form can appear
            // before the online calls run.
            tmrLoadData.Start();
            PlaceControls();
        }

        #region 帮助与动态
        private void tmrLoadData_Tick(object sender, EventArgs e)
        {
            // Stops the timer first, so each start gives exactly one load.
            tmrLoadData.Stop();
            LoadCount("help", picHelpNumber, picHelpLoading);
            LoadCount("news", picNewsNumber, picNewsLoading);
        }

        /// <summary>读取在线服务的数量并画到图片框上（服务不可用时为 -）；Tag 保存数量</summary>
        private void LoadCount(string kind, PictureBox number, PictureBox loading)
        {
            loading.Visible = true;
            // Stays null when the call throws WebException. Any other exception propagates.
            int? count = null;
            try
            {
                count = OnlineClient.GetCount(kind);
            }
            catch (WebException)
            {
            }
            // Tag holds the count as an int?, or null when the call failed.
            number.Tag = count;
            // Draws a new 32x32 orange-red badge on each call, replacing the previous image.
            var image = new Bitmap(32, 32);
            using (var g = Graphics.FromImage(image))
            using (var font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                g.Clear(Color.OrangeRed);
                var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                // A count of 12 is drawn as white "12", centred. A failed call draws "-".
                g.DrawString(count.HasValue ? count.ToString() : "-", font, Brushes.White, new RectangleF(0, 0, 32, 32), format);
            }
            number.Image = image;
            loading.Visible = false;
        }

        private void btnRefreshHelp_Click(object sender, EventArgs e)
        {
            LoadCount("help", picHelpNumber, picHelpLoading);
        }

        private void btnRefreshNews_Click(object sender, EventArgs e)
        {
            LoadCount("news", picNewsNumber, picNewsLoading);
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Reloads both counts through the timer handler, which only stops an already stopped
            // timer.
            tmrLoadData_Tick(sender, e);
        }

        private void btnHelpNumber_Click(object sender, EventArgs e)
        {
            OpenUrl(OnlineClient.HelpUrl);
        }

        private void picHelp_Click(object sender, EventArgs e)
        {
            OpenUrl(OnlineClient.HelpUrl);
        }

        private void btnNewsNumber_Click(object sender, EventArgs e)
        {
            OpenUrl(OnlineClient.NewsUrl);
        }

        private void picLogo_Click(object sender, EventArgs e)
        {
            // Uses the CompanyUrl setting, falling back to the service's base URL.
            OpenUrl(SystemSettingManager.Get("CompanyUrl", OnlineClient.BaseUrl));
        }
        #endregion

        #region 布局
        /// <summary>LOGO 放在保存的角落（0 左上，1 右上，2 左下，3 右下，4 中心），导航居中</summary>
        private void PlaceControls()
        {
            var area = pnlLeft.ClientSize;
            const int margin = 30;
            // Example: a panel 800 wide with a logo 100 wide gives right = 800 - 100 - 30 = 670.
            int right = area.Width - picLogo.Width - margin, bottom = area.Height - picLogo.Height - margin;
            Point[] corners =
            {
                new Point(margin, margin), new Point(right, margin), new Point(margin, bottom), new Point(right, bottom),
                new Point((area.Width - picLogo.Width) / 2, (area.Height - picLogo.Height) / 2)
            };
            // Clamps the index, so a saved 7 places the logo at the centre and -1 at the top left.
            picLogo.Location = corners[Math.Max(0, Math.Min(logoPosition, 4))];
            // Math.Max keeps the nav group at 0 when it is larger than the panel, rather than at a
            // negative offset.
            gpNav.Location = new Point(Math.Max(0, (area.Width - gpNav.Width) / 2), Math.Max(0, (area.Height - gpNav.Height) / 2));
        }

        private void StartFrm_Resize(object sender, EventArgs e)
        {
            PlaceControls();
        }

        private void gpNav_Resize(object sender, EventArgs e)
        {
            PlaceControls();
        }

        private void picMain_Resize(object sender, EventArgs e)
        {
            PlaceControls();
        }

        private void SetLogoPosition(int position)
        {
            logoPosition = position;
            // Saved as a string and read back by GetInt on the next load.
            SystemSettingManager.Set("LogoPosition", position.ToString());
            PlaceControls();
        }

        private void 左上ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLogoPosition(0);
        }

        private void 右上ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLogoPosition(1);
        }

        private void 左下ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLogoPosition(2);
        }

        private void 右下ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLogoPosition(3);
        }

        private void 中心ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLogoPosition(4);
        }
        #endregion

        #region 流程图与背景
        private void pic_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.FixedSingle;
        }

        private void pic_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.None;
        }

        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-click opens the flow customisation menu, at the pointer.
            if (e.Button == MouseButtons.Right)
                popStreamCustom.ShowPopup(Control.MousePosition);
        }

        private void btnSetStreamCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Makes every flow picture visible again.
            foreach (var pic in FlowPictures)
                pic.Visible = true;
        }

        private void gpNav_DoubleClick(object sender, EventArgs e)
        {
            gpcVerSelect.Visible = true;
        }

        private void ridVerSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            var main = MdiParent as RibbonForm;
            int index = ridVerSelect.SelectedIndex;
            // The index is -1 when nothing is selected; that case changes nothing and saves
            // nothing.
            if (index < 0)
                return;
            // Without a ribbon MDI parent the style is only saved, not applied.
            if (main != null && main.Ribbon != null)
                main.Ribbon.RibbonStyle = Styles[index];
            SystemSettingManager.Set("RibbonStyle", index.ToString());
        }

        private void SetBackPicture(string file)
        {
            picMain.Image = Image.FromFile(file);
        }

        private void ChooseBackPicture()
        {
            using (var dialog = new OpenFileDialog { Filter = "图片|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                // Cancelling leaves both the picture and the saved setting unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                SetBackPicture(dialog.FileName);
                // The path is saved only after the image has loaded, so a file that fails to load
                // leaves the old setting in place.
                SystemSettingManager.Set("BackPicture", dialog.FileName);
            }
        }

        private void tsbtnChangeBackPic_Click(object sender, EventArgs e)
        {
            ChooseBackPicture();
        }

        private void picMain_DoubleClick(object sender, EventArgs e)
        {
            ChooseBackPicture();
        }

        private void picMain_Click(object sender, EventArgs e)
        {
            // A left-click on the background closes its context menu.
            cmsPictureBox.Hide();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
