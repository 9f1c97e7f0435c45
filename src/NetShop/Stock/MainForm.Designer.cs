namespace NetShop.Stock
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.tabMain = new NetShop.Controls.MyTabControl();
            this.tabStarPage = new System.Windows.Forms.TabPage();
            this.lblStarPage = new NetShop.Controls.MyLabel();
            this.btnRefreshStarPage = new NetShop.Controls.MyButton();
            this.tabMain.SuspendLayout();
            this.tabStarPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1000, 24);
            this.menuMain.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabStarPage);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 24);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1000, 676);
            this.tabMain.TabIndex = 1;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabStarPage
            // 
            this.tabStarPage.Controls.Add(this.btnRefreshStarPage);
            this.tabStarPage.Controls.Add(this.lblStarPage);
            this.tabStarPage.Location = new System.Drawing.Point(4, 22);
            this.tabStarPage.Name = "tabStarPage";
            this.tabStarPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabStarPage.Size = new System.Drawing.Size(992, 650);
            this.tabStarPage.TabIndex = 0;
            this.tabStarPage.Text = "首页";
            this.tabStarPage.UseVisualStyleBackColor = true;
            // 
            // lblStarPage
            // 
            this.lblStarPage.AutoSize = true;
            this.lblStarPage.Location = new System.Drawing.Point(24, 24);
            this.lblStarPage.Name = "lblStarPage";
            this.lblStarPage.TabIndex = 0;
            // 
            // btnRefreshStarPage
            // 
            this.btnRefreshStarPage.Location = new System.Drawing.Point(24, 300);
            this.btnRefreshStarPage.Name = "btnRefreshStarPage";
            this.btnRefreshStarPage.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshStarPage.TabIndex = 1;
            this.btnRefreshStarPage.Text = "刷新";
            this.btnRefreshStarPage.Click += new System.EventHandler(this.btnRefreshStarPage_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进销存";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabMain.ResumeLayout(false);
            this.tabStarPage.ResumeLayout(false);
            this.tabStarPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuMain;
        private NetShop.Controls.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabStarPage;
        private NetShop.Controls.MyLabel lblStarPage;
        private NetShop.Controls.MyButton btnRefreshStarPage;
    }
}
