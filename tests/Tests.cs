/*
 * xUnit tests that each build a fresh temporary folder holding three empty files. They check that
 * Program.Main stores its argument and opens a form, that Form1 lists those names and re-sorts
 * them, and that SortFile orders by extension and by time.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using demo20;
using Xunit;

public class Tests
{
    static string Folder()
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        foreach (string name in new[] { "b.txt", "c.bmp", "a.jpg" }) File.WriteAllText(Path.Combine(dir, name), "");
        return dir;
    }

    [Fact]
    public void MainReadsFolderAndTypeAndShowsForm1()
    {
        string dir = Folder();
        MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        // Main runs on its own thread because it stays in the message loop until the form closes.
        // Its one argument joins the folder and the type with a semicolon.
        Thread ui = new Thread(() => main.Invoke(null, new object[] { new[] { dir + ";2" } }));
        ui.Start();
        while (Application.OpenForms.Count == 0 && ui.IsAlive) Thread.Sleep(50);
        Form form = Application.OpenForms[0];
        Assert.Equal(dir, Program.g_strUsbDisk);
        Assert.Equal("1", Program.g_strType);
        // Close is marshaled to the form's thread, and closing it ends Main so that Join can
        // succeed.
        form.Invoke((Action)form.Close);
        Assert.True(ui.Join(10000));
    }

    [Fact]
    public void Form1ListsFolderAndReordersOnChoice()
    {
        Program.g_strUsbDisk = Folder();
        using (Form1 form = new Form1())
        {
            form.Show();
            Assert.Equal(new[] { "a.jpg", "b.txt", "c.bmp" }, form.lstFile.Items.Cast<string>());
            // Setting SelectedItem raises SelectedIndexChanged, so the list is refilled before the
            // next assert.
            form.cmbOrder.SelectedItem = OrderOption.Down;
            Assert.Equal(new[] { "c.bmp", "b.txt", "a.jpg" }, form.lstFile.Items.Cast<string>());
        }
    }

    [Fact]
    public void SortFileByExtensionAndCreationTime()
    {
        string dir = Folder();
        File.SetLastWriteTime(Path.Combine(dir, "a.jpg"), new DateTime(2000, 1, 1));
        File.SetLastWriteTime(Path.Combine(dir, "c.bmp"), new DateTime(2001, 1, 1));
        Func<SortOption, OrderOption, string> sorted = (so, oo) =>
        {
            FileInfo[] files = new DirectoryInfo(dir).GetFiles();
            Array.Sort(files, new SortFile(so, oo));
            return string.Join(" ", files.Select(f => f.Name));
        };
        // Ascending by extension gives .bmp, then .jpg, then .txt.
        Assert.Equal("c.bmp a.jpg b.txt", sorted(SortOption.Extension, OrderOption.UP));
        Assert.Equal("b.txt a.jpg c.bmp", sorted(SortOption.Extension, OrderOption.Down));
        // a.jpg (2000) comes before c.bmp (2001), and b.txt, which keeps its current time, comes
        // last.
        Assert.Equal("a.jpg c.bmp b.txt", sorted(SortOption.CreationTime, OrderOption.UP));
        Assert.Equal("b.txt c.bmp a.jpg", sorted(SortOption.CreationTime, OrderOption.Down));
        Assert.Equal(0, ((IComparer)new SortFile(SortOption.FileName)).Compare("a", "b"));
    }
}
