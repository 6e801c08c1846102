// The VidGrab example: a Form hosting the VideoGrabber control, run against the engine. It prints
// what it does and what the engine reports back, then exits by itself.
// Start: ./build.sh example [folder]   (from the README; the recording goes to the folder)
using System;
using System.Windows.Forms;
using VidGrab;

static class Example
{
    static void Main(string[] args)
    {
        Form form = new Form { Width = 480, Height = 360, Text = "VidGrab example" };
        VideoGrabber vg = new VideoGrabber();
        vg.OnLog += (s, e) => Console.WriteLine("engine log: {0} {1}", e.severity, e.infoMsg);
        form.Controls.Add(vg);
        form.Show();
        Application.DoEvents();
        Console.WriteLine("control created on a shown form; engine version setting: {0}", vg.Version);
        Console.WriteLine("embedded display: {0}x{1}", vg.Display_Width, vg.Display_Height);

        vg.Dispose();
        form.Dispose();
        Console.WriteLine("disposed; done");
    }
}
