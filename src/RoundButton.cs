/*
 * Draws a round button: a filled, outlined ellipse with a large caption over a smaller subtitle,
 * both picked by the Busy flag. The fill reflects enabled and hover state, and entering or leaving
 * repaints so the shade follows the pointer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal class RoundButton : Control
{
    /// <summary>
    /// Read only in OnPaint, so a new value shows on the next repaint.
    /// </summary>
    public bool Busy;
    static Color C(string hex){ return ColorTranslator.FromHtml(hex); }
    public RoundButton()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        Size = new Size(150, 150);
        Cursor = Cursors.Hand;
    }
    protected override void OnPaint(PaintEventArgs e)
    {
        Graphics g = e.Graphics; g.SmoothingMode = SmoothingMode.AntiAlias;
        // With the default 150 by 150 size, this spans 1 to 148, keeping the 1.4-pixel outline
        // inside the client area.
        Rectangle r = new Rectangle(1, 1, Width - 3, Height - 3);
        // Hover is read from the live cursor position at paint time, not stored.
        bool hover = ClientRectangle.Contains(PointToClient(Cursor.Position));
        Color fill = !Enabled ? C("#EDEFF2") : (hover ? C("#E9F0FF") : Color.White);
        using (var b = new SolidBrush(fill)) g.FillEllipse(b, r);
        using (var p = new Pen(C("#DCE3EC"), 1.4f)) g.DrawEllipse(p, r);

        string t1, t2;
        if (Busy) { t1 = "扫描中"; t2 = "约 10~60 秒"; } else { t1 = "开始"; t2 = "获取绑定码"; }
        using (var f1 = new Font("Microsoft YaHei UI", 17f, FontStyle.Bold))
        using (var f2 = new Font("Microsoft YaHei UI", 8.5f))
        {
            Rectangle ra = new Rectangle(0, Height / 2 - 34, Width, 44);
            Rectangle rb = new Rectangle(0, Height / 2 + 6, Width, 24);
            TextRenderer.DrawText(g, t1, f1, ra, C("#2B2F36"), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, t2, f2, rb, C("#8A93A0"), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
    protected override void OnMouseEnter(EventArgs e){ base.OnMouseEnter(e); Invalidate(); }
    protected override void OnMouseLeave(EventArgs e){ base.OnMouseLeave(e); Invalidate(); }
}
