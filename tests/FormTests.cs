/*
 * Drives the application's forms in the test process and checks the text they show. Each helper
 * opens a fresh Form1, clicks a button, and finds the spawned window through
 * Application.OpenForms. Help tests compare Form2's text box with the help file beside the test
 * binaries, and one test moves that file away to reach the fallback text. Another test re-runs a
 * help test in a child process under mono.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

public class FormTests
{
    /// <summary>
    /// Resolved against the test binaries' folder, so the file must be copied there.
    /// </summary>
    static readonly string HelpFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bangzhu.pbz");

    /// <summary>
    /// Single throws unless exactly one form of that type is open.
    /// </summary>
    static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

    static void Click(Form form, string name) => ((Button)form.Controls[name]).PerformClick();

    // Ticks the English switch, then sets it as given, and clicks Form1's Button1; reads and
    // closes the prompt while its ShowDialog waits, and checks the blank surface is closed after.
    static string[] SelectArea(bool english)
    {
        using (var main = new Form1())
        {
            main.Show();
            var checkBox = (CheckBox)main.Controls["CheckBox1"];
            checkBox.Checked = true;
            // Passing through true first makes the last assignment a real change even when english
            // is false.
            checkBox.Checked = english;
            string[] seen = null;
            Form3 surface = null;
            // A Forms timer ticks on the UI thread, so it still fires inside the modal loop Click
            // blocks in.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Stopped at once so the handler runs exactly once.
                timer.Stop();
                surface = Open<Form3>();
                Form4 prompt = Open<Form4>();
                seen = new[] { prompt.Text, prompt.Controls["Button1"].Text, prompt.Controls["Label1"].Text };
                Click(prompt, "Button1");
            };
            timer.Start();
            Click(main, "Button1");
            // surface is set only if the tick ran; otherwise this throws NullReferenceException.
            Assert.True(surface.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<Form4>());
            return seen;
        }
    }

    static string HelpText()
    {
        using (var main = new Form1())
        {
            main.Show();
            Click(main, "Button2");
            // The help form is disposed here; main is disposed by the outer using.
            using (Form2 help = Open<Form2>())
            {
                return help.Controls["TextBox1"].Text;
            }
        }
    }

    [Fact]
    public void SelectAreaShowsChinesePromptAndClosesBoth()
    {
        Assert.Equal(new[] { "选取区域", "确定", "先用鼠标在屏幕上选取要录制的区域(最后一次为准,如果不选取默认为全屏)然后按下确定" },
            SelectArea(false));
    }

    [Fact]
    public void EnglishSwitchTurnsPromptEnglish()
    {
        Assert.Equal(new[] { "Area Select", "OK", "On the screen with the mouse select the recorded region ( the last valid, if not selected, the default is full screen) then press OK" },
            SelectArea(true));
    }

    [Fact]
    public void HelpShowsTheHelpFile()
    {
        Assert.Equal(File.ReadAllText(HelpFile), HelpText());
    }

    // Runs HelpShowsTheHelpFile again in a child of this exe whose command line holds an
    // argument with slashes (the filter that selects it); Form2 must still find the file.
    [Fact]
    public void HelpIgnoresAnArgumentWithASlash()
    {
        // The filter matches only the named test, so the expected total is one.
        var start = new ProcessStartInfo("mono", $"\"{Assembly.GetEntryAssembly().Location}\" -noColor -filter /*/*/*/HelpShowsTheHelpFile")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        };
        using (Process child = Process.Start(start))
        {
            // Output is read to the end before waiting, so the child cannot block on a full pipe.
            string output = child.StandardOutput.ReadToEnd();
            child.WaitForExit();
            Assert.Contains("Total: 1, Errors: 0, Failed: 0", output);
        }
    }

    [Fact]
    public void HelpWithoutTheFileShowsFallback()
    {
        File.Move(HelpFile, HelpFile + ".away");
        try
        {
            Assert.Equal("没有加载帮助文档", HelpText());
        }
        finally
        {
            // Restored in finally so later tests still find the file.
            File.Move(HelpFile + ".away", HelpFile);
        }
    }
}
