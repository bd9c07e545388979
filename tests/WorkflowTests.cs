using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hash_Video_Converter.Tests
{
    // Clicks through the forms as a user would; run under Xvfb. No test reaches a MessageBox.
    public class WorkflowTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
            Application.DoEvents();
        }

        static ConvertFrom Start()
        {
            Form1 main = new Form1();
            main.Show();
            Click(main, "buttonStart");
            return Form1.frm;
        }

        static ConvertTo StepOne(string format, string file)
        {
            ConvertFrom frm = Start();
            Find<ComboBox>(frm, "comboBoxFormat").Text = format;
            Find<TextBox>(frm, "textBoxFile").Text = file;
            Click(frm, "buttonNext");
            return Form1.ct;
        }

        static Finish StepTwo(string format, string folder)
        {
            ConvertTo ct = StepOne("AVI", Path.Combine(folder, "clip.avi"));
            Find<ComboBox>(ct, "comboBoxFormat").Text = format;
            Find<TextBox>(ct, "textBoxFolder").Text = folder;
            Click(ct, "buttonNext");
            return Application.OpenForms.OfType<Finish>().Last();
        }

        static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void StartOpensStepOne()
        {
            ConvertFrom frm = Start();
            Assert.True(frm.Visible);
            Assert.Equal("AVI", Find<ComboBox>(frm, "comboBoxFormat").Text);
        }

        [Fact]
        public void StepOneHandsFormatAndFileOn()
        {
            ConvertTo ct = StepOne("FLV", "/tmp/a.flv");
            Assert.Equal("FLV", ConvertFrom.convertfrom);
            Assert.Equal("/tmp/a.flv", ConvertFrom.filename);
            Assert.True(ct.Visible);
            Assert.False(Form1.frm.Visible);
        }

        [Fact]
        public void StepTwoHandsFormatAndFolderOn()
        {
            Finish finish = StepTwo("MP4", "/tmp");
            Assert.Equal("MP4", ConvertTo.extconvertto);
            Assert.Equal("/tmp", ConvertTo.folderpath);
            Assert.True(finish.Visible);
            Assert.False(Form1.ct.Visible);
        }

        [Fact]
        public void ClosingFinishClosesBothSteps()
        {
            StepTwo("WMV", "/tmp").Close();
            Assert.True(Form1.frm.IsDisposed);
            Assert.True(Form1.ct.IsDisposed);
        }

        [Fact]
        public void ConvertsAviToMpeg()
        {
            string folder = TempFolder();
            Process.Start("ffmpeg", "-v error -f lavfi -i testsrc=duration=1 -f lavfi -i sine=duration=1 -c:a mp3 \"" + Path.Combine(folder, "clip.avi") + "\"").WaitForExit();
            Finish finish = StepTwo("MPEG", folder);
            Button play = Find<Button>(finish, "buttonPlay");
            Click(finish, "buttonConvert");
            Stopwatch watch = Stopwatch.StartNew();
            while (!play.Visible && watch.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
            }
            Process probe = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries format=format_name -of csv=p=0 \"" + Path.Combine(folder, "clip.mpeg") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("mpeg", probe.StandardOutput.ReadToEnd().Trim());
            Panel panel = Find<Panel>(finish, "panel1");
            Assert.True(panel.ClientRectangle.Contains(play.Bounds));
            Assert.True(panel.ClientRectangle.Contains(Find<Button>(finish, "buttonShow").Bounds));
        }
    }
}
