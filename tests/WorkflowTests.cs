/*
 * Drives the converter wizard end to end. Each test creates Form1, clicks Start, fills step one,
 * clicks Next, then fills step two, and reaches every form through the statics Form1.frm and
 * Form1.ct or through Application.OpenForms, so helpers must run in that click order. Convert
 * clicks Convert on the Finish form and pumps messages until the result is visible, while a timer
 * dismisses dialogs. The conversion tests call ffmpeg and ffprobe and move an ffmpeg.exe found
 * beside the test executable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hash_Video_Converter.Tests
{
    // Clicks through the forms as a user would; run under Xvfb. Convert closes any MessageBox.
    public class WorkflowTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            // Find with true searches nested controls, which is needed because every control sits
            // inside panel1; Single throws if a name matches none or several, so a renamed control
            // fails here.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
            // PerformClick runs the handler at once; DoEvents then handles the window messages it
            // queued before the test inspects the forms.
            Application.DoEvents();
        }

        static ConvertFrom Start()
        {
            Form1 main = new Form1();
            main.Show();
            Click(main, "buttonStart");
            // buttonStart_Click stores its new form in the static Form1.frm, and each call
            // replaces the previous one.
            return Form1.frm;
        }

        static ConvertTo StepOne(string format, string file)
        {
            ConvertFrom frm = Start();
            Find<ComboBox>(frm, "comboBoxFormat").Text = format;
            Find<TextBox>(frm, "textBoxFile").Text = file;
            Click(frm, "buttonNext");
            // Form1.ct is only reassigned when the file box is not empty; otherwise this returns
            // the form left by an earlier test.
            return Form1.ct;
        }

        static Finish StepTwo(string format, string folder)
        {
            // The source is always CLIP.AVI inside the target folder, e.g. /tmp gives
            // /tmp/CLIP.AVI.
            ConvertTo ct = StepOne("AVI", Path.Combine(folder, "CLIP.AVI"));
            Find<ComboBox>(ct, "comboBoxFormat").Text = format;
            Find<TextBox>(ct, "textBoxFolder").Text = folder;
            Click(ct, "buttonNext");
            // ConvertTo keeps no reference to Finish, and forms from earlier tests stay open, so
            // the newest one is the last.
            return Application.OpenForms.OfType<Finish>().Last();
        }

        // Clicks Convert and waits until Play shows or the form closes; returns the caption of a
        // message box shown on the way, which is closed.
        static string Convert(Finish finish)
        {
            string shown = null;
            Button play = Find<Button>(finish, "buttonPlay");
            Timer timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += delegate
            {
                // ToList copies first because Close removes the form from OpenForms during
                // enumeration.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown = box.Text;
                    box.Close();
                }
            };
            Click(finish, "buttonConvert");
            Stopwatch watch = Stopwatch.StartNew();
            // On timeout the loop just stops and returns whatever caption was recorded.
            while (!play.Visible && !finish.IsDisposed && watch.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
            }
            timer.Dispose();
            return shown;
        }

        static string TempFolder()
        {
            // A random name keeps each test's output apart.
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
            // Both step forms stay reachable through the statics after Finish closes.
            Assert.True(Form1.frm.IsDisposed);
            Assert.True(Form1.ct.IsDisposed);
        }

        [Fact]
        public void ConvertsAviToMpeg()
        {
            string folder = TempFolder();
            // An upper-case extension, with the output beside the source.
            Process.Start("ffmpeg", "-v error -f lavfi -i testsrc=duration=1 -f lavfi -i sine=duration=1 -c:a mp3 \"" + Path.Combine(folder, "CLIP.AVI") + "\"").WaitForExit();
            Finish finish = StepTwo("MPEG", folder);
            Button play = Find<Button>(finish, "buttonPlay");
            int thread = 0;
            // Records the thread that makes Play visible, for the check below.
            play.VisibleChanged += delegate { thread = Environment.CurrentManagedThreadId; };
            Assert.Null(Convert(finish));
            // The output keeps the source's base name with the lower-case target format as
            // extension: CLIP.AVI to MPEG gives CLIP.mpeg.
            Process probe = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries format=format_name -of csv=p=0 \"" + Path.Combine(folder, "CLIP.mpeg") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("mpeg", probe.StandardOutput.ReadToEnd().Trim());
            // The finished controls are shown from the UI thread, which owns them.
            Assert.Equal(Environment.CurrentManagedThreadId, thread);
            Panel panel = Find<Panel>(finish, "panel1");
            // Both finished buttons must lie inside the panel's client area.
            Assert.True(panel.ClientRectangle.Contains(play.Bounds));
            Assert.True(panel.ClientRectangle.Contains(Find<Button>(finish, "buttonShow").Bounds));
        }

        [Fact]
        public void ReportsFailedConversion()
        {
            // The source file is missing, so the encoder exits with an error.
            Finish finish = StepTwo("MPEG", TempFolder());
            // A failure shows a box with this caption and closes the form.
            Assert.Equal("Hash Video Converter", Convert(finish));
            Assert.True(finish.IsDisposed);
            // No encoder beside the exe, so none starts.
            string encoder = Path.Combine(Application.StartupPath, "ffmpeg.exe");
            File.Move(encoder, encoder + ".off");
            try
            {
                finish = StepTwo("MPEG", TempFolder());
                Assert.Equal("Hash Video Converter", Convert(finish));
                Assert.True(finish.IsDisposed);
            }
            finally
            {
                // Restores the encoder even when an assert throws, so later tests still find it.
                File.Move(encoder + ".off", encoder);
            }
        }
    }
}
