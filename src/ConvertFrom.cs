using System;
using System.Windows.Forms;

namespace Hash_Video_Converter
{
    public partial class ConvertFrom : Form
    {
        //the source format and the source video's full path, read by Finish
        public static string convertfrom;
        public static string filename;

        public ConvertFrom()
        {
            InitializeComponent();
        }

        //lets the user pick a source video of the chosen format.
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The format's extension is its name in lower case, e.g. AVI gives *.avi.
                dialog.Filter = comboBoxFormat.Text + " files|*." + comboBoxFormat.Text.ToLower();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxFile.Text = dialog.FileName;
                }
            }
        }

        //hands the format and the file on to the next step.
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (textBoxFile.Text == "")
            {
                MessageBox.Show("Please choose a file to convert.", "Hash Video Converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            convertfrom = comboBoxFormat.Text;
            filename = textBoxFile.Text;
            Form1.ct = new ConvertTo();
            Form1.ct.Show();
            Hide();
        }
    }
}
