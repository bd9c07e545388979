using System;
using System.Windows.Forms;

namespace Hash_Video_Converter
{
    public partial class Form1 : Form
    {
        //the two step forms, closed again by Finish
        public static ConvertFrom frm;
        public static ConvertTo ct;

        public Form1()
        {
            InitializeComponent();
        }

        //opens the first step of a conversion.
        private void buttonStart_Click(object sender, EventArgs e)
        {
            frm = new ConvertFrom();
            frm.Show();
        }
    }
}
