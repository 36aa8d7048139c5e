/*
 * Drives the settings dialog through controls found by name and checks what reaches the session.
 * Each test opens the form with Show, edits controls or clicks with PerformClick, then reads
 * session.Cfg or control texts. Phone fields reach the session as they change, the rest only on
 * OK, and a failed OK keeps the saved values. The texts test changes the shared
 * BaseConfig<CT>.Current and restores it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Obsalin;
using Obsalin.Entities;
using Sunny.UI;
using Xunit;

// Windows Forms under Mono wants one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Show returns at once, unlike ShowDialog, so the test can set controls and click buttons
        /// itself; callers dispose the form with using.
        /// </summary>
        private static FrmIndonetworkCoIdSetting Open(AppSession session)
        {
            var form = new FrmIndonetworkCoIdSetting(session);
            form.Show();
            return form;
        }

        /// <summary>
        /// This searches all nested controls for the name; indexing [0] throws when no control has
        /// it, so a renamed control fails the test here.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        private static Control Find(Form form, string name) => Find<Control>(form, name);

        private static AppSession NewSession() => new AppSession("test", "Test", new AppSettings());

        [Fact]
        public void Opening_shows_the_session_settings_with_the_password_decrypted()
        {
            // The session keeps the password encrypted, so the test encrypts it first and expects
            // the dialog to show the plain text.
            var cfg = new AppSettings { Username = "alice", Password = "s3cret".EncryptRSA(""), PhoneFormat = "08xx-xxxx-xxxx",
                IsSaveOnlyHasPhone = true, IntervalNextPageMax = 9, FilterUrls = "a.example" };
            using (var form = Open(new AppSession("test", "Test", cfg)))
            {
                Assert.Equal("alice", Find(form, "Username").Text);
                Assert.Equal("s3cret", Find(form, "Password").Text);
                Assert.Equal("08xx-xxxx-xxxx", Find(form, "PhoneFormat").Text);
                Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
                Assert.Equal("9", Find(form, "IntervalNextPageMax").Text);
                Assert.Equal("a.example", Find(form, "FilterUrls").Text);
            }
        }

        [Fact]
        public void Phone_fields_and_the_phone_box_reach_the_session_at_once()
        {
            var session = NewSession();
            using (var form = Open(session))
            {
                var info = Find(form, "FilterPhoneInitialInfo");
                var before = info.Text;
                // Index 1 is expected to be the 08xx-xxxx-xxxx format; the info label is only
                // checked for having changed.
                Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
                Assert.Equal("08xx-xxxx-xxxx", session.Cfg.PhoneFormat);
                Assert.NotEqual(before, info.Text);

                // There is no OK click here, because these three fields are expected to reach the
                // session as soon as they change.
                Find(form, "FilterPhoneInitial").Text = "812";
                Assert.Equal("812", session.Cfg.FilterPhoneInitial);
                Assert.Contains("812", info.Text);

                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void Ok_saves_every_field_with_the_password_encrypted()
        {
            var session = NewSession();
            // Starting from MinValue lets the later checks prove that OK set LastUpdate, to a UTC
            // time within the last minute.
            session.LastUpdate = DateTime.MinValue;
            using (var form = Open(session))
            {
                Find(form, "Username").Text = "bob";
                Find(form, "Password").Text = "pw";
                Find(form, "IntervalListMin").Text = "4";
                Find(form, "IntervalDetailMax").Text = "8";
                Find(form, "FilterUrls").Text = "b.example";
                Find<Button>(form, "btnOK").PerformClick();
            }
            var cfg = session.Cfg;
            Assert.Equal("bob", cfg.Username);
            Assert.NotEqual("pw", cfg.Password);
            Assert.Equal("pw", cfg.Password.DecryptRSA(""));
            Assert.Equal(4, cfg.IntervalListMin);
            Assert.Equal(8, cfg.IntervalDetailMax);
            Assert.Equal("b.example", cfg.FilterUrls);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.True(DateTime.UtcNow - session.LastUpdate < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void Ok_with_a_non_numeric_interval_shows_the_error_and_keeps_the_dialog_open()
        {
            var session = NewSession();
            var output = new StringWriter();
            var stdout = Console.Out;
            // Output is redirected so the test can check that the failed OK wrote something; the
            // finally restores it even when an assertion fails.
            Console.SetOut(output);
            string shown = null;
            try
            {
                using (var form = Open(session))
                using (var timer = new Timer { Interval = 200 })
                {
                    // Closes the error box that the click opens, noting its caption.
                    timer.Tick += (s, e) =>
                    {
                        // The error box blocks PerformClick, but the Windows Forms timer still
                        // ticks inside its message loop, and any open form other than the dialog
                        // is taken to be that box.
                        foreach (Form open in Application.OpenForms)
                            if (open != form) { shown = open.Text; timer.Stop(); open.Close(); break; }
                    };
                    timer.Start();
                    Find(form, "IntervalListMin").Text = "abc";
                    Find(form, "IntervalListMax").Text = "7";
                    Find<Button>(form, "btnOK").PerformClick();
                    // None means the dialog stays open after the failed OK.
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    Assert.Equal(form.Text, shown);
                }
            }
            finally
            {
                Console.SetOut(stdout);
            }
            Assert.NotEmpty(output.ToString().Trim());
            // Neither interval was saved, not even the valid 7, so the session keeps the
            // AppSettings defaults, which these checks take to be 1 and 5.
            Assert.Equal(1, session.Cfg.IntervalListMin);
            Assert.Equal(5, session.Cfg.IntervalListMax);
        }

        [Fact]
        public void Reset_puts_the_defaults_back()
        {
            var defaults = new AppSettings();
            using (var form = Open(NewSession()))
            {
                Find(form, "Username").Text = "carol";
                Find(form, "IntervalDetailMin").Text = "6";
                Find(form, "FilterPhoneInitial").Text = "813";
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                // Reset is checked against a fresh AppSettings, so the expected values follow
                // whatever defaults that type holds.
                Find<Button>(form, "BtnReset").PerformClick();

                Assert.Equal(defaults.Username, Find(form, "Username").Text);
                Assert.Equal(defaults.IntervalDetailMin.ToString(), Find(form, "IntervalDetailMin").Text);
                Assert.Equal(defaults.FilterPhoneInitial, Find(form, "FilterPhoneInitial").Text);
                Assert.False(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            }
        }

        [Fact]
        public void TranslateForm_takes_the_current_texts()
        {
            // Current is one shared instance, so the changed Filters text is put back in the
            // finally to keep it from reaching other tests.
            var texts = BaseConfig<CT>.Current;
            var filters = texts.Filters;
            try
            {
                using (var form = Open(NewSession()))
                {
                    Assert.Contains(form, App.TranslateForms);
                    texts.Filters = "Blocked";
                    form.TranslateForm();
                    Assert.Equal("Blocked", Find(form, "TabFilters").Text);
                }
            }
            finally
            {
                texts.Filters = filters;
            }
        }

        [Fact]
        public void SetData_replaces_results_and_logs_and_moves_LastUpdate()
        {
            var session = NewSession();
            session.LastUpdate = DateTime.MinValue;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log> { new Log() };
            session.SetData(results, logs);
            // Assert.Same requires the very lists passed in to be kept, not copies of them.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > DateTime.MinValue);
        }
    }
}
