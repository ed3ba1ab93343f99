using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// Main window: opens the area prompt and the help window, and switches the prompt's language.
    /// </summary>
    public class Form1 : Form
    {
        
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public Form1()
        {
            InitializeComponent();
        }
        internal virtual Button Button1 { get; set; }
        internal virtual Button Button2 { get; set; }
        internal virtual CheckBox CheckBox1 { get; set; }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new Button();
            Button2 = new Button();
            CheckBox1 = new CheckBox();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(16, 16);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(80, 24);
            Button1.TabIndex = 1;
            Button1.Text = "选取区域";
            Button1.Click += Button1_Click;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(112, 16);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(80, 24);
            Button2.TabIndex = 2;
            Button2.Text = "帮助";
            Button2.Click += Button2_Click;
            // 
            // CheckBox1
            // 
            CheckBox1.Location = new System.Drawing.Point(16, 56);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(80, 24);
            CheckBox1.TabIndex = 3;
            CheckBox1.Text = "English";
            CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
            // 
            // Form1
            // 
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(208, 96);
            Controls.Add(CheckBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Name = "Form1";
            Text = "屏幕录像";
            ResumeLayout(false);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Form3 surface = new Form3();
            surface.Show();
            new Form4().ShowDialog();
            surface.Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            new Form2().Show();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            Module1.yuye_panduan = CheckBox1.Checked ? 1 : 0;
        }
    }
}
