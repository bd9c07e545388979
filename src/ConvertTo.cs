using System;
using System.Windows.Forms;

namespace Hash_Video_Converter
{
    public partial class ConvertTo : Form
    {
        //the target format and the output folder, read by Finish
        public static string extconvertto;
        public static string folderpath;

        public ConvertTo()
        {
            InitializeComponent();
        }

        //lets the user pick the folder the converted video is written to.
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxFolder.Text = dialog.SelectedPath;
                }
            }
        }

        //hands the format and the folder on to the last step.
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (textBoxFolder.Text == "")
            {
                MessageBox.Show("Please choose a folder for the converted file.", "Hash Video Converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            extconvertto = comboBoxFormat.Text;
            folderpath = textBoxFolder.Text;
            new Finish().Show();
            Hide();
        }
    }
}
