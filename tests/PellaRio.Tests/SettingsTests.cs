/*
 * Checks that XmlSettings values persist: a value set on one instance is read back by a new
 * instance, and every test calls StoredFiles.Reset at its start and end so that a fresh instance
 * shows the defaults. PassReqTests stores protection flags and passwords the same way, then checks
 * which access levels PassReq grants and whether it prompts for a password first.
 */
using System.Collections.Generic;
using System.Text;
using ElriLix;
using PellaRio;
using Xunit;
using XmlMethods;

namespace PellaRio.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void WhatOneSettingsStoresANewOneReadsBack()
        {
            StoredFiles.Reset();
            var stored = new XmlSettings();
            Assert.Equal("en", stored.LangCulture);
            // There are two default encodings, with code pages 0 and 1; the encoding test in
            // SpecerTests expects both to survive a delete.
            Assert.Equal(new[] { 0, 1 }, stored.SynEncodings.ConvertAll(e => e.CodePage));

            // Each setter is expected to store its value at once, since no save call comes between
            // these assignments and the new instance below.
            stored.LangCulture = "el";
            stored.SigningDevices = new List<DigitalSigner.DeviceConfig> { new DigitalSigner.DeviceConfig { deviceSN = "EXZ10200300", iPort = 3 } };
            stored.TaxRates = new List<TaxRate> { new TaxRate { Id = 2, Rate = "24", Category = "B" } };
            stored.SynEncodings = new List<SynEncoding> { new SynEncoding { CodePage = 1253, Keyword = "@GR@", RemoveKeyword = true } };

            var read = new XmlSettings();
            Assert.Equal("el", read.LangCulture);
            Assert.Equal("EXZ10200300", read.SigningDevices[0].deviceSN);
            Assert.Equal(3, read.SigningDevices[0].iPort);
            Assert.Equal("24", read.TaxRates[0].Rate);
            Assert.Equal(2, read.TaxRates[0].Id);
            Assert.Equal(1253, read.SynEncodings[0].CodePage);
            Assert.True(read.SynEncodings[0].RemoveKeyword);
            StoredFiles.Reset();
        }

        [Fact]
        public void DetectEncodingsTakesTheKeywordsEncodingAndRemovesItOnlyWhenAsked()
        {
            StoredFiles.Reset();
            // Stored through a throwaway instance; the static DetectEncodings is expected to read
            // these stored entries.
            new XmlSettings().SynEncodings = new List<SynEncoding>
            {
                new SynEncoding { CodePage = 1253, Keyword = "@GR@", RemoveKeyword = true },
                new SynEncoding { CodePage = 1251, Keyword = "@CY@", RemoveKeyword = false }
            };
            foreach (var keyword in new[] { "@GR@", "@CY@" })
            {
                // The keyword sits at the end of the second line, so detection has to look past
                // the first line.
                string[] lines = { "first line", "total " + keyword };
                Encoding found = Encoding.Default;
                SynEncoding synEncoding = null;
                Assert.True(SynEncoding.DetectEncodings(ref lines, ref found, ref synEncoding));
                Assert.Equal(keyword == "@GR@" ? 1253 : 1251, found.CodePage);
                // Worked case: "total @GR@" loses its keyword and becomes "total " because
                // RemoveKeyword is true, while "total @CY@" keeps its keyword.
                Assert.Equal(keyword == "@GR@" ? "total " : "total @CY@", lines[1]);
            }
            string[] plain = { "no keyword here" };
            Encoding none = Encoding.Default;
            SynEncoding unused = null;
            // With no keyword present the call returns false, and the test checks nothing about
            // the ref arguments then.
            Assert.False(SynEncoding.DetectEncodings(ref plain, ref none, ref unused));
            StoredFiles.Reset();
        }
    }

    public class PassReqTests
    {
        /// <summary>
        /// Writes a fixed password for each level and varies only the three use flags.
        /// </summary>
        private static void Store(bool protection, bool zReport, bool profile)
        {
            StoredFiles.Reset();
            var settings = new XmlSettings();
            settings.UsePassProtection = protection;
            settings.AdminPass = "admin1";
            settings.UseZRepPass = zReport;
            settings.ZRepPass = "zrep1";
            settings.UseProfilePass = profile;
            settings.ProfilePass = "prof1";
        }

        [Fact]
        public void ProtectionOffOrADisabledPasswordLetsInWithoutADialog()
        {
            // With protection off, neither Admin nor ZReport opens a prompt, even though the
            // Z-report and profile passwords are switched on.
            Store(false, true, true);
            using (var answers = new DialogAnswerer())
            {
                using (var prompt = new PassReq())
                {
                    Assert.False(prompt.DenyAccess(PassReq.AccessLevel.Admin));
                    Assert.False(prompt.DenyAccess(PassReq.AccessLevel.ZReport));
                }
                // Protection is on but the Z-report and profile passwords are off, so those two
                // levels are expected to open without a prompt.
                Store(true, false, false);
                using (var prompt = new PassReq())
                {
                    Assert.False(prompt.DenyAccess(PassReq.AccessLevel.ZReport));
                    Assert.False(prompt.DenyAccess(PassReq.AccessLevel.Profile));
                }
                Assert.Empty(answers.Captions);
            }
            StoredFiles.Reset();
        }

        [Fact]
        public void AdministratorPasswordOpensEveryLevelAndAWrongOneKeepsThePromptOpen()
        {
            Store(true, true, true);
            var stillOpen = new List<bool>();
            // Plays one prompt. It sends a wrong password through the OK handler and records
            // whether DialogResult stays None, which keeps the prompt open, then sends admin1 and
            // returns the result that sets.
            System.Func<System.Windows.Forms.Form, System.Windows.Forms.DialogResult> type = form =>
            {
                var box = (System.Windows.Forms.TextBox)form.Controls["textBox1"];
                var ok = typeof(PassReq).GetMethod("buttonOK_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                box.Text = "wrong";
                ok.Invoke(form, new object[] { null, System.EventArgs.Empty });
                stillOpen.Add(form.DialogResult == System.Windows.Forms.DialogResult.None);
                box.Text = "admin1";
                ok.Invoke(form, new object[] { null, System.EventArgs.Empty });
                return form.DialogResult;
            };
            using (var answers = new DialogAnswerer(type, type, f => System.Windows.Forms.DialogResult.Cancel))
            {
                // The Z-report prompt is expected to accept the administrator password, not only
                // zrep1.
                Assert.False(new PassReq().DenyAccess(PassReq.AccessLevel.ZReport));
                Assert.False(new PassReq().DenyAccess(PassReq.AccessLevel.Admin));
                // The third prompt is cancelled, so profile access is denied.
                Assert.True(new PassReq().DenyAccess(PassReq.AccessLevel.Profile));
                Assert.Equal(new[] { "Enter Z-Report password", "Enter Administrator password", "Enter Profile password" }, answers.Captions);
            }
            Assert.Equal(new[] { true, true }, stillOpen);
            StoredFiles.Reset();
        }
    }
}
