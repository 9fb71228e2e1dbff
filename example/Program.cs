// Example host: a form with one RoundButton. The timer stands in for the host's scan.
using System.Drawing;
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        var form = new Form { Text = "RoundButton", ClientSize = new Size(200, 200) };
        var button = new RoundButton { Location = new Point(25, 25) };
        var scan = new Timer { Interval = 3000 };
        button.Click += (s, e) => { button.Busy = true; button.Enabled = false; button.Invalidate(); scan.Start(); };
        scan.Tick += (s, e) => { scan.Stop(); button.Busy = false; button.Enabled = true; button.Invalidate(); };
        form.Controls.Add(button);
        Application.Run(form);
    }
}
