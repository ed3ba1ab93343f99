/*
 * Shows a see-through, centered tool window that tells the user to pick a screen area with the
 * mouse and then press the button. On Load the texts are chosen from Module1.yuye_panduan, and
 * clicking the button just closes the window.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class Form4 : Form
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
        public Form4()
        {
            Load += Form4_Load;
            InitializeComponent();
        }
        internal virtual Label Label1 { get; set; }
        internal virtual Button Button1 { get; set; }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            Button1 = new Button();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Dock = DockStyle.Fill;
            Label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Label1.Location = new System.Drawing.Point(0, 0);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(312, 133);
            Label1.TabIndex = 1;
            Label1.Text = "Label1";
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(112, 104);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(64, 24);
            Button1.TabIndex = 2;
            Button1.Text = "确定";
            Button1.Click += Button1_Click;
            // 
            // Form4
            // 
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(312, 133);
            Controls.Add(Button1);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "Form4";
            Opacity = 0.6d;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "选取区域";
            ResumeLayout(false);
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            // Zero keeps the Chinese button and title set in InitializeComponent; any other value,
            // negative included, switches button, title and label to English.
            if (Module1.yuye_panduan == 0)
            {
                Label1.Text = "先用鼠标在屏幕上选取要录制的区域(最后一次为准,如果不选取默认为全屏)然后按下确定";
            }
            else
            {
                Button1.Text = "OK";
                Text = "Area Select";
                Label1.Text = "On the screen with the mouse select the recorded region ( the last valid, if not selected, the default is full screen) then press OK";
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Closing is the whole action; no area is read or stored here.
            Close();
        }
    }
}
