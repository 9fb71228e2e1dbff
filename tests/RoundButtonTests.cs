/*
 * Tests that render a RoundButton to a bitmap and check pixel colours for its idle, busy, disabled
 * and hover states. Fill samples one point inside the circle above the text, and C turns hex
 * strings into comparable ARGB values.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class RoundButtonTests
{
    static Bitmap Render(RoundButton b)
    {
        var bmp = new Bitmap(b.Width, b.Height);
        // Draws the control into an off-screen bitmap the size of its client area, so the idle,
        // busy and disabled tests need no shown window.
        b.DrawToBitmap(bmp, b.ClientRectangle);
        return bmp;
    }

    // Inside the circle, above the text.
    static int Fill(RoundButton b) { return Render(b).GetPixel(75, 20).ToArgb(); }

    static int C(string hex) { return ColorTranslator.FromHtml(hex).ToArgb(); }

    [Fact]
    public void IdleFillsWhiteCircle()
    {
        var bmp = Render(new RoundButton());
        Assert.Equal(C("#FFFFFF"), bmp.GetPixel(75, 20).ToArgb());
        // The corner (0,0) lies outside the circle, so it must not carry the white fill.
        Assert.NotEqual(C("#FFFFFF"), bmp.GetPixel(0, 0).ToArgb());
    }

    [Fact]
    public void BusyChangesTextNotFill()
    {
        var b = new RoundButton();
        var idle = Render(b);
        b.Busy = true;
        b.Invalidate();
        var busy = Render(b);
        bool differs = false;
        // Scans the band from y 41 to 104 where the text sits; one differing pixel is enough to
        // pass.
        for (int x = 0; x < 150; x++)
            for (int y = 41; y < 105; y++)
                differs |= idle.GetPixel(x, y) != busy.GetPixel(x, y);
        Assert.True(differs);
        Assert.Equal(C("#FFFFFF"), busy.GetPixel(75, 20).ToArgb());
    }

    [Fact]
    public void DisabledFillsGrey()
    {
        Assert.Equal(C("#EDEFF2"), Fill(new RoundButton { Enabled = false }));
    }

    [Fact]
    public void HoverFillsLightBlueUntilCursorLeaves()
    {
        var b = new RoundButton();
        var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        form.Controls.Add(b);
        form.Show();
        // The form is shown first so PointToScreen maps to real screen coordinates before the
        // system cursor is moved.
        Cursor.Position = b.PointToScreen(new Point(75, 20));
        Assert.Equal(C("#E9F0FF"), Fill(b));
        Cursor.Position = b.PointToScreen(new Point(300, 300));
        Assert.Equal(C("#FFFFFF"), Fill(b));
        form.Close();
    }
}
