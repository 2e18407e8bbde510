/*
 * Runs Form1 against a temporary copy of chosen project files, with the copy's bin/Debug folder as
 * the working directory, and takes the single page the viewer shows.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FlexViewerPrint;
using Xunit;

public class Form1Tests
{
    static readonly string Project = Path.GetFullPath("../../../../../src/FlexViewerPrint/FlexViewerPrint/");

    static Bitmap ShownPage(params string[] files)
    {
        string root = Path.GetTempPath() + Path.GetRandomFileName() + "/";
        Directory.CreateDirectory(root + "bin/Debug");
        foreach (string file in files)
            File.Copy(Project + file, root + file);
        Directory.SetCurrentDirectory(root + "bin/Debug");
        var form = new Form1();
        form.Show();
        var viewer = form.Controls[0];
        Assert.Single(viewer.Controls);
        return (Bitmap)((PictureBox)viewer.Controls[0]).Image;
    }

    [Fact]
    public void ShowsTheSamplePictureInField1()
    {
        var page = ShownPage("ImageReport.flxr", "Sample.jpg");
        // The picture's first pixel must land at (100, 100), and the pixel just to its left must
        // stay white.
        Assert.Equal(new Bitmap(Project + "Sample.jpg").GetPixel(0, 0), page.GetPixel(100, 100));
        Assert.Equal(Color.White.ToArgb(), page.GetPixel(99, 100).ToArgb());
    }

    [Fact]
    public void ShowsNoPictureWithoutSample()
    {
        // Without Sample.jpg copied, nothing is drawn there and the page stays white.
        Assert.Equal(Color.White.ToArgb(), ShownPage("ImageReport.flxr").GetPixel(100, 100).ToArgb());
    }
}
