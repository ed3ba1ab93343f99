using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class Form2 : Form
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
        public Form2()
        {
            Load += Form2_Load;
            InitializeComponent();
        }
        internal virtual TextBox TextBox1 { get; set; }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TextBox1 = new TextBox();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.BackColor = System.Drawing.SystemColors.Info;
            TextBox1.Dock = DockStyle.Fill;
            TextBox1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            TextBox1.Location = new System.Drawing.Point(0, 0);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.ScrollBars = ScrollBars.Vertical;
            TextBox1.Size = new System.Drawing.Size(440, 342);
            TextBox1.TabIndex = 1;
            TextBox1.Text = "TextBox1";
            // 
            // Form2
            // 
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(440, 342);
            Controls.Add(TextBox1);
            Name = "Form2";
            Text = "屏幕录像帮助";
            ResumeLayout(false);
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The program's own path, so arguments and the working folder don't move the help file.
            string folder = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            System.IO.FileStream fs;
            try
            {
                // A missing or locked file shows the fallback message in place of the help text
                // instead of raising an error.
                fs = new System.IO.FileStream(folder + "\\bangzhu.pbz", System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }
            catch (Exception)
            {
                TextBox1.Text = "没有加载帮助文档";
                return;
            }
            // Reads the whole file in one buffer; lengths over the int range throw an overflow
            // exception.
            byte[] contents = new byte[checked((int)fs.Length)];
            fs.Read(contents, 0, contents.Length);
            fs.Close();
            // Decoded with the system ANSI code page, so the file must be saved in that encoding.
            TextBox1.Text = System.Text.Encoding.Default.GetString(contents);
        }
    }
}
