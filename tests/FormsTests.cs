using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Microsoft.Win32;
using Xunit;

namespace CacheXtraktor.Tests
{
    public class FormsTests
    {
        // Runs answer on the dialog's own message loop once a form that fits is open.
        static void WhenOpen(Func<Form, bool> fits, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(fits);
                if (form != null) {
                    timer.Stop();
                    answer(form);
                }
            };
            timer.Start();
        }

        [Fact]
        public void StartShowsTheSplashWithTheHostLinkUntilItsCountdownEnds()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            SettingsTests.SaveWithHost(folder, SettingsTests.Host);
            LinkLabel link = null;
            System.Drawing.Image title = null;
            bool openAfterClose = false;
            WhenOpen(f => f is frmSplash, splash => {
                Control group = splash.Controls[0];
                link = group.Controls.OfType<LinkLabel>().Single();
                title = group.Controls.OfType<PictureBox>().Single().Image;
                splash.Close();
                openAfterClose = splash.Visible;
            });
            Stopwatch watch = Stopwatch.StartNew();
            try {
                typeof(frmSplash).Assembly.EntryPoint.Invoke(null, null);
            } finally {
                Registry.CurrentUser.DeleteSubKeyTree(SettingsTests.KeyPath, false);
                Directory.Delete(folder);
            }

            Assert.True(watch.Elapsed >= TimeSpan.FromSeconds(3));
            Assert.True(openAfterClose);
            Assert.Equal(SettingsTests.Host, link.Text);
            Assert.Equal(SettingsTests.Host, link.Links[0].LinkData);
            Assert.NotNull(title);
        }

        [Fact]
        public void MessageShowsTheTextUntilOkIsPressed()
        {
            Form shown = null;
            string text = null;
            WhenOpen(f => f is frmMessage, form => {
                shown = form;
                text = form.Controls.OfType<Label>().Single().Text;
                form.AcceptButton.PerformClick();
            });

            clsMessage.Message("Cache copied.");

            Assert.Equal("Cache copied.", text);
            Assert.True(shown.IsDisposed);
        }

        [Fact]
        public void Question3ReturnsTheButtonPressed()
        {
            WhenOpen(f => f.Text == "CacheXtraktor - Question", box =>
                box.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());

            Assert.Equal(DialogResult.Cancel, clsMessage.Question3("Stop now?"));
        }
    }
}
