using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// Borderless form of 292 by 266 pixels with no controls and no taskbar entry; it has no code
    /// beyond the designer setup.
    /// </summary>
    public class Form3 : Form
    {
        
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Stays null here because the designer never creates the container, so only the base
            // cleanup runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public Form3()
        {
            InitializeComponent();
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(292, 266);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form3";
            ShowInTaskbar = false;
            Text = "Form3";
        }
    }
}
