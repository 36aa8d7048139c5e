using Obsalin.Entities;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

            int num = 0;
            try {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                num = 2;
                if (IntervalListMin.Text == Module1.SERT("꧄", 526166516)) IntervalListMin.Text = Module1.SERT("쨜", 1960888877);
                if (IntervalListMax.Text == Module1.SERT("룵", 1447672005)) IntervalListMax.Text = Module1.SERT("䈝", 201671208);
                if (IntervalNextPageMin.Text == Module1.SERT("봆", 1404615990)) IntervalNextPageMin.Text = Module1.SERT("緘", 1107459561);
                if (IntervalNextPageMax.Text == Module1.SERT("浰", 1814523200)) IntervalNextPageMax.Text = Module1.SERT("\uE413", 90367014);
                if (IntervalDetailMin.Text == Module1.SERT("Ϡ", 968623056)) IntervalDetailMin.Text = Module1.SERT("泂", 1901686003);
                if (IntervalDetailMax.Text == Module1.SERT("狡", 1312453329)) IntervalDetailMax.Text = Module1.SERT("郞", 811110635);
                if (StringHelper.Right(FilterUrls.Text, 1) == Module1.SERT("헓", 2041959855)) FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);


                num = 3;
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
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex) {
                App.Debug(string.Format(Module1.SERT("ॵेॐृआॕृ॒॒ॏैुआॕ॒ृॖआढ़खज़आजआढ़गज़", 1722747174), num, ex.Message), Module1.SERT("熈熯熧熮", 1880453569));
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
                        string[] phoneListA = FilterPhoneInitial.Text.Split(Module1.SERT("\uDB98", 1399184291), StringSplitOptions.None);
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

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
