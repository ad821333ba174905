using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxSolroZo_OCX;
using SolroZo_OCX;
using TeltaTra;
using Xunit;

public class FormTests
{
    private static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void StartShowsBothVersionsAndNotifiesEveryTime()
    {
        using (var form = new MAIN())
        {
            form.Show();

            Assert.Matches(@"^\(\d+\.\d+\)$", Find<Label>(form, "labelTestVer").Text);
            Assert.Equal(typeof(SolroZoControl).Assembly.GetName().Version.ToString(2), Find<Label>(form, "labelActiveXVer").Text);
            Assert.Equal(WT_NOTIFY_ENUM.wtEverytime, Find<AxSolroZo>(form, "axSolroZo1").WtNotification);
        }
    }

    [Fact]
    public void StartWithoutTheUpdateFileShowsUpdateRequiredAndCloses()
    {
        string folder = Directory.GetCurrentDirectory();
        string message = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Update Required").ToArray())
            {
                message = box.Text;
                box.Close();
            }
        };
        Directory.SetCurrentDirectory(Path.GetTempPath());
        try
        {
            var form = new MAIN();
            timer.Start();
            form.Show();

            Assert.Equal("Update Required", message);
            Assert.True(form.IsDisposed);
        }
        finally
        {
            timer.Dispose();
            Directory.SetCurrentDirectory(folder);
        }
    }
}
