using Obsalin.Entities;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin {
    public partial class FrmIndonetworkCoIdSetting : UIEditForm {

        private AppSession Session;
        private bool SdhInit = false;
        private IContainer components;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;
        public FrmIndonetworkCoIdSetting(AppSession session) {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e) {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e) {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e) {
            var defCfg = new AppSettings();
            SetCfg(defCfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e) {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e) {

            int step = 0;
            try {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                if (IntervalListMin.Text == Module1.SERT("꧄", 526166516)) IntervalListMin.Text = Module1.SERT("쨜", 1960888877);
                if (IntervalListMax.Text == Module1.SERT("룵", 1447672005)) IntervalListMax.Text = Module1.SERT("䈝", 201671208);
                if (IntervalNextPageMin.Text == Module1.SERT("봆", 1404615990)) IntervalNextPageMin.Text = Module1.SERT("緘", 1107459561);
                if (IntervalNextPageMax.Text == Module1.SERT("浰", 1814523200)) IntervalNextPageMax.Text = Module1.SERT("\uE413", 90367014);
                if (IntervalDetailMin.Text == Module1.SERT("Ϡ", 968623056)) IntervalDetailMin.Text = Module1.SERT("泂", 1901686003);
                if (IntervalDetailMax.Text == Module1.SERT("狡", 1312453329)) IntervalDetailMax.Text = Module1.SERT("郞", 811110635);
                if (StringHelper.Right(FilterUrls.Text, 1) == Module1.SERT("헓", 2041959855)) FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);


                step = 3;
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA(Module1.SERT("", 508380938));
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);

                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);

                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);

                Session.Cfg.FilterUrls = FilterUrls.Text;
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex) {
                App.Debug(string.Format(Module1.SERT("ॵेॐृआॕृ॒॒ॏैुआॕ॒ृॖआढ़खज़आजआढ़गज़", 1722747174), step, ex.Message), Module1.SERT("熈熯熧熮", 1880453569));
                DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e) {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg) {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA(Module1.SERT("", 664456908));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm() {
            var res = BaseConfig<CT>.Current;
            Text = res.Options;
            TabOptions.Text = res.Options;
            TabFilters.Text = res.Filters;
            LblLogin.Text = res.Login;
            LblUsername.Text = res.Username;
            LblPassword.Text = res.Password;
            LblOptions.Text = res.Options;

            IsSaveOnlyHasPhone.Text = res.IsSaveOnlyHasPhone;

            LblInterval.Text = res.Interval;
            LblIntervalList.Text = res.GetList;
            LblIntervalNextPage.Text = res.NextPage;
            LblIntervalDetail.Text = res.GetDetail;
            LblSecond1.Text = res.Seconds;
            LblSecond2.Text = res.Seconds;
            LblSecond3.Text = res.Seconds;

            LblFilterUrls.Text = res.FilterBlockedUrls;

            BtnReset.Text = res.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            var phoneList = Module1.SERT("ኝኀኄ\u128Eዎዎ", 1254298294);
            try {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("ሂ", 1631130149), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text)) {
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("䘞", 1916421686), Module1.SERT("쀯", 1212661766));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text)) {
                        string[] phoneListA = FilterPhoneInitial.Text.Split(new[] { Module1.SERT("\uDB98", 1399184291) }, StringSplitOptions.None);
                        var phoneListStr = new List<string>();
                        foreach (string item in phoneListA) {
                            phoneListStr.Add(prefix + item + Module1.SERT("钄钄", 1418237180));
                        }
                        phoneList = string.Join(Module1.SERT("᭔᭘", 1183783800), phoneListStr);
                    }
                }
            }
            catch (Exception ex) {
                App.Debug(Module1.SERT("", 1835921868) + ex.Message, Module1.SERT("욲욅욅욘욅", 113493751));
            }
            FilterPhoneInitialInfo.Text = phoneList + Module1.SERT("Ꞔꟊ", 1995024362) + BaseConfig<CT>.Current.PhoneInitial;
        }

        private void InitializeComponent() {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            //
            // Tab1
            //
            this.Tab1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new Point(0, 0);
            this.Tab1.Name = "Tab1";
            this.Tab1.Size = new Size(560, 435);
            //
            // TabOptions
            //
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Name = "TabOptions";
            //
            // TabFilters
            //
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";
            //
            // LblLogin
            //
            this.LblLogin.Location = new Point(15, 10);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new Size(300, 23);
            //
            // LblUsername
            //
            this.LblUsername.Location = new Point(30, 40);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new Size(110, 23);
            //
            // Username
            //
            this.Username.Location = new Point(150, 37);
            this.Username.Name = "Username";
            this.Username.Size = new Size(250, 23);
            //
            // LblPassword
            //
            this.LblPassword.Location = new Point(30, 70);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new Size(110, 23);
            //
            // Password
            //
            this.Password.Location = new Point(150, 67);
            this.Password.Name = "Password";
            this.Password.Size = new Size(250, 23);
            this.Password.PasswordChar = '*';
            //
            // LblOptions
            //
            this.LblOptions.Location = new Point(15, 105);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new Size(300, 23);
            //
            // IsSaveOnlyHasPhone
            //
            this.IsSaveOnlyHasPhone.Location = new Point(30, 132);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new Size(400, 24);
            this.IsSaveOnlyHasPhone.CheckedChanged += new EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            //
            // LblPhoneFormat
            //
            this.LblPhoneFormat.Location = new Point(30, 165);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new Size(110, 23);
            this.LblPhoneFormat.Text = "Phone format";
            //
            // PhoneFormat
            //
            this.PhoneFormat.Location = new Point(150, 162);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new Size(250, 23);
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+62 8xx-xxxx-xxxx", "08xx-xxxx-xxxx", "628xxxxxxxxxx" });
            this.PhoneFormat.SelectedIndexChanged += new EventHandler(this.PhoneFormat_SelectedIndexChanged);
            //
            // LblFilterPhoneInitial
            //
            this.LblFilterPhoneInitial.Location = new Point(30, 195);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new Size(110, 23);
            this.LblFilterPhoneInitial.Text = "Phone initials";
            //
            // FilterPhoneInitial
            //
            this.FilterPhoneInitial.Location = new Point(150, 192);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new Size(250, 23);
            this.FilterPhoneInitial.TextChanged += new EventHandler(this.FilterPhoneInitial_TextChanged);
            //
            // FilterPhoneInitialInfo
            //
            this.FilterPhoneInitialInfo.Location = new Point(30, 222);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Size = new Size(510, 23);
            //
            // LblInterval
            //
            this.LblInterval.Location = new Point(15, 255);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new Size(300, 23);
            //
            // LblIntervalList
            //
            this.LblIntervalList.Location = new Point(30, 285);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new Size(110, 23);
            //
            // IntervalListMin
            //
            this.IntervalListMin.Location = new Point(150, 282);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new Size(60, 23);
            //
            // uiLabel11
            //
            this.uiLabel11.Location = new Point(215, 285);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new Size(15, 23);
            this.uiLabel11.Text = "-";
            //
            // IntervalListMax
            //
            this.IntervalListMax.Location = new Point(235, 282);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new Size(60, 23);
            //
            // LblSecond1
            //
            this.LblSecond1.Location = new Point(300, 285);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new Size(100, 23);
            //
            // LblIntervalNextPage
            //
            this.LblIntervalNextPage.Location = new Point(30, 315);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new Size(110, 23);
            //
            // IntervalNextPageMin
            //
            this.IntervalNextPageMin.Location = new Point(150, 312);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new Size(60, 23);
            //
            // uiLabel7
            //
            this.uiLabel7.Location = new Point(215, 315);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new Size(15, 23);
            this.uiLabel7.Text = "-";
            //
            // IntervalNextPageMax
            //
            this.IntervalNextPageMax.Location = new Point(235, 312);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new Size(60, 23);
            //
            // LblSecond2
            //
            this.LblSecond2.Location = new Point(300, 315);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new Size(100, 23);
            //
            // LblIntervalDetail
            //
            this.LblIntervalDetail.Location = new Point(30, 345);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new Size(110, 23);
            //
            // IntervalDetailMin
            //
            this.IntervalDetailMin.Location = new Point(150, 342);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new Size(60, 23);
            //
            // uiLabel1
            //
            this.uiLabel1.Location = new Point(215, 345);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(15, 23);
            this.uiLabel1.Text = "-";
            //
            // IntervalDetailMax
            //
            this.IntervalDetailMax.Location = new Point(235, 342);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new Size(60, 23);
            //
            // LblSecond3
            //
            this.LblSecond3.Location = new Point(300, 345);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new Size(100, 23);
            //
            // BtnReset
            //
            this.BtnReset.Location = new Point(410, 340);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new Size(120, 30);
            this.BtnReset.Click += new EventHandler(this.BtnReset_Click);
            //
            // LblFilterUrls
            //
            this.LblFilterUrls.Location = new Point(15, 10);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new Size(500, 23);
            //
            // FilterUrls
            //
            this.FilterUrls.Location = new Point(15, 40);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new Size(520, 360);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;
            //
            // FrmIndonetworkCoIdSetting
            //
            this.Controls.Add(this.Tab1);
            this.Name = "FrmIndonetworkCoIdSetting";
            this.Load += new EventHandler(this.FrmIndonetworkCoIdSetting_Load);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
