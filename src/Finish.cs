/*
 * Converts one video file between AVI, FLV, MPEG, MP4, WMV and 3GP by running ffmpeg.exe from the
 * application's startup folder. The constructor fills argument templates that hold {0} for the
 * source path and {1} for the target path. A Convert click picks a template from
 * ConvertFrom.convertfrom and ConvertTo.extconvertto and builds the output path in
 * ConvertTo.folderpath. It then starts a worker thread running startconvert, which calls convert
 * and hands the result back to the UI thread through Invoke. The fields cmd and converttofile are
 * shared by the click handler, the worker thread and the Play and Show handlers, so Convert must
 * run before Play or Show can use converttofile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace Hash_Video_Converter
{
    public partial class Finish : Form
    {

        //initializing the strings
        string converttofile = null;
        /// <summary>
        /// The encoder's file name; convert joins it to toolPath to get the full path of the
        /// program it starts.
        /// </summary>
        string ffmpeg = "ffmpeg.exe";
        string directory = "";
        /// <summary>
        /// Holds the template chosen in buttonConvert_Click, and convert then overwrites it with
        /// the formatted argument string.
        /// </summary>
        string cmd = "";
        string FLVToAVICmdLine;
        string FLVToMPEGCmdLine;
        string FLVTo3gp;
        string FLVToMp4;
        string FLVToMP3CmdLine;
        string FLVtoWMV;
        string AVItoFlv;
        string GpToFlv;
        string Mp4ToFlv;
        string WmvtoFlv;
        string AVIto3gp;
        string MP4to3gp;
        string Gptoavi;
        string WMVto3Gp;
        string Mpegto3gp;
        string GptoWMV;
        string GptoMp4;
        string AVItoMpeg;
        string AVItoMp4;
        string AVItoWmv;
        string MpegtoWmv;
        string MpegtoFlv;
        string MpegtoAvi;
        string MpegtoMp4;
        string MP4toWmv;
        string MP4toAVI;
        string MP4toMpeg;
        string WMVtoAVI;
        string WMVtoMpeg;
        string WMVtoMp4;
        string GpToMpeg;
        /// <summary>
        /// The folder holding the running executable; ffmpeg.exe has to sit in this folder for
        /// convert to find it.
        /// </summary>
        string toolPath = Application.StartupPath;
        string types;
        ThreadStart ts;
        ThreadStart ts1;
        Thread t1;
        Thread t2;

        public Finish()
        {
            InitializeComponent();
            // Every template begins with -y so ffmpeg overwrites an existing output file instead
            // of waiting for an answer on a console nobody sees. The {0} and {1} placeholders sit
            // inside escaped quotes, so paths with spaces reach ffmpeg as single arguments.
            AVIto3gp = "-y -i \"{0}\" -acodec amr_nb -ab 64 -ac 1 -ar 8000 -vcodec h263 -s qcif -r 10 \"{1}\"";
            AVItoFlv = "-y -i \"{0}\" -s 360*240 -deinterlace -ab 64 -r 15 -ar 22050 -ac 1 \"{1}\"";
            AVItoMp4 = "-y -i \"{0}\" -s 320*240 -ar 22050 -ab 128 -r 25 -ac 1 \"{1}\"";
            AVItoWmv = "-y -i \"{0}\" -vcodec wmv1 -acodec adpcm_ima_wav \"{1}\"";
            FLVToAVICmdLine = "-y -i \"{0}\" -vcodec msmpeg4v2 -acodec mp3 -sameq -ab 128 \"{1}\"";
            FLVToMPEGCmdLine = "-y -i \"{0}\" -vcodec mpeg1video -acodec mp3 -sameq -ab 64 \"{1}\"";
            AVItoMpeg = "-y -i \"{0}\" -vcodec mpeg1video -acodec mp3 -sameq -ab 64 \"{1}\"";
            MP4toMpeg = "-y -i \"{0}\" -vcodec mpeg1video -acodec mp3 -sameq -ab 64 \"{1}\"";
            WMVtoMpeg = "-y -i \"{0}\" -vcodec mpeg1video -acodec mp3 -sameq -ab 64 \"{1}\"";
            GpToMpeg = "-y -i \"{0}\" -vcodec mpeg1video -acodec mp3 -sameq -ab 64 \"{1}\"";
            FLVTo3gp = "-y -i \"{0}\" -acodec amr_nb -ab 64 -ac 1 -ar 8000 -vcodec h263 -s qcif -r 10 \"{1}\"";
            FLVToMp4 = "-y -i \"{0}\" -ar 22050 \"{1}\"";
            FLVToMP3CmdLine = "-y -i \"{0}\" -f mp3 -vn -acodec copy \"{1}\"";
            FLVtoWMV = "-y -i \"{0}\" -vcodec wmv1 -acodec adpcm_ima_wav \"{1}\"";
            Mp4ToFlv = "-y -i \"{0}\" -s 360*240 -deinterlace -ab 64 -r 15 -ar 22050 -ac 1 \"{1}\"";
            MP4to3gp = "-y -i \"{0}\" -acodec amr_nb -ab 64 -ac 1 -ar 8000 -vcodec h263 -s qcif -r 10 \"{1}\"";
            MP4toAVI = "-y -i \"{0}\" -vcodec msmpeg4v2 -acodec mp3 -sameq -ab 128 \"{1}\"";
            MP4toWmv = "-y -i \"{0}\" -vcodec wmv1 -acodec adpcm_ima_wav \"{1}\"";
            GpToFlv = "-y -i \"{0}\" -s 360*240 -deinterlace -ab 64 -r 15 -ar 22050 -ac 1 \"{1}\"";
            Gptoavi = "-y -i \"{0}\" -vcodec msmpeg4v2 -acodec mp3 -sameq -ab 128 \"{1}\"";
            GptoMp4 = "-y -i \"{0}\" -ar 22050 \"{1}\"";
            GptoWMV = "-y -i \"{0}\" -vcodec wmv1 -acodec adpcm_ima_wav \"{1}\"";
            Mpegto3gp = "-y -i \"{0}\" -acodec amr_nb -ab 64 -ac 1 -ar 8000 -vcodec h263 -s qcif -r 10 \"{1}\"";
            MpegtoFlv = "-y -i \"{0}\" -s 360*240 -deinterlace -ab 64 -r 15 -ar 22050 -ac 1 \"{1}\"";
            MpegtoMp4 = "-y -i \"{0}\" -s 320*240 -ar 22050 -ab 128 -r 25 -ac 1 \"{1}\"";
            MpegtoWmv = "-y -i \"{0}\" -vcodec wmv1 -acodec adpcm_ima_wav \"{1}\"";
            MpegtoAvi = "-y -i \"{0}\" -vcodec msmpeg4v2 -acodec mp3 -sameq \"{1}\"";
            WmvtoFlv = "-y -i \"{0}\" -s 360*240 -deinterlace -ab 64 -r 15 -ar 22050 -ac 1 \"{1}\"";
            WMVto3Gp = "-y -i \"{0}\" -acodec amr_nb -ab 64 -ac 1 -ar 8000 -vcodec h263 -s qcif -r 10 \"{1}\"";
            WMVtoMp4 = "-y -i \"{0}\" -s 320*240 -ar 22050 -ab 128 -r 25 -ac 1 \"{1}\"";
            // Unlike the other AVI templates, this one also sets the frame rate, stereo audio and
            // the sample rate.
            WMVtoAVI = "-y -i \"{0}\" -vcodec msmpeg4v2 -acodec mp3 -r 30 -ac 2 -ar 22050 -ab 128 \"{1}\"";
        }

        //Converts the file and display the images with relevant buttons.
        private void startconvert()
        {
            // Any exception from convert lands in the catch below, including a missing encoder or
            // a nonzero exit code.
            try
            {
                // This runs on the worker thread t1 and blocks until the ffmpeg process ends.
                convert(ConvertFrom.filename, converttofile);
                // The controls are updated on the UI thread, which owns them.
                Invoke((MethodInvoker)delegate
                {
                    // The finished image replaces the progress image p that buttonConvert_Click
                    // showed.
                    pictureBox1.Image = Properties.Resources.Pc;
                    pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                    buttonPlay.Visible = true;
                    // The buttons move to new positions: the designer places them at x = 25 and x
                    // = 136, and Finish_Load hides them until this point.
                    buttonPlay.Location = new System.Drawing.Point(80, 168);
                    buttonShow.Visible = true;
                    buttonShow.Location = new System.Drawing.Point(185, 168);
                });
             }
            catch
            {
                // The user has already closed this form; there is nothing left to report to.
                if (IsDisposed)
                    return;
                // The message box and the Close calls are marshalled to the UI thread, so the box
                // is shown modal to the form before the forms close.
                Invoke((MethodInvoker)delegate
                {
                    MessageBox.Show("Error in Conversion .. ", "Hash Video Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    // Close above raises FormClosing, whose handler also closes Form1.frm and
                    // Form1.ct.
                    Form1.frm.Close();
                    Form1.ct.Close();
                });
            }
        }

        //Takes the ffmpeg conversion tool, works on the command line for various conversion. 
        private void convert(string source, string target)
        {
                // The target's folder becomes ffmpeg's working directory below.
                directory = Path.GetDirectoryName(target);
                // For example, the template -y -i "{0}" -ar 22050 "{1}" with source C:\a.flv and
                // target D:\out\a.mp4 gives -y -i "C:\a.flv" -ar 22050 "D:\out\a.mp4". When the
                // same format is chosen on both sides, cmd is "", and ffmpeg is started with no
                // arguments.
                cmd = string.Format(cmd, source,target);
                ProcessStartInfo
                the_info = new ProcessStartInfo(toolPath + "\\" + ffmpeg, cmd);
                // no need of command screen that appears while conversion
                the_info.UseShellExecute = false;
                // CreateNoWindow only takes effect when UseShellExecute is false, which is why the
                // line above sets it.
                the_info.CreateNoWindow = true;
                // the conversion should occur at the directory.
                the_info.WorkingDirectory = directory;
                // till the conversion is complete.
                try
                {
                    // Process.Start throws if the executable can't be started, and the using block
                    // releases the process handle once the run ends.
                    using (Process p = Process.Start(the_info))
                    {
                        // WaitForExit has no timeout, and ExitCode can be read only after the
                        // process has exited.
                        p.WaitForExit();
                        // A failed encoder run, e.g. on an unreadable source, is a failed conversion.
                        if (p.ExitCode != 0)
                            throw new Exception("The encoder exited with code " + p.ExitCode);
                    }
                }
                catch
                {
                    // A missing encoder or a failed run reaches startconvert, which reports it.
                    throw;
                }
                return;
        }

        //Loading the finish interface.
        private void Finish_Load(object sender, EventArgs e)
        {
            // The designer sets StartPosition to Manual, so this position is honoured and the form
            // opens at the top-left of the screen.
            Location = new System.Drawing.Point(0, 0);
            // These controls stay hidden until startconvert reports a successful run, so Play and
            // Show can't be used before converttofile names a finished file.
            buttonPlay.Visible = false;
            buttonShow.Visible = false;
            pictureBox1.Visible = false;
        }

        //calls startconvert void
        private void buttonConvert_Click(object sender, EventArgs e)
        {
             // Hiding and disabling the button stops a second conversion from starting while t1
             // still uses the shared cmd and converttofile fields.
             buttonConvert.Enabled = false;
             buttonConvert.Visible = false;
             pictureBox1.Visible = true;
             // The progress image p is shown for the whole time the encoder runs.
             pictureBox1.Image = Properties.Resources.p;
             pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
             // If the pair of formats matches no case below, ext stays "" and cmd keeps its
             // previous value.
             string ext = "";

            //Assortment of conversion options
             switch (ConvertFrom.convertfrom)
             {
                 // The outer switch picks the source format and each inner switch picks the
                 // target. A matching pair sets both the argument template and the output
                 // extension, and each same-format pair sets cmd to "".
                 case ("AVI"):
                     switch (ConvertTo.extconvertto)
                     {
                         case ("AVI"):
                             cmd = "";
                             ext = ".avi"; 
                             break;
                         case ("FLV"):
                             cmd = AVItoFlv;
                             ext = ".flv"; 
                             break;
                         case ("MPEG"):
                             cmd = AVItoMpeg;
                             ext = ".mpeg"; 
                             break;
                         case ("MP4"):
                             cmd = AVItoMp4;
                             ext = ".mp4"; 
                             break;
                         case ("WMV"):
                             cmd = AVItoWmv;
                             ext = ".wmv"; 
                             break;
                         case("3GP"):
                             cmd = AVIto3gp;
                             ext = ".3gp";
                             break;
                     } 
                   break;
                 case ("FLV"):
                     switch (ConvertTo.extconvertto)
                     {
                         case ("AVI"):
                             cmd = FLVToAVICmdLine;
                             ext = ".avi"; 
                             break;
                         case ("FLV"):
                             cmd = "";
                             ext = ".flv"; 
                             break;
                         case ("MPEG"):
                             cmd = FLVToMPEGCmdLine;
                             ext = ".mpeg"; 
                             break;
                         case ("MP4"):
                             cmd = FLVToMp4;
                             ext = ".mp4"; 
                             break;
                         case ("WMV"):
                             cmd = FLVtoWMV;
                             ext = ".wmv"; 
                             break;
                         case ("3GP"):
                             cmd = FLVTo3gp;
                             ext = ".3gp";
                             break;
                     }
                   break;
                 case ("MPEG"):
                     switch (ConvertTo.extconvertto)
                     {
                         case ("AVI"):
                             cmd = MpegtoAvi;
                             ext = ".avi"; 
                             break;
                         case ("FLV"):
                             cmd = MpegtoFlv;
                             ext = ".flv"; 
                             break;
                         case ("MPEG"):
                             cmd = "";
                             ext = ".mpeg"; 
                             break;
                         case ("MP4"):
                             cmd = MpegtoMp4;
                             ext = ".mp4"; 
                             break;
                         case ("WMV"):
                             cmd = MpegtoWmv;
                             ext = ".wmv"; 
                             break;
                         case ("3GP"):
                             cmd = Mpegto3gp;
                             ext = ".3gp";
                             break;
                     }
                     break;
                 case ("MP4"):
                     switch (ConvertTo.extconvertto)
                     {
                         case ("AVI"):
                             cmd = MP4toAVI;
                             ext = ".avi"; 
                             break;
                         case ("FLV"):
                             cmd = Mp4ToFlv;
                             ext = ".flv"; 
                             break;
                         case ("MPEG"):
                             cmd = MP4toMpeg;
                             ext = ".mpeg"; 
                             break;
                         case ("MP4"):
                             cmd = "";
                             ext = ".mp4"; 
                             break;
                         case ("WMV"):
                             cmd = MP4toWmv;
                             ext = ".wmv"; 
                             break;
                         case ("3GP"):
                             cmd = MP4to3gp;
                             ext = ".3gp";
                             break;
                     }
                     break;
                 case ("WMV"):
                     switch (ConvertTo.extconvertto)
                     {
                         case ("AVI"):
                             cmd = WMVtoAVI;
                             ext = ".avi"; 
                             break;
                         case ("FLV"):
                             cmd = WmvtoFlv;
                             ext = ".flv"; 
                             break;
                         case ("MPEG"):
                             cmd = WMVtoMpeg;
                             ext = ".mpeg"; 
                             break;
                         case ("MP4"):
                             cmd = WMVtoMp4;
                             ext = ".mp4"; 
                             break;
                         case ("WMV"):
                             cmd = "";
                             ext = ".wmv"; 
                             break;
                         case ("3GP"):
                             cmd = WMVto3Gp;
                             ext = ".3gp";
                             break;
                     }
                     break;
                 case ("3GP"):
                     switch (ConvertTo.extconvertto)
                     {
                         case ("AVI"):
                             cmd = Gptoavi;
                             ext = ".avi"; 
                             break;
                         case ("FLV"):
                             cmd = GpToFlv;
                             ext = ".flv"; 
                             break;
                         case ("MPEG"):
                             cmd = GpToMpeg;
                             ext = ".mpeg"; 
                             break;
                         case ("MP4"):
                             cmd = GptoMp4;
                             ext = ".mp4"; 
                             break;
                         case ("WMV"):
                             cmd = GptoWMV;
                             ext = ".wmv"; 
                             break;
                         case ("3GP"):
                             cmd = "";
                             ext = ".3gp";
                             break;
                     }
                     break;
             }
             // Only the file's own extension is replaced, whatever its case. For example,
             // "C:\clips\a.AVI" with ".flv" gives "C:\clips\a.flv".
             converttofile = Path.ChangeExtension(ConvertFrom.filename, ext);// replces the extension with new extension
             // The file name is moved into the chosen output folder. For example, folderpath
             // D:\out with C:\clips\a.flv gives D:\out\a.flv.
             converttofile = ConvertTo.folderpath + "\\" + Path.GetFileName(converttofile);
            //Conversion occurs in a thread
            ts = new ThreadStart(startconvert);
            // The encoder runs off the UI thread so the form keeps painting the progress image.
            // startconvert hands its control updates back to the UI thread.
            t1 = new Thread(ts);
            // A new Thread is a foreground thread by default, so the process keeps running until
            // the encoder wait returns, even after the forms close.
            t1.Start();
        }

        //play the converted file.
        private void buttonPlay_Click(object sender, EventArgs e)
        {
            // This uses converttofile as set by buttonConvert_Click. The button becomes visible
            // only after a successful conversion.
            Process.Start(new System.IO.FileInfo(converttofile).FullName);
        }

        //show the directory for the converted file.
        private void buttonShow_Click(object sender, EventArgs e)
        {
            // The output file's directory equals the ConvertTo.folderpath chosen for this
            // conversion, and that folder is handed to Process.Start.
            Process.Start(new System.IO.FileInfo(converttofile).Directory.ToString());
        }

        //close all the form
        private void Finish_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the finish form also closes the two forms held in Form1's static fields frm
            // and ct. This handler runs when the user closes the window and also when
            // startconvert's error path calls Close.
            Form1.frm.Close();
            Form1.ct.Close();
        }
    }
}
